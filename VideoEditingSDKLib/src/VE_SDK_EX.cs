/*
 * Declares further COM bindings for the editing library: three event dispinterfaces with matching
 * managed delegates, a voice track list, a video clip, a video track, and enums for formats, track
 * kinds, track ids, transition capabilities, text settings and notifications. The classes carry no
 * managed logic, because each extern member is forwarded by the runtime to the COM object. The
 * enums only fix the integer codes both sides exchange. Tracks and clips meet through the
 * IClipBase interface: track methods insert, find, clone and split IClipBase objects, and
 * VideoClipClass implements that interface.
 */
namespace VideoEditingSDKLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 4096 marks the interface dispatchable and InterfaceType 2 makes it
    /// IDispatch-only, so the COM side invokes OnException by DispId 1 rather than by vtable slot;
    /// the hr parameter is an HRESULT delivered as data, not a failure of the call itself.
    /// </summary>
    [ComImport, TypeLibType((short) 4096), Guid("4A6E7C77-79DE-4DD6-8A11-2086D0707F9A"), InterfaceType((short) 2)]
    public interface _IExecuteModelEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnException([In] PHDSDKFuncID funcid, [In, MarshalAs(UnmanagedType.Error)] int hr);
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate out of the type library; its parameters mirror
    /// OnException one for one, so a handler receives the same function id and HRESULT.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IExecuteModelEvents_OnExceptionEventHandler([In] PHDSDKFuncID funcid, [In, MarshalAs(UnmanagedType.Error)] int hr);

    /// <summary>
    /// Same dispinterface pattern as _IExecuteModelEvents: one method at DispId 1, here carrying a
    /// VE_AVE_Notify code and two unsigned 32-bit parameters.
    /// </summary>
    [ComImport, TypeLibType((short) 4096), Guid("F7F6A7DC-EEC4-4D7C-8858-F2FBEA8D3F5B"), InterfaceType((short) 2)]
    public interface _IAutoEditManagerEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AutoEditNotify(VE_AVE_Notify eMsg, uint nParam01, uint nParam02);
    }

    [ComVisible(false)]
    public delegate void _IAutoEditManagerEvents_AutoEditNotifyEventHandler(VE_AVE_Notify eMsg, uint nParam01, uint nParam02);

    /// <summary>
    /// Same pattern again, with a VE_MM_Notify code and two unsigned parameters; the delegate below
    /// matches this signature.
    /// </summary>
    [ComImport, Guid("BC2326C1-F861-4809-9B32-78228983F1CB"), InterfaceType((short) 2), TypeLibType((short) 4096)]
    public interface _IMakeMovieManagerEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MakeMovieNotify(VE_MM_Notify eMsg, uint nParam01, uint nParam02);
    }

    [ComVisible(false)]
    public delegate void _IMakeMovieManagerEvents_MakeMovieNotifyEventHandler(VE_MM_Notify eMsg, uint nParam01, uint nParam02);

    /// <summary>
    /// Built exactly like VideoTrackArrayClass: every list and enumerator member is a COM call,
    /// items are VARIANTs cast by the caller, and the explicit IList members reach the same object
    /// as the public get_ and set_ methods.
    /// </summary>
    [ComImport, TypeLibType((short) 2), Guid("42873E94-F096-43C6-99A2-31F4BDAA5465"), ClassInterface((short) 0)]
    public class VoiceTrackArrayClass : IVoiceTrackArray, VoiceTrackArray, IEnumerable, IList
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Item([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_Item([In] int index, [In, MarshalAs(UnmanagedType.Struct)] object pRetVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Add([In, MarshalAs(UnmanagedType.Struct)] object value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Contains([In, MarshalAs(UnmanagedType.Struct)] object value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_IsReadOnly();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_IsFixedSize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int IndexOf([In, MarshalAs(UnmanagedType.Struct)] object value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Insert([In] int index, [In, MarshalAs(UnmanagedType.Struct)] object value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAt([In] int index);
        extern object IList.this[int index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        extern bool IList.IsReadOnly { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern bool IList.IsFixedSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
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
    /// Declaration order differs from numeric order: MPEG2 is 0, MPEG4 1, AVI 2 and Unknown -1;
    /// casting any other integer yields an unnamed value for which Enum.IsDefined returns false.
    /// </summary>
    public enum VE_VideoFormat
    {
        VE_VideoFormat_AVI = 2,
        VE_VideoFormat_MPEG2 = 0,
        VE_VideoFormat_MPEG4 = 1,
        VE_VideoFormat_Unknown = -1
    }

    /// <summary>
    /// Apart from None, each value is a single distinct bit from 0x10000 to 0x80000, so
    /// combinations can be split with bitwise AND, for example VE_TT_ALL | VE_TT_VA is 0x50000;
    /// with no Flags attribute, ToString prints such a combination as a number.
    /// </summary>
    public enum VE_Track_Type
    {
        VE_TT_None = 0,
        VE_TT_ALL = 0x10000,
        VE_TT_ABO = 0x20000,
        VE_TT_VA = 0x40000,
        VE_TT_AALL = 0x80000,
    }

    /// <summary>
    /// Because IClipBase is among the implemented interfaces, a VideoClipClass can be passed to any
    /// track method that takes an IClipBase.
    /// </summary>
    [ComImport, TypeLibType((short) 2), ClassInterface((short) 0), Guid("6CDEAF8D-7184-40D6-9F0A-36EA37EBBDE3")]
    public class VideoClipClass : IVideoClip, VideoClip, IFileClipBase, IVAClipBase, IOverlayClipBase, IVIClipBase, IClipBase
    {
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
        public virtual extern int GetVideo([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] uint nIndex);
        /// <summary>
        /// GetVideoBegin returns through phInstance the handle that GetVideo, GetVideoEx and
        /// GetVideoEnd take as hInstance, and it receives width, height and bit depth once, so
        /// later calls pass only the handle and a frame index.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetVideoBegin([ComAliasName("VideoEditingSDKLib.INT_PTR"), Out] out int phInstance, [In] uint nWidth, [In] uint nHeight, [In] uint nBits);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetVideoEnd([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);
        /// <summary>
        /// Besides the buffer location, GetVideoEx reports the actual width, height, bit count and
        /// buffer size, so the caller learns how many bytes to read at pBuffer from the same call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern void GetVideoEx([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] uint nIndex, out uint pnActualWidth, out uint pnActualHeight, out uint pnBitCount, out uint pnBufferSize, [ComAliasName("VideoEditingSDKLib.INT_PTR"), Out] out int pBuffer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern void SaveTrimedVideo([In, MarshalAs(UnmanagedType.BStr)] string szNewVideoFileName);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SplitAudio();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClipSceneEnumerator SplitByScene([In] bool bUseEditData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint GetChannelCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsStreamingClip();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ApplyFilter([In, MarshalAs(UnmanagedType.Interface)] VEFilter pIVEFilter);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint Compare([In, MarshalAs(UnmanagedType.Interface)] IClipBase pClip);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetProperty([In] VE_Clip_Property eProperty);
        [return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetThumbnail([In] int nFrame, [In] uint nWidth, [In] uint nHeight);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetThumbnailBegin();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetThumbnailEnd();
        /// <summary>
        /// Unlike GetVideoEx, GetThumbnailEx takes a signed frame number and the requested width
        /// and height on every call, because GetThumbnailBegin and GetThumbnailEnd exchange no
        /// handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetThumbnailEx([In] int nFrame, [In] uint nWidth, [In] uint nHeight, out uint pnActualWidth, out uint pnActualHeight, out uint pnBitCount, out uint pnBufferSize, [ComAliasName("VideoEditingSDKLib.INT_PTR"), Out] out int pBuffer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveFilter([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveAsStillImage([In, MarshalAs(UnmanagedType.BStr)] string szImageFileName, [In] uint nIndexFrame, [In] VE_IMAGE_FORMAT eFormat);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowPropertyInfoDB([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hParentWnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VEItem ToItem();
    }

    /// <summary>
    /// ComSourceInterfaces names _IVideoTrackEvents as the event source, as a list separated by
    /// null characters and ended by two; the runtime uses it with _IVideoTrackEvents_Event to hook
    /// managed handlers to the COM connection point.
    /// </summary>
    [ComImport, ComSourceInterfaces("VideoEditingSDKLib._IVideoTrackEvents\0\0"), TypeLibType((short) 2), ClassInterface((short) 0), Guid("D0B3CC95-E84D-41F7-81ED-2D34D75D952E")]
    public class VideoTrackClass : IVideoTrack, VideoTrack, _IVideoTrackEvents_Event, ITrackBase
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void ChangeAllTXClipByIVEItem([In, MarshalAs(UnmanagedType.Interface)] VEItem pIVEItem);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetClipMaxMinChangeDuration([In] uint nIndex, out uint pnMax, out uint pnMin);
        /// <summary>
        /// Each Insert*Clip call takes nAfterIndex and returns the new clip as IClipBase; color and
        /// image clips also take a signed nDuration, while the video clip takes only a file name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClipBase InsertColorClip([In] uint nAfterIndex, [In] uint dwColor, [In] int nDuration);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern IClipBase InsertImageClip([In] uint nAfterIndex, [In, MarshalAs(UnmanagedType.BStr)] string szFileName, [In] int nDuration);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClipBase InsertVideoClip([In] uint nAfterIndex, [In, MarshalAs(UnmanagedType.BStr)] string szFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClipBase CloneClip([In] uint nIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClipBase CloneClipWithTargetProject([In] uint nIndex, [In, MarshalAs(UnmanagedType.Interface)] VEProject pIVETargetProject);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClipBase GetClipByIndex([In] uint nClipIndex);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IClipBase GetClipByTime([In] uint nPos);
        /// <summary>
        /// GetClipIndex returns a signed int while the index parameters of the other methods are
        /// uint, so a result must be cast before being passed back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetClipIndex([In, MarshalAs(UnmanagedType.Interface)] IClipBase pIClip);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetGapByTime([In] uint nPos, out uint pnBegin, out uint pnEnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InsertClip([In] uint nPos, [In, MarshalAs(UnmanagedType.Interface)] IClipBase pIClip);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveClip([In] uint nSelIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShiftClip([In] uint nIndex, [In] int ntmOffset);
        /// <summary>
        /// SplitClip takes one position and returns two IClipBase values through out parameters,
        /// which can be used with GetClipIndex or InsertClip like any other clip.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SplitClip([In] uint nPos, [MarshalAs(UnmanagedType.Interface), Out] out IClipBase ppIClip1, [MarshalAs(UnmanagedType.Interface), Out] out IClipBase ppIClip2);
    }

    /// <summary>
    /// Each capability is its own bit from 1 to 0x40, so a combined value is tested with AND, for
    /// example 0x22 holds exactly Border (2) and LargeSoftEdge (0x20).
    /// </summary>
    public enum VE_TX_Capability
    {
        VE_TX_Has_BorderColor = 4,
        VE_TX_Has_LargeSoftEdge = 0x20,
        VE_TX_Has_MediumSoftEdge = 0x10,
        VE_TX_Has_Border = 2,
        VE_TX_Has_Mask = 1,
        VE_TX_Has_Motion = 0x40,
        VE_TX_Has_SmallSoftEdge = 8
    }

    public enum VE_Text_Animation_Capability
    {
        VE_TACA_None = 0,
    }

    /// <summary>
    /// Horizontal alignments use 0 to 2 and vertical ones 3 to 5 in one shared range with -1 for
    /// none, so a single value holds only one of them.
    /// </summary>
    public enum VE_Text_Setting_Align
    {
        VE_TSA_None = -1,
        VE_TSA_LEFT = 0,
        VE_TSA_CENTER = 1,
        VE_TSA_RIGHT = 2,
        VE_TSA_TOP = 3,
        VE_TSA_MIDDLE = 4,
        VE_TSA_BOTTOM = 5
    }

    /// <summary>
    /// Shadow kinds are consecutive codes 0 to 3, not bits, so a value names exactly one kind.
    /// </summary>
    public enum VE_Text_Setting_Shadow
    {
        VE_TSS_None = 0,
        VE_TSS_DROP = 1,
        VE_TSS_GLOW = 2,
        VE_TSS_EXTRUDE = 3
    }

    /// <summary>
    /// Track ids form one contiguous range: video 0, overlays 1 to 0x58, titles 0x59 and 0x5A,
    /// voice 0x5B, music 0x5C. The counts follow from the ranges: overlays 0x58 - 1 + 1 = 88,
    /// titles 0x5A - 0x59 + 1 = 2.
    /// </summary>
    public enum VE_Track_ID
    {
        /// <summary>
        /// This count equals VE_TRACK_OVERLAY_END, so turning 0x58 back into a name may yield
        /// either member.
        /// </summary>
        VE_NUM_TRACKS_OVERLAY = 0x58,
        VE_NUM_TRACKS_TITLE = 2,
        VE_TRACK_MUSIC = 0x5c,
        VE_TRACK_OVERLAY = 1,
        VE_TRACK_OVERLAY_END = 0x58,
        VE_TRACK_TITLE = 0x59,
        VE_TRACK_TITLE_END = 0x5a,
        VE_TRACK_VIDEO = 0,
        VE_TRACK_VOICE = 0x5b
    }

    /// <summary>
    /// MPEG2 is 1 here but 0 in VE_VideoFormat, so values of one enum cannot be cast to the other.
    /// </summary>
    public enum VE_VideoType
    {
        VE_VideoType_H264 = 3,
        VE_VideoType_MPEG1 = 0,
        VE_VideoType_MPEG2 = 1,
        VE_VideoType_Unknown = -1,
        VE_VideoType_VC1 = 2
    }

    public enum VE_TitleEdit_Notify
    {
        VE_TEN_EditingHookMsg = 0,
        VE_TEN_EditingTextContentChange = 1,
        VE_TEN_EditingTextRemoved = 2
    }
}
