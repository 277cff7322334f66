/*
 * Exposes a native video-editing component to .NET through COM interop: each class marked
 * ComImport with a Guid stands for a COM class, so `new` creates that COM object and every extern
 * member is dispatched by the runtime to the object's interface. No bodies run in managed code
 * except the event sink helper, which receives make-movie notifications and forwards them to a
 * delegate. Strings travel as BSTRs, interface arguments as COM interface pointers, and object
 * values as VARIANTs. Handles aliased as INT_PTR are declared as 32-bit int throughout.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib
{
	/// <summary>
	/// Event sink whose MakeMovieNotify the native side calls; it holds the handler delegate and an
	/// integer cookie that event wiring can store, and does no work of its own beyond forwarding.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IMakeMovieManagerEvents_SinkHelper : _IMakeMovieManagerEvents
	{
		/// <summary>
		/// Target for forwarded notifications; while it is null, incoming notifications are dropped
		/// without error.
		/// </summary>
		public _IMakeMovieManagerEvents_MakeMovieNotifyEventHandler m_MakeMovieNotifyDelegate;

		/// <summary>
		/// Starts at 0 in the constructor; nothing in this class reads or changes it afterwards.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Passes the notification kind and both values unchanged to the delegate, so their meaning
		/// depends on the VE_MM_Notify value rather than on this class.
		/// </summary>
		public void MakeMovieNotify(VE_MM_Notify notify, uint val1, uint val2)
		{
			if (m_MakeMovieNotifyDelegate != null)
			{
				m_MakeMovieNotifyDelegate(notify, val1, val2);
				return;
			}
		}

		/// <summary>
		/// Internal, so only code in this assembly can create a sink, which begins with no handler
		/// and a zero cookie.
		/// </summary>
		internal _IMakeMovieManagerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_MakeMovieNotifyDelegate = null;
		}
	}

	/// <summary>
	/// Audio clip object: a managed instance wraps the COM class with this CLSID, and calls go
	/// straight to the native implementation.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("844E100E-CF0A-44E7-B092-62821226B754")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class AudioClipClass : IAudioClip, AudioClip, IVAClipBase, IFileClipBase, IAudioClipBase, IClipBase
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern uint GetChannelCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsStreamingClip();

		/// <summary>
		/// Takes the same INT_PTR-aliased handle type that GetAudioBegin writes to its out
		/// parameter, together with a starting sample and a sample count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IntPtr GetAudio([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] uint dwStartSample, [In] uint dwSampleLength);

		/// <summary>
		/// Produces the handle through an out parameter, taking the wave format to use and whether
		/// clip filters are applied to the returned audio.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetAudioBegin([ComAliasName("VideoEditingSDKLib.INT_PTR")] out int phInstance, [In][MarshalAs(UnmanagedType.Interface)] WaveFormat pIWaveFormat, [In] bool bApplyFilter);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetAudioEnd([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ApplyFilter([In][MarshalAs(UnmanagedType.Interface)] VEFilter pIVEFilter);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern uint Compare([In][MarshalAs(UnmanagedType.Interface)] IClipBase pClip);

		/// <summary>
		/// The return is marshalled as a VARIANT, so the managed type of the result depends on
		/// which property is requested.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty([In] VE_Clip_Property eProperty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
		public virtual extern int GetThumbnail([In] int nFrame, [In] uint nWidth, [In] uint nHeight);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetThumbnailBegin();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetThumbnailEnd();

		/// <summary>
		/// Reports the size actually produced, the bit count and the buffer size through out
		/// parameters, so callers read dimensions from these rather than assuming the requested
		/// width and height.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetThumbnailEx([In] int nFrame, [In] uint nWidth, [In] uint nHeight, out uint pnActualWidth, out uint pnActualHeight, out uint pnBitCount, out uint pnBufferSize, [ComAliasName("VideoEditingSDKLib.INT_PTR")] out int pBuffer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveFilter([In] int nIndex);

		/// <summary>
		/// The file name is marshalled as a BSTR; the frame index and image format choose what is
		/// written.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveAsStillImage([In][MarshalAs(UnmanagedType.BStr)] string szImageFileName, [In] uint nIndexFrame, [In] VE_IMAGE_FORMAT eFormat);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowPropertyInfoDB([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hParentWnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern VEItem ToItem();
	}

	/// <summary>
	/// Audio track wrapper that also raises events: ComSourceInterfaces names the event interface
	/// as a null-separated list ending in a double null, which lets the runtime connect managed
	/// handlers to it.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("VideoEditingSDKLib._IAudioTrackEvents\0\0")]
	[Guid("1BBF1C8F-4ED2-4D60-9CDF-EEAC395C57B4")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class AudioTrackClass : IAudioTrack, AudioTrack, _IAudioTrackEvents_Event, ITrackBase
	{
		/// <summary>
		/// DispId 1 fixes the dispatch identifier used when this member is called through late
		/// binding.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClipBase InsertAudioClip([In] uint nPos, [In][MarshalAs(UnmanagedType.BStr)] string szFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClipBase CloneClip([In] uint nIndex);

		/// <summary>
		/// Like CloneClip, but also takes the project the copy is meant for.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClipBase CloneClipWithTargetProject([In] uint nIndex, [In][MarshalAs(UnmanagedType.Interface)] VEProject pIVETargetProject);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClipBase GetClipByIndex([In] uint nClipIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClipBase GetClipByTime([In] uint nPos);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetClipIndex([In][MarshalAs(UnmanagedType.Interface)] IClipBase pIClip);

		/// <summary>
		/// Reports the begin and end of the gap at the given position through out parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetGapByTime([In] uint nPos, out uint pnBegin, out uint pnEnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InsertClip([In] uint nPos, [In][MarshalAs(UnmanagedType.Interface)] IClipBase pIClip);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveClip([In] uint nSelIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShiftClip([In] uint nIndex, [In] int ntmOffset);

		/// <summary>
		/// Splits at a time position and hands back both resulting clips through out parameters
		/// instead of a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SplitClip([In] uint nPos, [MarshalAs(UnmanagedType.Interface)] out IClipBase ppIClip1, [MarshalAs(UnmanagedType.Interface)] out IClipBase ppIClip2);
	}

	/// <summary>
	/// Category collection presented as a non-generic IList, so it can be indexed, enumerated and
	/// changed like a managed list while each operation runs natively.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("132277A8-82BE-4CF8-9717-2BF812E39A9A")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class AutoEditCategoryArrayClass : IAutoEditCategoryArray, AutoEditCategoryArray, IAutoEditCategoryEnumerator, System.Collections.IEnumerable, System.Collections.IList
	{
		/// <summary>
		/// The custom marshaler wraps the native enumerator so foreach over this object yields each
		/// element as a VARIANT converted to object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Indexer getter in accessor form; elements come back as VARIANTs converted to object.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Item([In] int index);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Item([In] int index, [In][MarshalAs(UnmanagedType.Struct)] object pRetVal);

		/// <summary>
		/// Returns an int like IList.Add, the position of the new element.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Add([In][MarshalAs(UnmanagedType.Struct)] object value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Contains([In][MarshalAs(UnmanagedType.Struct)] object value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_IsReadOnly();

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_IsFixedSize();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IndexOf([In][MarshalAs(UnmanagedType.Struct)] object value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int index, [In][MarshalAs(UnmanagedType.Struct)] object value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In][MarshalAs(UnmanagedType.Struct)] object value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAt([In] int index);
		/// <summary>
		/// Explicit IList implementations marked runtime-implemented, so indexing through an IList
		/// reference also goes through the COM object.
		/// </summary>
		extern object System.Collections.IList.this[int index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		extern bool System.Collections.IList.IsReadOnly { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		extern bool System.Collections.IList.IsFixedSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		/// <summary>
		/// The count, sync root and synchronization flag below come from ICollection and are also
		/// supplied by the runtime rather than by managed code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CopyTo([In] Array array, [In] int index);
		public virtual extern int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		public virtual extern object SyncRoot
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		public virtual extern bool IsSynchronized
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
	}

	/// <summary>
	/// Automatic-editing manager: it builds a target project from media files or from a source
	/// project, using chosen analyze and construct options and an auto-edit style, and raises
	/// AutoEditNotify through its event interface.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("VideoEditingSDKLib._IAutoEditManagerEvents\0\0")]
	[Guid("B5B3C7D1-057B-4296-9BCA-94658BE5220E")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class AutoEditManagerClass : IAutoEditManager, AutoEditManager, _IAutoEditManagerEvents_Event
	{
		/// <summary>
		/// Media and audio paths arrive as BstrArray objects; the results go into the target
		/// project passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void ExecuteAutoEditByFiles([In][MarshalAs(UnmanagedType.Interface)] VEProject pTargetProject, [In][MarshalAs(UnmanagedType.Interface)] BstrArray pSelMediaFilePathsBstrArray, [In][MarshalAs(UnmanagedType.Interface)] BstrArray pSelAudioFilePathsBstrArray, [In] VE_AVEANALYZE_OPTION eAnalyzeOption, [In] VE_AVECONSTRUCT_OPTION eConstructOption, [In][MarshalAs(UnmanagedType.Interface)] AutoEditStyle pIAutoEditStyle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void ExecuteAutoEditByProject([In][MarshalAs(UnmanagedType.Interface)] VEProject pSourceProject, [In][MarshalAs(UnmanagedType.Interface)] VEProject pTargetProject, [In] VE_AVEANALYZE_OPTION eAnalyzeOption, [In] VE_AVECONSTRUCT_OPTION eConstructOption, [In][MarshalAs(UnmanagedType.Interface)] AutoEditStyle pIAutoEditStyle);

		/// <summary>
		/// Extends ExecuteAutoEditByProject with a reference project, an extra option and an image
		/// duration value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void ExecuteAutoEditByProjectEx([In][MarshalAs(UnmanagedType.Interface)] VEProject pSourceProject, [In][MarshalAs(UnmanagedType.Interface)] VEProject pReferenceProject, [In][MarshalAs(UnmanagedType.Interface)] VEProject pTargetProject, [In] VE_AVEANALYZE_OPTION eAnalyzeOption, [In] VE_AVECONSTRUCT_OPTION eConstructOption, [In] VE_AVEEXTRA_OPTION eExtraOption, [In] uint nImageDuration, [In][MarshalAs(UnmanagedType.Interface)] AutoEditStyle pIAutoEditStyle);

		/// <summary>
		/// Filters categories by frame rate and style type and returns them as an enumerator
		/// interface rather than as a list.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IAutoEditCategoryEnumerator GetCategoriesByType([In] VE_AVESTYLE_FRAMERATE eFrameRate, [In] VE_AVESTYLE_TYPE eType);
		/// <summary>
		/// Runtime-implemented event; adding or removing a handler goes through the COM event
		/// interface named on the class.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event _IAutoEditManagerEvents_AutoEditNotifyEventHandler AutoEditNotify;
	}
}
