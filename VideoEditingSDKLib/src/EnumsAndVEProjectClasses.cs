/*
 * Declares the integer value sets and the COM-backed classes that a .NET caller uses to drive a
 * native video-editing engine. Neither class has a managed body: every member is extern with
 * InternalCall under ComImport, so the runtime forwards each call to the COM object registered
 * under the class's GUID. Along the way it marshals strings as BSTRs and object arguments as
 * VARIANTs. VEProjectClass covers project editing, rendering to files, thumbnails, and frame and
 * audio extraction, and raises PreviewPBNotify through its event source interface;
 * VETextArrayClass presents a native collection as a .NET IList. The enums cross that boundary as
 * plain integers, so their numeric values, not their names, must match what the engine reads.
 */
namespace VideoEditingSDKLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Keys accepted by VEProjectClass.GetProperty and SetProperty. VE_PB_PlayEnd_Action reuses the
    /// VE_PPA_ prefix, but the two are separate types: VE_PPA_None and VE_PPA_PAUSE are both 0 and
    /// still need a cast to compare.
    /// </summary>
    public enum VE_Project_Property
    {
        VE_PPA_None = 0,
        VE_PPA_FrameType = 1,
        VE_PPA_DisplayRatio = 2
    }

    /// <summary>
    /// UNKNOWN is -1 rather than 0, so default(VE_AVESTYLE_PROJECT_TYPE), and any field of this
    /// type left unset, reads as SD rather than unknown.
    /// </summary>
    public enum VE_AVESTYLE_PROJECT_TYPE
    {
        VE_AVESTYLE_PROJECTTYPE_UNKNOWN = -1,
        VE_AVESTYLE_PROJECTTYPE_SD = 0,
        VE_AVESTYLE_PROJECTTYPE_HD = 1
    }

    /// <summary>
    /// Values are indices, not ratios: VE_DISPRATIO_16_9 is 2, not 16/9 or 1.77, so no arithmetic
    /// may rely on the numeric value.
    /// </summary>
    public enum VE_DisplayRatio
    {
        VE_DISPRATIO_1_1 = 0,
        VE_DISPRATIO_4_3 = 1,
        VE_DISPRATIO_16_9 = 2
    }

    public enum VE_FrameType
    {
        VE_FRAMETYPE_FRAMEBASE = 0,
        VE_FRAMETYPE_LOWER_FIELD = 1,
        VE_FRAMETYPE_UPPER_FIELD = 2
    }

    /// <summary>
    /// FCanCreate together with ComImport lets `new VEProjectClass()` create the COM object from
    /// the GUID. ClassInterfaceType.None exposes no class interface, so COM clients reach it only
    /// through the listed interfaces. The ComSourceInterfaces string is a null-separated list of
    /// event interface names ending in a double null.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("VideoEditingSDKLib._IVEProjectEvents\0\0"), Guid("C1981083-049E-4E71-8AA0-7775E6B5750A"), ClassInterface(ClassInterfaceType.None)]
    public class VEProjectClass : IVEProject, VEProject, _IVEProjectEvents_Event, ITimeLine
    {
        /// <summary>
        /// DispIds are the numbers that late-bound IDispatch callers use to find each method. They
        /// skip from 6 to 19, and changing any of them breaks callers that bind by number.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool BeginEdit();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSmartPackage();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CloseProject();
        /// <summary>
        /// For the duration of the call, the runtime copies the managed string into a BSTR and
        /// frees that BSTR afterwards.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateSoundFile([In, MarshalAs(UnmanagedType.BStr)] string szFileName);
        /// <summary>
        /// The only declared VE_Create_Video_Template member is VE_Create_Video_None (0), so any
        /// other template value reaches the engine only through a cast.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateVideoFile([In, MarshalAs(UnmanagedType.BStr)] string szFileName, [In] VE_Create_Video_Template eTemplate);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool EndEdit();
        /// <summary>
        /// The VARIANT the engine returns is unboxed into whatever managed type matches its variant
        /// type. Callers should therefore test the object's type before casting instead of assuming
        /// int.
        /// </summary>
        [DispId(19), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetProperty([In] VE_Project_Property eProjectProperty);
        /// <summary>
        /// The result is a 32-bit int labelled INT_PTR. The runtime applies no conversion or
        /// lifetime handling to whatever native value it carries.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)][return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
        public virtual extern int GetThumbnail([In] int nFrame, [In] uint nWidth, [In] uint nHeight);
        /// <summary>
        /// GetThumbnailBegin and GetThumbnailEnd take and return nothing, so any pairing with
        /// GetThumbnail lives in the COM object's own state, not in a handle passed between the
        /// calls.
        /// </summary>
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetThumbnailBegin();
        [DispId(22), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetThumbnailEnd();
        /// <summary>
        /// Read the size from the pnActualWidth, pnActualHeight, pnBitCount and pnBufferSize
        /// outputs rather than assuming the requested nWidth and nHeight. Reads through pBuffer
        /// must stay within pnBufferSize bytes.
        /// </summary>
        [DispId(23), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetThumbnailEx([In] int nFrame, [In] uint nWidth, [In] uint nHeight, out uint pnActualWidth, out uint pnActualHeight, out uint pnBitCount, out uint pnBufferSize, [ComAliasName("VideoEditingSDKLib.INT_PTR")] out int pBuffer);
        [DispId(24), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Open([In, MarshalAs(UnmanagedType.BStr)] string szFileName);
        [DispId(25), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OpenProject();
        [DispId(26), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.BStr)] string szFileName);
        /// <summary>
        /// nIndexFrame is unsigned, so a negative frame index cannot be expressed. eFormat selects
        /// between the two VE_IMAGE_FORMAT values.
        /// </summary>
        [DispId(27), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveAsStillImage([In, MarshalAs(UnmanagedType.BStr)] string szImageFileName, [In] uint nIndexFrame, [In] VE_IMAGE_FORMAT eFormat);
        /// <summary>
        /// The boxed value in pVar is marshaled to a VARIANT whose type follows the boxed managed
        /// type; for example, a boxed int goes as VT_I4 and a string as VT_BSTR.
        /// </summary>
        [DispId(28), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetProperty([In] VE_Project_Property eProjectProperty, [In, MarshalAs(UnmanagedType.Struct)] object pVar);
        [DispId(29), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRelinkFile([In, MarshalAs(UnmanagedType.BStr)] string szFileNameOrg, [In, MarshalAs(UnmanagedType.BStr)] string szFileNameNew);
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SmartPackage([In, MarshalAs(UnmanagedType.BStr)] string szPackagePath);
        /// <summary>
        /// The return is pointer-sized (nint), unlike the int values labelled INT_PTR elsewhere in
        /// this class. hInstance is the handle that GetAudioBegin produced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern nint GetAudio([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] uint dwStartSample, [In] uint dwSampleLength);
        /// <summary>
        /// The handle written to phInstance is the input that GetAudio and GetAudioEnd take.
        /// pIWaveFormat is passed as a COM interface pointer, not copied as a structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetAudioBegin([ComAliasName("VideoEditingSDKLib.INT_PTR")] out int phInstance, [In, MarshalAs(UnmanagedType.Interface)] WaveFormat pIWaveFormat, [In] bool bApplyFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetAudioEnd([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);
        /// <summary>
        /// hInstance comes from GetFrameBegin. ntmTime is unsigned, so a time before zero cannot be
        /// requested.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
        public virtual extern int GetFrame([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] uint ntmTime);
        /// <summary>
        /// The handle written to phInstance feeds GetFrame, GetFrameEx and GetFrameEnd. eTrackType
        /// is a plain int rather than an enum, so the compiler does not check its value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFrameBegin([ComAliasName("VideoEditingSDKLib.INT_PTR")] out int phInstance, [In] uint nWidth, [In] uint nHeight, [In] uint nBits, [In] int eTrackType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFrameEnd([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFrameEx([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] uint ntmTime, out uint pnActualWidth, out uint pnActualHeight, out uint pnBitCount, out uint pnBufferSize, [ComAliasName("VideoEditingSDKLib.INT_PTR")] out int pBuffer);
        /// <summary>
        /// Takes the handle from GetFrameFromActiveClipBegin. Both handle families are plain ints,
        /// so the types do not stop a handle from GetFrameBegin being passed here by mistake.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
        public virtual extern int GetFrameFromActiveClip([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] uint ntmTime);
        /// <summary>
        /// eRenderFlag declares only VE_RF_None (0). bDisableRenderCache is a separate switch
        /// passed unchanged to the engine.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFrameFromActiveClipBegin([ComAliasName("VideoEditingSDKLib.INT_PTR")] out int phInstance, [In] uint nWidth, [In] uint nHeight, [In] uint nBits, [In] VE_RENDER_FLAG eRenderFlag, [In] bool bDisableRenderCache);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFrameFromActiveClipEnd([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFrameFromActiveClipEx([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] uint ntmTime, out uint pnActualWidth, out uint pnActualHeight, out uint pnBitCount, out uint pnBufferSize, [ComAliasName("VideoEditingSDKLib.INT_PTR")] out int pBuffer);
        /// <summary>
        /// eTrackID is a raw int. The returned COM interface is wrapped in a runtime callable
        /// wrapper typed as ITrackBase.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITrackBase GetTrack([In] int eTrackID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSingleDominantSource([In] bool bVideo);
        /// <summary>
        /// The runtime supplies add and remove. Subscribing connects a sink for the event interface
        /// named in ComSourceInterfaces to the COM object, and removing the last handler
        /// disconnects it.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IVEProjectEvents_PreviewPBNotifyEventHandler PreviewPBNotify;
    }

    /// <summary>
    /// A COM collection exposed through IList and IEnumerable. It names no event source interface,
    /// so it raises no events.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("389D68B7-1FF1-4763-B866-9B1FEB9C789F")]
    public class VETextArrayClass : IVETextArray, VETextArray, IVETextEnumerator, System.Collections.IEnumerable, System.Collections.IList
    {
        /// <summary>
        /// The custom marshaler wraps the COM object's IEnumVARIANT as an IEnumerator, so foreach
        /// works over the array and yields each element as an object unboxed from a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Both accessors marshal the element as a VARIANT, so a value read back carries the
        /// managed type matching its variant type rather than the type that was stored.
        /// </summary>
        public virtual extern object this[[In] int index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)][param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Add and Contains marshal the value as a VARIANT, the same conversion the indexer uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Add([In, MarshalAs(UnmanagedType.Struct)] object value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Contains([In, MarshalAs(UnmanagedType.Struct)] object value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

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
        /// CopyTo, Count, SyncRoot and IsSynchronized are marked as runtime-provided code, unlike
        /// the plain InternalCall members above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CopyTo([In] System.Array array, [In] int index);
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
    /// BEGIN, PROGRESS and END use the same 0..2 layout as VE_MM_Notify, but the two are distinct
    /// types and need a cast to compare.
    /// </summary>
    public enum VE_AVE_Notify
    {
        VE_AVEN_BEGIN = 0,
        VE_AVEN_PROGRESS = 1,
        VE_AVEN_END = 2
    }

    /// <summary>
    /// UNKNOWN (0) and NONE (1) are distinct values, so default(VE_ClipType) is UNKNOWN, not NONE.
    /// </summary>
    public enum VE_ClipType
    {
        VE_MEDIATYPE_UNKNOWN = 0,
        VE_MEDIATYPE_NONE = 1,
        VE_MEDIATYPE_VIDEO = 2,
        VE_MEDIATYPE_IMAGE = 3,
        VE_MEDIATYPE_COLOR = 4,
        VE_MEDIATYPE_TITLE = 5,
        VE_MEDIATYPE_MUSIC = 6,
        VE_MEDIATYPE_TX = 7,
        VE_MEDIATYPE_FILTER = 8,
        VE_MEDIATYPE_SMARTSOUND = 9,
        VE_MEDIATYPE_VIRTUAL = 10
    }

    public enum VE_Cue_Mode
    {
        VE_CM_None = 0
    }

    public enum VE_D3D_MODE
    {
        VE_D3D_MODE_IND3SD3D = 0,
        VE_D3D_MODE_SAME_TO_D3DGRAPHICS = 1
    }

    public enum VE_DisplayMode
    {
        VE_DSM_NONE = 0,
        VE_DSM_FULL = 1,
        VE_DSM_DV = 2
    }

    /// <summary>
    /// Video, Image and Audio are single bits (1, 2, 4) and Unknown takes 0 implicitly. A combined
    /// value such as Video|Audio = 5 matches no single member.
    /// </summary>
    public enum VE_FileFormat
    {
        VE_FileFormat_Unknown,
        VE_FileFormat_Video = 1,
        VE_FileFormat_Image = 2,
        VE_FileFormat_Audio = 4
    }

    public enum VE_FileInformation
    {
        VE_FI_FileFormat = 0,
        VE_FI_VideoFormat = 1,
        VE_FI_VideoType = 2,
        VE_FI_VideoWidth = 3,
        VE_FI_VideoHeight = 4
    }

    /// <summary>
    /// Each group is bracketed by BEGIN and END aliases that share values with its first and last
    /// attributes, so BEGIN &lt;= a &lt;= END picks the group: ColorAdjust covers 1..5 and DeNoise
    /// covers 10..13.
    /// </summary>
    public enum VE_FilterEditor_Attrib
    {
        VE_FEA_None = 0,
        VE_FEA_ColorAdjust_BEGIN = 1,
        /// <summary>
        /// Because HUE shares the value 1 with ColorAdjust_BEGIN, ToString on 1 may return either
        /// name. A switch also cannot use both as case labels, since they are the same constant.
        /// </summary>
        VE_FEA_ColorAdjust_int_HUE = 1,
        VE_FEA_ColorAdjust_int_SATURATION = 2,
        VE_FEA_ColorAdjust_int_BRIGHTNESS = 3,
        VE_FEA_ColorAdjust_int_CONTRAST = 4,
        VE_FEA_ColorAdjust_int_GAMMA = 5,
        VE_FEA_ColorAdjust_END = 5,
        VE_FEA_WhiteBalance_BEGIN = 6,
        VE_FEA_WhiteBalance_int_TEMPERATURE = 6,
        VE_FEA_WhiteBalance_clr_WHITE_POINT = 7,
        VE_FEA_WhiteBalance_END = 7,
        VE_FEA_AntiShake_BEGIN = 8,
        VE_FEA_AntiShake_int_LEVEL = 8,
        VE_FEA_AntiShake_double_EnlargeScale = 9,
        VE_FEA_AntiShake_END = 9,
        VE_FEA_DeNoise_BEGIN = 10,
        VE_FEA_DeNoise_int_LEVEL = 10,
        VE_FEA_DeNoise_bool_Sharpness = 11,
        VE_FEA_DeNoise_int_Sharpness = 12,
        VE_FEA_DeNoise_int_SourceImgOpacity = 13,
        VE_FEA_DeNoise_END = 13
    }

    public enum VE_FilterEditor_AttribType
    {
        VE_FEAT_Unknown = 0,
        VE_FEAT_INT = 1,
        VE_FEAT_DOUBLE = 2,
        VE_FEAT_DWORD = 3,
        VE_FEAT_BOOL = 4,
        VE_FEAT_COLORREF = 5
    }

    /// <summary>
    /// VE_FEFT_ColorAdjust has no explicit value, so it takes 1, one more than VE_FEFT_None.
    /// </summary>
    public enum VE_FilterEditor_FilterType
    {
        VE_FEFT_None = 0,
        VE_FEFT_ColorAdjust,
        VE_FEFT_WhiteBalance = 2,
        VE_FEFT_AutoTone = 3,
        VE_FEFT_AntiShake = 4,
        VE_FEFT_DeNoise = 5
    }

    /// <summary>
    /// Values keep climbing across the categories, so an option value alone tells its category. For
    /// example, 12 falls in WhiteBalance_C4 (9..15) and is STYLE3.
    /// </summary>
    public enum VE_FilterEditor_Option
    {
        VE_FEO_Unknown = 0,
        VE_FEO_WhiteBalance_C1_BEGIN = 1,
        VE_FEO_WhiteBalance_C1_VIVID_COLOR = 1,
        VE_FEO_WhiteBalance_C1_NORMAL_COLOR = 2,
        VE_FEO_WhiteBalance_C1_END = 2,
        VE_FEO_WhiteBalance_C2_BEGIN = 3,
        VE_FEO_WhiteBalance_C2_WEAKER = 3,
        VE_FEO_WhiteBalance_C2_NORMAL = 4,
        VE_FEO_WhiteBalance_C2_STRONGER = 5,
        VE_FEO_WhiteBalance_C2_END = 5,
        VE_FEO_WhiteBalance_C3_BEGIN = 6,
        VE_FEO_WhiteBalance_C3_AUTOSEL = 6,
        VE_FEO_WhiteBalance_C3_USERSEL = 7,
        VE_FEO_WhiteBalance_C3_BY_TEMPERATURE = 8,
        VE_FEO_WhiteBalance_C3_END = 8,
        VE_FEO_WhiteBalance_C4_BEGIN = 9,
        VE_FEO_WhiteBalance_C4_STYLE_NONE = 9,
        VE_FEO_WhiteBalance_C4_STYLE1 = 10,
        VE_FEO_WhiteBalance_C4_STYLE2 = 11,
        VE_FEO_WhiteBalance_C4_STYLE3 = 12,
        VE_FEO_WhiteBalance_C4_STYLE4 = 13,
        VE_FEO_WhiteBalance_C4_STYLE5 = 14,
        VE_FEO_WhiteBalance_C4_STYLE6 = 15,
        VE_FEO_WhiteBalance_C4_END = 15,
        VE_FEO_AutoTone_C1_BEGIN = 16,
        VE_FEO_AutoTone_C1_BRIGHTEST = 16,
        VE_FEO_AutoTone_C1_BRIGHTER = 17,
        VE_FEO_AutoTone_C1_NORMAL = 18,
        VE_FEO_AutoTone_C1_DARKER = 19,
        VE_FEO_AutoTone_C1_DARKEST = 20,
        VE_FEO_AutoTone_C1_END = 20
    }

    /// <summary>
    /// The WhiteBalance categories 1..4 line up with the C1..C4 ranges of VE_FilterEditor_Option.
    /// The AutoTone range starts and ends at 5, a single category.
    /// </summary>
    public enum VE_FilterEditor_OptionCategory
    {
        VE_FEOC_None = 0,
        VE_FEOC_WhiteBalance_BEGIN = 1,
        VE_FEOC_WhiteBalance_C1_COLOR_INTENSITY = 1,
        VE_FEOC_WhiteBalance_C2_WB_SENSITIVITY = 2,
        VE_FEOC_WhiteBalance_C3_WHITE_POINT = 3,
        VE_FEOC_WhiteBalance_C4_STYLE = 4,
        VE_FEOC_WhiteBalance_END = 4,
        VE_FEOC_AutoTone_BEGIN = 5,
        VE_FEOC_AutoTone_C1_BRIGHTNESS = 5,
        VE_FEOC_AutoTone_END = 5
    }

    /// <summary>
    /// None is -1, so default(VE_FrameRate) is VE_FR_TV_NTSC, not None.
    /// </summary>
    public enum VE_FrameRate
    {
        VE_FR_None = -1,
        VE_FR_TV_NTSC = 0,
        VE_FR_TV_NTSC_DROP = 1,
        VE_FR_TV_PAL = 2,
        VE_FR_TV_FILM = 3,
        VE_FR_TV_NTSC_DOUBLE = 4,
        VE_FR_TV_PAL_DOUBLE = 5
    }

    /// <summary>
    /// None is -1, so an unset field reads as Keep_Aspect_Ratio (0).
    /// </summary>
    public enum VE_Image_Resample_Option
    {
        VE_IRO_None = -1,
        VE_IRO_Keep_Aspect_Ratio = 0,
        VE_IRO_Fit_To_Project_Size = 1,
        VE_IRO_Keep_Original_Size = 2,
        VE_IRO_Pan_And_Zoom = 3
    }

    public enum VE_MM_Notify
    {
        VE_MMN_BEGIN = 0,
        VE_MMN_PROGRESS = 1,
        VE_MMN_END = 2
    }

    public enum VE_Move_Direction
    {
        VE_MD_None = 0
    }

    public enum VE_OLY_TYPE
    {
        VE_OLYT_None = 0,
        VE_OLYT_MASK = 1,
        VE_OLYT_COLORKEY = 2,
        VE_OLYT_LUMAKEY = 3,
        VE_OLYT_CHROMAKEY = 4,
        VE_OLYT_BLUEKEY = 5
    }

    public enum VE_PB_D3D_Notify
    {
        VE_PBDN_SetD3DSurface = 0,
        VE_PBDN_DisplayFrame = 1
    }

    public enum VE_PB_Notify
    {
        VE_PBN_PLAYFRAME = 0,
        VE_PBN_STOP = 1,
        VE_PBN_PlayMEBegin_Ready = 2
    }

    public enum VE_PB_PlayEnd_Action
    {
        VE_PPA_PAUSE = 0,
        VE_PPA_STOP = 1
    }

    /// <summary>
    /// VE_PSR_None and VE_PSR_0 share 0. The other members are powers of two in both signs, so an
    /// int such as 3 casts without error but matches no member, and Enum.IsDefined returns false
    /// for it.
    /// </summary>
    public enum VE_PB_SPEED_RATIO
    {
        VE_PSR_None = 0,
        VE_PSR_N_32 = -32,
        VE_PSR_N_16 = -16,
        VE_PSR_N_8 = -8,
        VE_PSR_N_4 = -4,
        VE_PSR_N_2 = -2,
        VE_PSR_N_1 = -1,
        VE_PSR_0 = 0,
        VE_PSR_1 = 1,
        VE_PSR_2 = 2,
        VE_PSR_4 = 4,
        VE_PSR_8 = 8,
        VE_PSR_16 = 16,
        VE_PSR_32 = 32
    }

    /// <summary>
    /// None is -1, so default(VE_PB_Targe) is VE_PT_PREVIEW.
    /// </summary>
    public enum VE_PB_Targe
    {
        VE_PT_None = -1,
        VE_PT_PREVIEW = 0,
        VE_PT_DV = 1,
        VE_PT_PREVIEW_DV = 2,
        VE_PT_TV = 3
    }

    public enum VE_PL_MODE
    {
        VE_PM_None = -1,
        VE_PM_EFFECT = 0,
        VE_PM_VFILTER = 1,
        VE_PM_AFILTER = 2,
        VE_PM_TEXT_TYPE = 3,
        VE_PM_TEXT_ANIMATION = 4,
        VE_PM_TEXT = 5,
        VE_PM_VIDEO = 6,
        VE_PM_AUDIO = 7,
        VE_PM_IMAGE = 8,
        VE_PM_COLOR = 9,
        VE_PM_FLASH = 10,
        VE_PM_DECORATION = 11,
        VE_PM_MASK_FRAME = 12
    }

    public enum VE_PL_SORT_TYPE
    {
        VE_PST_None = -1,
        VE_PST_BY_NAME = 0,
        VE_PST_BY_DATE = 1
    }

    /// <summary>
    /// Only 0 and 4 are declared; values 1 to 3 cast without error but match no member.
    /// </summary>
    public enum VE_PlaybackConfig
    {
        VE_PBC_Mode_Normal = 0,
        VE_PBC_Mode_Smart_FF = 4
    }

    public enum VE_Project_Mode
    {
        VE_PRJ_MODE = 0,
        VE_CLIP_SELECT_MODE = 1
    }

    public enum VE_RENDER_FLAG
    {
        VE_RF_None = 0
    }

    /// <summary>
    /// Values are quarter-turn steps, not degrees: degrees = value * 90, so VE_RD_270 is 3 and
    /// gives 270. None (-1) falls outside that formula.
    /// </summary>
    public enum VE_RotateDegree
    {
        VE_RD_None = -1,
        VE_RD_0 = 0,
        VE_RD_90 = 1,
        VE_RD_180 = 2,
        VE_RD_270 = 3
    }

    public enum VE_SoftEdge_Mode
    {
        VE_SM_None = 0,
        VE_SM_SmallSoftEdge = 1,
        VE_SM_MediumSoftEdge = 2,
        VE_SM_LargeSoftEdge = 3
    }

    public enum VE_TVSystem
    {
        VE_TVS_NTSC = 0,
        VE_TVS_PAL = 1
    }

    /// <summary>
    /// Each option is its own bit, so options combine with bitwise OR. For example, KeepTxType |
    /// KeepBkgMusicList = 0x01 | 0x20 = 0x21 (33). Without [Flags], ToString shows such a
    /// combination as the number 33.
    /// </summary>
    public enum VE_AVEEXTRA_OPTION
    {
        VE_AVEEXTRA_OPTION_NoAction = 0,
        VE_AVEEXTRA_OPTION_KeepTxType = 1,
        VE_AVEEXTRA_OPTION_KeepTitleBeginContent = 2,
        VE_AVEEXTRA_OPTION_KeepTitleEndContent = 4,
        VE_AVEEXTRA_OPTION_KeepTitleUserClips = 8,
        VE_AVEEXTRA_OPTION_KeepVoiceUserClips = 0x10,
        VE_AVEEXTRA_OPTION_KeepBkgMusicList = 0x20,
        VE_AVEEXTRA_OPTION_KeepTitleBeginClip = 0x40,
        VE_AVEEXTRA_OPTION_KeepTitleEndClip = 0x80
    }

    public enum VE_AVESTYLE_FRAMERATE
    {
        VE_AVESTYLE_FRAMERATE_NTSC = 0,
        VE_AVESTYLE_FRAMERATE_PAL = 1
    }

    public enum VE_AVESTYLE_TYPE
    {
        VE_TYPE_GENERAL = 0,
        VE_TYPE_SSHOW = 1
    }

    /// <summary>
    /// These are sequential choices, not bits: SCENE_DETECTION (1) | AUTO_PANZOOM (3) gives 3, not
    /// SCENE_DETECTION_PANZOOM (4). Pick a combined member directly instead of OR-ing.
    /// </summary>
    public enum VE_AVEANALYZE_OPTION
    {
        VE_AVEANALYZE_OPTION_NO_ANAYZE = 0,
        VE_AVEANALYZE_OPTION_SCENE_DETECTION = 1,
        VE_AVEANALYZE_OPTION_AUTO_ANALYSIS = 2,
        VE_AVEANALYZE_OPTION_AUTO_PANZOOM = 3,
        VE_AVEANALYZE_OPTION_SCENE_DETECTION_PANZOOM = 4,
        VE_AVEANALYZE_OPTION_AUTO_ANALYSIS_PANZOOM = 5
    }

    /// <summary>
    /// Sequential values like VE_AVEANALYZE_OPTION, so only one option applies at a time and OR-ing
    /// two yields a different member.
    /// </summary>
    public enum VE_AVECONSTRUCT_OPTION
    {
        VE_AVECONSTRUCT_OPTION_NO_SYNC = 0,
        VE_AVECONSTRUCT_OPTION_SYNC_AUDIO = 1,
        VE_AVECONSTRUCT_OPTION_SYNC_VIDEO = 2,
        VE_AVECONSTRUCT_OPTION_SYNC_IMAGE = 3,
        VE_AVECONSTRUCT_OPTION_SYNC_IMAGE_AUDIO = 4,
        VE_AVECONSTRUCT_OPTION_SYNC_IMAGE_AUDIO_NO_REPEAT = 5
    }

    public enum VE_Create_Video_Template
    {
        VE_Create_Video_None = 0,
    }

    public enum VE_AUDIO_CHANNEL_LEVEL
    {
        VE_ACL_None = 0
    }

    public enum VE_Clip_Property
    {
        VE_CP_None = 0
    }

    /// <summary>
    /// The format SaveAsStillImage takes for its eFormat parameter; JPEG is 0, so it is also the
    /// default.
    /// </summary>
    public enum VE_IMAGE_FORMAT
    {
        VE_IMG_TYPE_JPEG = 0,
        VE_IMG_TYPE_BITMAP = 1
    }
}
