/*
 * Declares managed views of the video editing component's COM dual interfaces for clips, cue
 * points, effect clips, folders, galleries, image clips, movie output, the media library, overlay
 * tracks and preview playback. Each interface is bound to its COM counterpart by its Guid. Calls
 * through a cast go to vtable slots in declaration order, while the DispId values serve late-bound
 * IDispatch callers. Several methods return other interfaces from this set, such as IOverlayTrack
 * returning IClipBase, so callers move from one object to the next. Strings cross as BSTRs, and
 * handles or buffers cross as ints tagged INT_PTR.
 */
namespace VideoEditingSDKLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport and the Guid tie this interface to an existing COM interface ID, which the runtime
    /// queries for when the object is cast. The flags mark it dual, so both vtable and IDispatch
    /// calls reach the component. Vtable calls use each method's position after the IDispatch
    /// slots, so members must stay in this order and none may be inserted or removed.
    /// </summary>
    [ComImport]
    [Guid("35FC1853-4734-4A5A-A9DC-CA850DEAA4DE")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IClipBase
    {
        /// <summary>
        /// DispIds are the dispatch numbers the component publishes. Here they jump from 2 to 0x13,
        /// so they must be copied as they are and not renumbered to close the gaps.
        /// </summary>
        [DispId(1)]
        void ApplyFilter([In, MarshalAs(UnmanagedType.Interface)] VEFilter pIVEFilter);
        [DispId(2)]
        uint Compare([In, MarshalAs(UnmanagedType.Interface)] IClipBase pClip);
        /// <summary>
        /// The VARIANT the component returns becomes a boxed managed value, so the caller must cast
        /// the result to the type that matches the requested property.
        /// </summary>
        [DispId(0x13)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetProperty([In] VE_Clip_Property eProperty);
        /// <summary>
        /// The result arrives as a plain int. ComAliasName only records the type library's INT_PTR
        /// name for tools and does not change how the value is marshaled.
        /// </summary>
        [DispId(20)]
        [return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
        int GetThumbnail([In] int nFrame, [In] uint nWidth, [In] uint nHeight);
        [DispId(0x15)]
        void GetThumbnailBegin();
        [DispId(0x16)]
        void GetThumbnailEnd();
        /// <summary>
        /// Unlike GetThumbnail, this variant reports the width, height, bit count and buffer size
        /// through out parameters beside the buffer value. The caller can read what the component
        /// used rather than rely on the requested nWidth and nHeight.
        /// </summary>
        [DispId(0x17)]
        void GetThumbnailEx([In] int nFrame, [In] uint nWidth, [In] uint nHeight, out uint pnActualWidth, out uint pnActualHeight, out uint pnBitCount, out uint pnBufferSize, [Out, ComAliasName("VideoEditingSDKLib.INT_PTR")] out int pBuffer);
        [DispId(0x18)]
        void RemoveFilter([In] int nIndex);
        /// <summary>
        /// nIndexFrame is unsigned, so a negative frame number cannot be passed here, whereas
        /// GetThumbnail takes a signed nFrame.
        /// </summary>
        [DispId(0x19)]
        void SaveAsStillImage([In, MarshalAs(UnmanagedType.BStr)] string szImageFileName, [In] uint nIndexFrame, [In] VE_IMAGE_FORMAT eFormat);
        [DispId(0x1a)]
        void ShowPropertyInfoDB([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hParentWnd);
        [DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VEItem ToItem();
    }

    [ComImport]
    [Guid("4F5A3798-5E49-4B1C-B86C-795DA3FA1253")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface ICueManager
    {
        /// <summary>
        /// Each cue method takes a VE_Cue_Mode together with its index or position. Positions cross
        /// as unsigned ints and indexes as signed ints.
        /// </summary>
        [DispId(1)]
        void Add([In] VE_Cue_Mode eCueMode, [In] uint nPos, [In, MarshalAs(UnmanagedType.BStr)] string szName);
        [DispId(2)]
        void Delete([In] VE_Cue_Mode eCueMode, [In] int nIndex);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3)]
        string GetName([In] VE_Cue_Mode eCueMode, [In] int nIndex);
        [DispId(4)]
        uint GetPosition([In] VE_Cue_Mode eCueMode, [In] int nIndex);
        [DispId(5)]
        void SetName([In] VE_Cue_Mode eCueMode, [In] int nIndex, [In, MarshalAs(UnmanagedType.BStr)] string szName);
        [DispId(6)]
        void SetPosition([In] VE_Cue_Mode eCueMode, [In] int nIndex, [In] uint nPos);
    }

    [ComImport]
    [Guid("9033F502-71CD-4562-BC7C-0B8073B30DA7")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IEffectClip
    {
        /// <summary>
        /// The result flag comes back through an out parameter placed before the window handle.
        /// This matches the component's parameter order, so the two must not be swapped.
        /// </summary>
        [DispId(7)]
        void ShowCustomizedDialog(out bool pbResult, [In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hParentWnd);
    }

    [ComImport]
    [Guid("38833FA3-E1D9-4EAB-B958-30AC75E268D4")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IFolder
    {
        /// <summary>
        /// CopyItem and PasteItem take an IVEItemArray rather than a single VEItem. GetItem and
        /// RemoveItem address one item by an unsigned index, while the insert methods take a signed
        /// nIndexAfter.
        /// </summary>
        [DispId(1)]
        void CopyItem([In, MarshalAs(UnmanagedType.Interface)] IVEItemArray pISelItemEnumerator);
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VEItem GetItem([In] uint nIndex);
        [DispId(7)]
        void InsertItem([In] int nIndexAfter, [In, MarshalAs(UnmanagedType.Interface)] VEItem pItem);
        [DispId(8)]
        void InsertItemByFileName([In] int nIndexAfter, [In, MarshalAs(UnmanagedType.BStr)] string szFileName);
        [DispId(9)]
        void PasteItem([In, MarshalAs(UnmanagedType.Interface)] IVEItemArray pItemEnumerator);
        [DispId(10)]
        void RemoveItem([In] uint nIndex);
        [DispId(11)]
        void SortItem([In] VE_PL_SORT_TYPE eSortType, [In] bool bAscend);
    }

    [ComImport]
    [Guid("DACFFF77-7CA1-4E0B-BBCE-588F2D369465")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IGallery
    {
        /// <summary>
        /// Every folder method takes a VE_PL_MODE first, and CreateFolder returns the new VEFolder
        /// directly. AddFolder takes a signed position, while GetFolder and RemoveFolder take
        /// unsigned ones.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VEFolder CreateFolder([In] VE_PL_MODE eFolderType, [In, MarshalAs(UnmanagedType.BStr)] string szFolderName, [In, MarshalAs(UnmanagedType.BStr)] string szDescription);
        [DispId(2)]
        void RemoveFolder([In] VE_PL_MODE eFolderType, [In] uint nIndex);
        [DispId(3)]
        void RemoveFolderByName([In] VE_PL_MODE eFolderType, [In, MarshalAs(UnmanagedType.BStr)] string szFolderName);
        [DispId(4)]
        void AddFolder([In] VE_PL_MODE eFolderType, [In] int nIndex, [In, MarshalAs(UnmanagedType.Interface)] VEFolder pIFolder);
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VEFolder GetFolder([In] VE_PL_MODE eFolderType, [In] uint nIndex);
    }

    [ComImport]
    [Guid("0B940516-DD40-4B4E-A6EB-3388B5F75714")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IImageClip
    {
        [DispId(1)]
        void ApplyAutoPanAndZoom();
        /// <summary>
        /// Unlike the thumbnail methods on IClipBase, GetImage and GetImageEx take an nBits value
        /// alongside the size. The buffer value comes back as an int carrying the INT_PTR alias.
        /// </summary>
        [DispId(3)]
        [return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
        int GetImage([In] uint nWidth, [In] uint nHeight, [In] uint nBits);
        [DispId(4)]
        void GetImageBegin();
        [DispId(5)]
        void GetImageEnd();
        [DispId(6)]
        void GetImageEx([In] uint nWidth, [In] uint nHeight, [In] uint nBits, out uint pnActualWidth, out uint pnActualHeight, out uint pnBitCount, out uint pnBufferSize, [Out, ComAliasName("VideoEditingSDKLib.INT_PTR")] out int pBuffer);
    }

    [ComImport]
    [Guid("19606F6F-281B-4940-AFC6-EBFD47E0E728")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IMakeMovieManager
    {
        /// <summary>
        /// pSaveDataInst and pDestSaveDataInst pass as plain integers, so the interop layer does no
        /// marshaling or lifetime handling for what they refer to.
        /// </summary>
        [DispId(1)]
        void CopySaveDataInstByAudioTemplateIndex([In] int nTemplateIndex, [In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int pDestSaveDataInst);
        [DispId(2)]
        void CopySaveDataInstByVideoTemplateIndex([In] int nTemplateIndex, [In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int pDestSaveDataInst);
        [DispId(3)]
        void CreateAudioFileByTemplateIndex([In, MarshalAs(UnmanagedType.BStr)] string szFileName, [In] int nTemplateIndex);
        [DispId(4)]
        void CreateFileBySaveDataInst([In, MarshalAs(UnmanagedType.BStr)] string szFileName, [In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int pSaveDataInst);
        [DispId(5)]
        void CreateVideoFileByTemplateIndex([In, MarshalAs(UnmanagedType.BStr)] string szFileName, [In] int nTemplateIndex);
        /// <summary>
        /// The size estimates return long, a 64-bit integer on both sides of the call.
        /// </summary>
        [DispId(6)]
        long EstimateAudioFileSizeByTemplateIndex([In] int nAudioTemplateIndex);
        [DispId(7)]
        long EstimateFileSizeBySaveDataInst([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int pSaveDataInst);
        [DispId(8)]
        long EstimateVideoFileSizeByTemplateIndex([In] int nVideoTemplateIndex);
        /// <summary>
        /// With no MarshalAs attribute, a bool return on a COM interface is marshaled as a
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(0x10)]
        bool IsAudioTemplateIndexValid([In] int nTemplateIndex);
        [DispId(0x11)]
        bool IsVideoTemplateIndexValid([In] int nTemplateIndex);
        [DispId(0x13)]
        void ShowAudioTemplateDB([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hParentWnd);
        [DispId(20)]
        void ShowVideoTemplateDB([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hParentWnd);
    }

    [ComImport]
    [Guid("814510A2-5C7D-4FA2-8854-30DDCC3D19B3")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IMediaLibrary
    {
        [DispId(1)]
        void ImportLibrary([In, MarshalAs(UnmanagedType.BStr)] string szFolderName);
        [DispId(2)]
        void ExportLibrary([In, MarshalAs(UnmanagedType.BStr)] string szFolderName);
        [DispId(3)]
        void ResetLibrary();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(4)]
        Gallery GetGallery([In] uint nIndex);
        /// <summary>
        /// The original path comes first and the replacement second, both as BSTRs.
        /// </summary>
        [DispId(7)]
        void SetRelinkFile([In, MarshalAs(UnmanagedType.BStr)] string szFileNameOrg, [In, MarshalAs(UnmanagedType.BStr)] string szFileNameNew);
    }

    [ComImport]
    [Guid("326A72EC-7DC5-4318-A881-043E22420A62")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IOverlayTrack
    {
        /// <summary>
        /// Each insert returns the new clip as IClipBase, so its filter, property and thumbnail
        /// methods can be used without a further cast. Only the color and image variants take an
        /// nDuration.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IClipBase InsertColorClip([In] uint nPos, [In] uint dwColor, [In] int nDuration);
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IClipBase InsertImageClip([In] uint nPos, [In, MarshalAs(UnmanagedType.BStr)] string szFileName, [In] int nDuration);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(3)]
        IClipBase InsertVideoClip([In] uint nPos, [In, MarshalAs(UnmanagedType.BStr)] string szFileName);
    }

    [ComImport]
    [Guid("8F27BD1A-6E62-49E9-81CD-0340F5E30888")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IPreview
    {
        /// <summary>
        /// DispIds here jump from 1 to 13, but vtable order follows declaration order, not DispId
        /// order, so End must stay first.
        /// </summary>
        [DispId(1)]
        void End();
        [DispId(13)]
        void Home();
        [DispId(14)]
        void Next();
        [DispId(15)]
        void Play();
        /// <summary>
        /// PlayBegin and PlayMEBegin take a pCallerGraph value and a dwConfig word, which the D3D
        /// variants do not accept. PlayD3DBeginEx adds nWidth and nHeight to PlayD3DBegin's
        /// arguments.
        /// </summary>
        [DispId(0x10)]
        void PlayBegin([In] uint nFrom, [In] bool bPlayRange, [In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int pCallerGraph, [In] uint dwConfig);
        [DispId(0x11)]
        void PlayD3D();
        [DispId(0x12)]
        void PlayD3DBegin([In] uint nFrom, [In] bool bPlayRange);
        [DispId(0x13)]
        void PlayD3DBeginEx([In] uint nFrom, [In] bool bPlayRange, [In] uint nWidth, [In] uint nHeight);
        [DispId(20)]
        void PlayD3DEnd([In] VE_PB_PlayEnd_Action ePlayEndAction);
        /// <summary>
        /// Each playback family has its own end call taking a VE_PB_PlayEnd_Action: PlayEnd here,
        /// PlayD3DEnd and PlayMEEnd for the other two.
        /// </summary>
        [DispId(0x15)]
        void PlayEnd([In] VE_PB_PlayEnd_Action ePlayEndAction);
        [DispId(0x16)]
        void PlayME();
        [DispId(0x17)]
        void PlayMEBegin([In, MarshalAs(UnmanagedType.BStr)] string szURIInfo, [In] uint nFrom, [In] bool bPlayRange, [In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int pCallerGraph, [In] uint dwConfig);
        [DispId(0x18)]
        void PlayMEEnd([In] VE_PB_PlayEnd_Action ePlayEndAction);
        [DispId(0x19)]
        void Previous();
        /// <summary>
        /// Scrub takes an unsigned frame number, while ScrubBegin and ScrubEnd take no arguments.
        /// </summary>
        [DispId(0x1a)]
        void Scrub([In] uint nScrubFrame);
        [DispId(0x1b)]
        void ScrubBegin();
        [DispId(0x1c)]
        void ScrubEnd();
        [DispId(0x1d)]
        void Seek([In] uint nPos);
        /// <summary>
        /// bStopFirst crosses as a VARIANT_BOOL like the other bool parameters on these interfaces.
        /// StopShuttle takes no arguments.
        /// </summary>
        [DispId(30)]
        void Shuttle([In] VE_PB_SPEED_RATIO eSpeed, [In] bool bStopFirst);
        [DispId(0x1f)]
        void StopShuttle();
    }
}
