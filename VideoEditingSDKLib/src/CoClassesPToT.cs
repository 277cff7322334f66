/*
 * Declares managed wrappers for COM classes from a video-editing type library: playback preview, a
 * project list, an audio clip and its manager, text animation and text setting objects, a title
 * clip and a title manager. No member has a managed body. Each one is extern and marked
 * InternalCall, so the runtime forwards every call to the matching method on the underlying COM
 * object. Along the way it marshals strings as BSTRs, object values as VARIANTs and interface
 * arguments as COM interface pointers. Creating any of these classes with new asks COM for the
 * object registered under that class's Guid, and the result can be cast to any interface the class
 * lists.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Runtime.InteropServices;
namespace VideoEditingSDKLib
{
	/// <summary>
	/// The ComSourceInterfaces attribute names _IPreviewEvents as the outgoing interface. Adding a
	/// handler to one of the three events at the end of this class makes the runtime hook a sink to
	/// the COM object's notifications. ClassInterfaceType.None means no class interface is
	/// generated, so callers reach these members through IPreview or Preview.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("8A2F161B-8A95-4B07-86B0-F32A177EED99"), ComSourceInterfaces("VideoEditingSDKLib._IPreviewEvents\0\0")]
	public class PreviewClass : IPreview, Preview, _IPreviewEvents_Event
	{
		// Methods
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void End();
		/// <summary>
		/// DispIds must agree with the numbers in the type library, because late-bound IDispatch
		/// callers select methods by them and not by name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
		public virtual extern void Home();
		[DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Next();
		[DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Play();
		/// <summary>
		/// Every argument is passed by value straight to COM: a starting position, a range flag, an
		/// int carrying the INT_PTR alias, and a configuration word.
		/// </summary>
		[DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PlayBegin([In] uint nFrom, [In] bool bPlayRange, [In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int pCallerGraph, [In] uint dwConfig);
		[DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PlayD3D();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
		public virtual extern void PlayD3DBegin([In] uint nFrom, [In] bool bPlayRange);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
		public virtual extern void PlayD3DBeginEx([In] uint nFrom, [In] bool bPlayRange, [In] uint nWidth, [In] uint nHeight);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
		public virtual extern void PlayD3DEnd([In] VE_PB_PlayEnd_Action ePlayEndAction);
		/// <summary>
		/// The end action is an enum value handed to COM as is, so it must be one of the
		/// VE_PB_PlayEnd_Action members the COM side understands.
		/// </summary>
		[DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PlayEnd([In] VE_PB_PlayEnd_Action ePlayEndAction);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
		public virtual extern void PlayME();
		/// <summary>
		/// The URI string is converted to a BSTR for the duration of the call and released by the
		/// marshaller afterward; a null string crosses as a null BSTR.
		/// </summary>
		[DispId(23), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PlayMEBegin([MarshalAs(UnmanagedType.BStr), In] string szURIInfo, [In] uint nFrom, [In] bool bPlayRange, [In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int pCallerGraph, [In] uint dwConfig);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(24)]
		public virtual extern void PlayMEEnd([In] VE_PB_PlayEnd_Action ePlayEndAction);
		[DispId(25), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Previous();
		/// <summary>
		/// Scrub takes a single frame number and sits between ScrubBegin and ScrubEnd in the
		/// declaration set; the COM object decides what a call outside that pair does.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
		public virtual extern void Scrub([In] uint nScrubFrame);
		[DispId(27), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ScrubBegin();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
		public virtual extern void ScrubEnd();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(29)]
		public virtual extern void Seek([In] uint nPos);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
		public virtual extern void Shuttle([In] VE_PB_SPEED_RATIO eSpeed, [In] bool bStopFirst);
		[DispId(31), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopShuttle();
		/// <summary>
		/// The runtime implements the add and remove accessors of these events from the source
		/// interface. A handler attached here runs when the COM object fires the matching
		/// _IPreviewEvents notification.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event _IPreviewEvents_PreviewPBNotifyEventHandler PreviewPBNotify;
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event _IPreviewEvents_PreviewPBMENotifyEventHandler PreviewPBMENotify;
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event _IPreviewEvents_PreviewPBD3DNotifyEventHandler PreviewPBD3DNotify;
	}
	/// <summary>
	/// Implements IList and IEnumerable over a COM collection, so the object supports indexers and
	/// foreach. GetEnumerator's return value passes through EnumeratorToEnumVariantMarshaler, which
	/// turns the COM IEnumVARIANT into a managed IEnumerator. Elements cross the boundary as
	/// VARIANTs, which is what UnmanagedType.Struct denotes for object values.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("5B831649-90A7-418C-AE42-97F150741F41"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ProjectArrayClass : IProjectArray, ProjectArray, IProjectEnumerator, IEnumerable, IList
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
		/// <summary>
		/// The index goes to COM unchanged, so the COM object alone decides which range it accepts
		/// and what an out-of-range value does. Get and set both marshal the element as a VARIANT.
		/// </summary>
		public virtual extern object this[[In] int index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		/// <summary>
		/// Returns whatever int the COM Add reports; the IList contract expects it to be the
		/// position of the new element.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Add([In, MarshalAs(UnmanagedType.Struct)] object value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Contains([In, MarshalAs(UnmanagedType.Struct)] object value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();
		/// <summary>
		/// IsReadOnly and IsFixedSize are answered by the COM object, so callers should check them
		/// before Add, Insert or Remove instead of assuming a growable list.
		/// </summary>
		public virtual extern bool IsReadOnly
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern bool IsFixedSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IndexOf([In, MarshalAs(UnmanagedType.Struct)] object value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int index, [In, MarshalAs(UnmanagedType.Struct)] object value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAt([In] int index);
		/// <summary>
		/// CopyTo and the ICollection properties below it carry MethodCodeType.Runtime, which marks
		/// their implementation as provided by the runtime. The IList members above declare only
		/// InternalCall.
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
	/// Lists _ISmartSoundClipEvents as its event source and implements the audio, video-audio and
	/// general clip base interfaces. Code written against IClipBase can therefore work with this
	/// class and TitleClipClass alike.
	/// </summary>
	[ComImport, Guid("8C9A251A-0F73-40D0-A8DA-ADB2E3DD652A"), ComSourceInterfaces("VideoEditingSDKLib._ISmartSoundClipEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SmartSoundClipClass : ISmartSoundClip, SmartSoundClip, _ISmartSoundClipEvents_Event, IVAClipBase, IAudioClipBase, IClipBase
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern uint GetChannelCount();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsStreamingClip();
		/// <summary>
		/// Reads dwSampleLength samples starting at dwStartSample for the given handle and returns
		/// an IntPtr from COM; the layout of that memory is defined by the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IntPtr GetAudio([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] uint dwStartSample, [In] uint dwSampleLength);
		/// <summary>
		/// Hands back, through its out parameter, an int handle of the same kind that GetAudio and
		/// GetAudioEnd take as input. The wave format interface and the filter flag are supplied
		/// once here rather than on each read.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetAudioBegin([ComAliasName("VideoEditingSDKLib.INT_PTR")] out int phInstance, [In, MarshalAs(UnmanagedType.Interface)] VideoEditingSDKLib.WaveFormat pIWaveFormat, [In] bool bApplyFilter);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetAudioEnd([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ApplyFilter([In, MarshalAs(UnmanagedType.Interface)] VideoEditingSDKLib.VEFilter pIVEFilter);
		/// <summary>
		/// The comparison result comes back as an unsigned int computed by COM, not as a managed
		/// signed ordering.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern uint Compare([In, MarshalAs(UnmanagedType.Interface)] VideoEditingSDKLib.IClipBase pClip);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty([In] VideoEditingSDKLib.VE_Clip_Property eProperty);
		/// <summary>
		/// The return value carries the INT_PTR alias but is marshalled as a 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
		public virtual extern int GetThumbnail([In] int nFrame, [In] uint nWidth, [In] uint nHeight);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetThumbnailBegin();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetThumbnailEnd();
		/// <summary>
		/// The requested width and height go in; the actual width, height, bit count, buffer size
		/// and buffer value come back through five out parameters. A caller should size its reads
		/// from the actual values and pnBufferSize rather than from the requested size.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetThumbnailEx([In] int nFrame, [In] uint nWidth, [In] uint nHeight, out uint pnActualWidth, out uint pnActualHeight, out uint pnBitCount, out uint pnBufferSize, [ComAliasName("VideoEditingSDKLib.INT_PTR")] out int pBuffer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveFilter([In] int nIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveAsStillImage([MarshalAs(UnmanagedType.BStr), In] string szImageFileName, [In] uint nIndexFrame, [In] VE_IMAGE_FORMAT eFormat);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowPropertyInfoDB([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hParentWnd);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern VEItem ToItem();
	}
	/// <summary>
	/// Declares no event source, unlike the clip class. CreateSmartSoundClip returns only the
	/// IClipBase interface, so a caller must cast it to reach the audio-specific members.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("BE9889A3-2637-4AE2-9990-8AA979509983"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
	public class SmartSoundMgrClass : ISmartSoundMgr, SmartSoundMgr
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClipBase CreateSmartSoundClip();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
		public virtual extern void PlayMusic();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
		public virtual extern void Purchase();
		/// <summary>
		/// The title crosses as a BSTR, and the bool result is whatever the COM method reports.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
		public virtual extern bool ShowSmartSoundBox([MarshalAs(UnmanagedType.BStr), In] string szTitle);
		[DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopPlayMusic();
	}
	/// <summary>
	/// Reads and writes settings keyed by a string type name, with values passed as VARIANTs. Any
	/// value type that COM can hold in a VARIANT can therefore be set or returned.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("6B2E85C7-5D7B-46F8-8CE8-AF1A3A235C3F"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TextAnimationClass : ITextAnimation, TextAnimation
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetInfo([In, MarshalAs(UnmanagedType.BStr)] string szType);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		public virtual extern void SetInfo([In, MarshalAs(UnmanagedType.BStr)] string szType, [In, MarshalAs(UnmanagedType.Struct)] object pVar);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern VEItem ToItem();
	}
	/// <summary>
	/// ToItem is the only member declared on the class itself; any other ITextSetting members are
	/// reached by casting to that interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, Guid("883322DF-A4EE-4B4E-B56C-0B470FF91BB0")]
	public class TextSettingClass : ITextSetting, TextSetting
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern VEItem ToItem();
	}
	/// <summary>
	/// Holds text objects addressed by an unsigned index, alongside the same IClipBase members the
	/// audio clip class declares.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("C35B5393-0626-44AD-9E3E-DF92B8EB8192")]
	public class TitleClipClass : ITitleClip, TitleClip, IClipBase
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern VEText GetText([In] uint nIndex);
		/// <summary>
		/// Both the index and the VEText interface pointer are passed to COM unchanged; which
		/// positions are valid for insertion is decided there.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		public virtual extern void InsertText([In] uint nIndex, [In, MarshalAs(UnmanagedType.Interface)] VEText pIText);
		[DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveText([In] uint nIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ApplyFilter([In, MarshalAs(UnmanagedType.Interface)] VEFilter pIVEFilter);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern uint Compare([In, MarshalAs(UnmanagedType.Interface)] IClipBase pClip);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty([In] VE_Clip_Property eProperty);
		[return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetThumbnail([In] int nFrame, [In] uint nWidth, [In] uint nHeight);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetThumbnailBegin();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetThumbnailEnd();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetThumbnailEx([In] int nFrame, [In] uint nWidth, [In] uint nHeight, out uint pnActualWidth, out uint pnActualHeight, out uint pnBitCount, out uint pnBufferSize, [ComAliasName("VideoEditingSDKLib.INT_PTR")] out int pBuffer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveFilter([In] int nIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveAsStillImage([In, MarshalAs(UnmanagedType.BStr)] string szImageFileName, [In] uint nIndexFrame, [In] VE_IMAGE_FORMAT eFormat);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowPropertyInfoDB([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hParentWnd);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern VEItem ToItem();
	}
	/// <summary>
	/// Acts as a factory: CreateText builds a VEText from a string, and CreateTitleClip builds a
	/// TitleClip from one. Each string crosses as a BSTR, and each result comes back as a COM
	/// interface pointer wrapped by the runtime.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("801F1102-E376-4404-84AB-71FC47EC130F")]
	public class TitleManagerClass : ITitleManager, TitleManager
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern VEText CreateText([MarshalAs(UnmanagedType.BStr), In] string szText);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern TitleClip CreateTitleClip([MarshalAs(UnmanagedType.BStr), In] string szText);
	}
}
