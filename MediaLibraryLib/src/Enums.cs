/*
 * Defines the integer codes that the COM media library and its managed callers exchange for event
 * kinds, states, filters, sorting, grouping, file formats and media attributes. Every member
 * carries an explicit value. The value, not the name, is what crosses the interop boundary, as
 * with the eType argument of each _IMedialibraryEvents callback. Changing or reusing a value
 * changes what the other side receives, so existing numbers must stay fixed and any new member
 * needs a value not already in use.
 */
namespace MediaLibraryLib
{
    /// <summary>
    /// Kind of change reported by ContainerChange, which also supplies a container id and a media
    /// id. Values fall in three contiguous bands: 0x0–0x6 for TYPE_EVENT_*, 0x7–0xC for
    /// TYPE_COLLECTION_* and 0xD–0xF for TYPE_SMARTCOLLECTION_*. No single offset maps the event
    /// band onto the collection band: ADD goes from 0x0 to 0x7, an offset of 7, but CONTENTCHANGE
    /// goes from 0x6 to 0xC, an offset of 6, because the collection band has no STATECHANGE.
    /// </summary>
    public enum _EContainerChangeEventType
    {
        TYPE_EVENT_ADD = 0x0,
        TYPE_EVENT_DELETE = 0x1,
        TYPE_EVENT_INFOCHANGE = 0x2,
        TYPE_EVENT_ADDITEM = 0x3,
        TYPE_EVENT_REMOVEITEM = 0x4,
        TYPE_EVENT_STATECHANGE = 0x5,
        TYPE_EVENT_CONTENTCHANGE = 0x6,
        TYPE_COLLECTION_ADD = 0x7,
        TYPE_COLLECTION_DELETE = 0x8,
        TYPE_COLLECTION_INFOCHANGE = 0x9,
        TYPE_COLLECTION_ADDITEM = 0xA,
        TYPE_COLLECTION_REMOVEITEM = 0xB,
        TYPE_COLLECTION_CONTENTCHANGE = 0xC,
        TYPE_SMARTCOLLECTION_ADD = 0xD,
        TYPE_SMARTCOLLECTION_DELETE = 0xE,
        TYPE_SMARTCOLLECTION_INFOCHANGE = 0xF
    }

    /// <summary>
    /// Three scan-mode codes, 0x0 to 0x2, with member names kept as they stand.
    /// </summary>
    public enum _EEventMode
    {
        EEM_SCAN_ALWAYS = 0x0,
        EEM_SCAN_ONCES = 0x1,
        EEM_SCAN_ITEM = 0x2
    }

    /// <summary>
    /// Shares values 0x0–0x2 (Normal, Hidden, Recycled) with _EMediaState, so those three states
    /// convert by casting through int. _EMediaState also has EMS_Replaced (3) and EMS_Removed (4),
    /// which have no counterpart here, so casting EMS_Removed yields an unnamed _EEventState of 4.
    /// </summary>
    public enum _EEventState
    {
        EES_Normal = 0x0,
        EES_Hidden = 0x1,
        EES_Recycled = 0x2
    }

    /// <summary>
    /// Two face-grouping choices: by name (0) or by number (1).
    /// </summary>
    public enum _EFaceGroupType
    {
        EFaceGroup_Name = 0x0,
        EFaceGroup_Number = 0x1
    }

    /// <summary>
    /// Kind of change reported by FaceTagChange together with a tag id. The layout is the same as
    /// _ETagChangeEventType (add 0, delete 1, info change 2), so one switch on the integer value
    /// covers both.
    /// </summary>
    public enum _EFaceTagChangeEventType
    {
        TYPE_FACETAG_ADD = 0x0,
        TYPE_FACETAG_DELETE = 0x1,
        TYPE_FACETAG_INFOCHANGE = 0x2
    }

    /// <summary>
    /// File-format codes run without gaps from MLE_MIO_FF_AVI (0x0) to MLE_MIO_FF_JPC (0x4D), 78
    /// members in all. Because there are no gaps, a code can index a 78-entry table directly; for
    /// example, MLE_MIO_FF_JPEG is 0x35, which is slot 53.
    /// </summary>
    public enum _EFileType
    {
        MLE_MIO_FF_AVI = 0x0,
        MLE_MIO_FF_QT = 0x1,
        MLE_MIO_FF_FLC = 0x2,
        MLE_MIO_FF_FLI = 0x3,
        MLE_MIO_FF_FLX = 0x4,
        MLE_MIO_FF_ISQ = 0x5,
        MLE_MIO_FF_VP = 0x6,
        MLE_MIO_FF_CG = 0x7,
        MLE_MIO_FF_WAVE = 0x8,
        MLE_MIO_FF_VGIF = 0x9,
        MLE_MIO_FF_DVM = 0xA,
        MLE_MIO_FF_MPEG = 0xB,
        MLE_MIO_FF_MPA = 0xC,
        MLE_MIO_FF_AIFF = 0xD,
        MLE_MIO_FF_AU = 0xE,
        MLE_MIO_FF_RVA = 0xF,
        MLE_MIO_FF_MP2 = 0x10,
        MLE_MIO_FF_WMV = 0x11,
        MLE_MIO_FF_VPSD = 0x12,
        MLE_MIO_FF_MP3 = 0x13,
        MLE_MIO_FF_DIF = 0x14,
        MLE_MIO_FF_WMA = 0x15,
        MLE_MIO_FF_C3D = 0x16,
        MLE_MIO_FF_HEURIS = 0x17,
        MLE_MIO_FF_FRAMEOUT = 0x18,
        MLE_MIO_FF_SWF = 0x19,
        MLE_MIO_FF_IPC = 0x1A,
        MLE_MIO_FF_MP4 = 0x1B,
        MLE_MIO_FF_CDA = 0x1C,
        MLE_MIO_FF_AC3 = 0x1D,
        MLE_MIO_FF_CCE = 0x1E,
        MLE_MIO_FF_3GP = 0x1F,
        MLE_MIO_FF_M4A = 0x20,
        MLE_MIO_FF_3G2 = 0x21,
        MLE_MIO_FF_DVRMS = 0x22,
        MLE_MIO_FF_LPCM = 0x23,
        MLE_MIO_FF_VSP = 0x24,
        MLE_MIO_FF_OGG = 0x25,
        MLE_MIO_FF_MSPVEPROJ = 0x26,
        MLE_MIO_FF_MNG = 0x27,
        MLE_MIO_FF_FLV = 0x28,
        MLE_MIO_FF_BMP = 0x29,
        MLE_MIO_FF_CLP = 0x2A,
        MLE_MIO_FF_CUR = 0x2B,
        MLE_MIO_FF_DCS = 0x2C,
        MLE_MIO_FF_EPS = 0x2D,
        MLE_MIO_FF_FAX = 0x2E,
        MLE_MIO_FF_FPX = 0x2F,
        MLE_MIO_FF_GIF = 0x30,
        MLE_MIO_FF_ICO = 0x31,
        MLE_MIO_FF_IFF = 0x32,
        MLE_MIO_FF_IMG = 0x33,
        MLE_MIO_FF_JP2 = 0x34,
        MLE_MIO_FF_JPEG = 0x35,
        MLE_MIO_FF_MAC = 0x36,
        MLE_MIO_FF_MSP = 0x37,
        MLE_MIO_FF_PCD = 0x38,
        MLE_MIO_FF_PCT = 0x39,
        MLE_MIO_FF_PCX = 0x3A,
        MLE_MIO_FF_PIC = 0x3B,
        MLE_MIO_FF_PNG = 0x3C,
        MLE_MIO_FF_PNM = 0x3D,
        MLE_MIO_FF_PRJ = 0x3E,
        MLE_MIO_FF_PSD = 0x3F,
        MLE_MIO_FF_PSP = 0x40,
        MLE_MIO_FF_PXR = 0x41,
        MLE_MIO_FF_RAS = 0x42,
        MLE_MIO_FF_RAW = 0x43,
        MLE_MIO_FF_SCT = 0x44,
        MLE_MIO_FF_SHG = 0x45,
        MLE_MIO_FF_TGA = 0x46,
        MLE_MIO_FF_TIFF = 0x47,
        MLE_MIO_FF_UFO = 0x48,
        MLE_MIO_FF_UFP = 0x49,
        MLE_MIO_FF_UFX = 0x4A,
        MLE_MIO_FF_WBM = 0x4B,
        MLE_MIO_FF_WMF = 0x4C,
        MLE_MIO_FF_JPC = 0x4D
    }

    /// <summary>
    /// Filter fields run without gaps from EFI_EventId (0x0) to EFI_MediaCount (0x17), 24 members.
    /// They cover event, collection, media, audio, date, size and count fields, and names are used
    /// exactly as declared.
    /// </summary>
    public enum _EFilterItem
    {
        EFI_EventId = 0x0,
        FFI_CollectionId = 0x1,
        EFI_SmartCollectionId = 0x2,
        EFI_MediaType = 0x3,
        EFI_MediaState = 0x4,
        EFI_MediaName = 0x5,
        EFI_MediaCaption = 0x6,
        EFI_MediaShootingDate = 0x7,
        EFI_MediaRating = 0x8,
        EFI_MediaTag = 0x9,
        EFI_FullTextSearch = 0xA,
        EFI_EventState = 0xB,
        EFI_MediaUri = 0xC,
        EFI_EventName = 0xD,
        EFI_AudioAritest = 0xE,
        EFI_AudioAlbum = 0xF,
        EFI_AudioGenre = 0x10,
        EFI_AudioComposer = 0x11,
        EFI_AudioTitle = 0x12,
        EFI_CreateDate = 0x13,
        EFI_ModifiedDate = 0x14,
        EFI_FileSize = 0x15,
        EFI_CollectionName = 0x16,
        EFI_MediaCount = 0x17
    }

    /// <summary>
    /// Two modes, EFM_AND (0) and EFM_ANY (1); 0 is also the value a default-initialized
    /// _EFilterMode takes.
    /// </summary>
    public enum _EFilterMode
    {
        EFM_AND = 0x0,
        EFM_ANY = 0x1
    }

    /// <summary>
    /// Ten comparison operators, 0x0 to 0x9. Equality tests come first (0–1), then text tests
    /// (CONTAINS through ENDWITH, 2–5), then ordering, range and set tests (6–9).
    /// </summary>
    public enum _EFilterOperator
    {
        EFO_IS = 0x0,
        EFO_ISNOT = 0x1,
        EFO_CONTAINS = 0x2,
        EFO_DOESNOTCONTAIN = 0x3,
        EFO_STARTWITH = 0x4,
        EFO_ENDWITH = 0x5,
        EFO_LESSTHAN = 0x6,
        EFO_GREATERTHAN = 0x7,
        EFO_WITHIN = 0x8,
        EFO_IN = 0x9
    }

    /// <summary>
    /// Passed to mediaQuery.getMediaItemGroups. Codes 0–2 are calendar grouping from year down to
    /// day, 3 groups by event and 4 groups by rating.
    /// </summary>
    public enum _EGroupType
    {
        ECalendar_Year = 0x0,
        ECalendar_Month = 0x1,
        ECalendar_Day = 0x2,
        EGroup_Event = 0x3,
        EGroup_Rating = 0x4
    }

    /// <summary>
    /// Attribute selector that runs without gaps from 0x0 to 0x56, 87 members. EXIF fields take
    /// 0x2–0x2F and IPTC fields take 0x30–0x3F. People, audio, video, date, description and access
    /// attributes follow from 0x40 up to EMedia_BlackBox at 0x56.
    /// </summary>
    public enum _EMediaAttrib
    {
        EMedia_MediaFormat = 0x0,
        EMedia_BitsPerPixel = 0x1,
        EMedia_EXIFMake = 0x2,
        EMedia_EXIFModel = 0x3,
        EMedia_EXIFSoftWare = 0x4,
        EMedia_EXIFDate = 0x5,
        EMedia_EXIFDateTimeOriginal = 0x6,
        EMedia_EXIFDateTimeDigitized = 0x7,
        EMedia_EXIFOrinetation = 0x8,
        EMedia_EXIFResolutionUnit = 0x9,
        EMedia_EXIFYCbCrPositioning = 0xA,
        EMedia_EXIFExposureProgram = 0xB,
        EMedia_EXIFISOSpeedRatings = 0xC,
        EMedia_EXIFMeteringMode = 0xD,
        EMedia_EXIFFlash = 0xE,
        EMedia_EXIFColorSpace = 0xF,
        EMedia_EXIFFocalLengthln35 = 0x10,
        EMedia_EXIFExposureMode = 0x11,
        EMedia_EXIFWhiteBalance = 0x12,
        EMedia_EXIFSceneCaptureType = 0x13,
        EMedia_EXIFSensingMethod = 0x14,
        EMedia_EXIFContrast = 0x15,
        EMedia_EXIFSaturation = 0x16,
        EMedia_EXIFSharpness = 0x17,
        EMedia_EXIFsubjDistanceRange = 0x18,
        EMedia_EXIFXResolution = 0x19,
        EMedia_EXIFYResolution = 0x1A,
        EMedia_EXIFExposureTime = 0x1B,
        EMedia_EXIFFnumber = 0x1C,
        EMedia_EXIFCompressedBPP = 0x1D,
        EMedia_EXIFAperture = 0x1E,
        EMedia_EXIFMaxAperture = 0x1F,
        EMedia_EXIFFocalLenth = 0x20,
        EMedia_EXIFFocalXRes = 0x21,
        EMedia_EXIFFocalYRes = 0x22,
        EMedia_EXIFExposureIndex = 0x23,
        EMedia_EXIFDigitalZoomRatio = 0x24,
        EMedia_EXIFShutterSpeed = 0x25,
        EMedia_EXIFExposureBias = 0x26,
        EMedia_EXIFOffset = 0x27,
        EMedia_EXIFImgHeight = 0x28,
        EMedia_EXIFImgWidth = 0x29,
        EMedia_EXIFInteropOffset = 0x2A,
        EMedia_EXIFVersion = 0x2B,
        EMedia_EXIFComponentConfig = 0x2C,
        EMedia_EXIFUserComment = 0x2D,
        EMedia_EXIFFPXVersion = 0x2E,
        EMedia_EXIFFileSource = 0x2F,
        EMedia_IPTCCity = 0x30,
        EMedia_IPTCState = 0x31,
        EMedia_IPTCCountry = 0x32,
        EMedia_IPTCCredit = 0x33,
        EMedia_IPTCSource = 0x34,
        EMedia_IPTCObjectName = 0x35,
        EMedia_IPTCHeadline = 0x36,
        EMedia_IPTCDescWriter = 0x37,
        EMedia_IPTCInstruction = 0x38,
        EMedia_IPTCTransRef = 0x39,
        EMedia_IPTCUrgency = 0x3A,
        EMedia_IPTCCaption = 0x3B,
        EMedia_IPTCByLine = 0x3C,
        EMedia_IPTCByLineTitle = 0x3D,
        EMedia_IPTCDateCreated = 0x3E,
        EMedia_IPTCCopyRight = 0x3F,
        EMedia_NumberOfPeople = 0x40,
        EMedia_RatioOfPeople = 0x41,
        EMedia_AreaOfIdenPeople = 0x42,
        EMedia_AudioChannel = 0x43,
        EMedia_AudioSampleRate = 0x44,
        EMedia_AudioDuration = 0x45,
        EMedia_Artist = 0x46,
        EMedia_Album = 0x47,
        EMedia_Genre = 0x48,
        EMedia_Composer = 0x49,
        EMedia_VideoFrameRate = 0x4A,
        EMedia_AspectRatioX = 0x4B,
        EMedia_AspectRatioY = 0x4C,
        EMedia_VideoBitRate = 0x4D,
        EMedia_TVSystem = 0x4E,
        EMedia_CreationDate = 0x4F,
        EMedia_ModificationDate = 0x50,
        EMedia_MarkInTime = 0x51,
        EMedia_MarkOutTime = 0x52,
        EMedia_Description = 0x53,
        EMedia_AccessCount = 0x54,
        EMedia_LastAccessTime = 0x55,
        EMedia_BlackBox = 0x56
    }

    /// <summary>
    /// Kind of result reported by the MediaCatalog callback, alongside the file URI, the two ids
    /// and the current and total counts.
    /// </summary>
    public enum _EMediaCatalogEventType
    {
        TYPE_MEDIA_CATALOGITEM = 0x0,
        TYPE_MEDIA_UNRECOGNIZE = 0x1,
        TYPE_MEDIA_NOTEXIST = 0x2
    }

    /// <summary>
    /// Kind of change reported by MediaChange together with a media id.
    /// </summary>
    public enum _EMediaChangeEventType
    {
        TYPE_MEDIA_STATECHANGE = 0x0,
        TYPE_MEDIA_SRCCHANGE = 0x1,
        TYPE_MEDIA_TAGCHANGE = 0x2,
        TYPE_MEDIA_INFOCHANGE = 0x3,
        TYPE_MEDIA_TRANSCODEPROGRESS = 0x4
    }

    /// <summary>
    /// Per-item media state. Values 0–2 match _EEventState, and 3 and 4 exist only here.
    /// </summary>
    public enum _EMediaState
    {
        EMS_Normal = 0x0,
        EMS_Hidden = 0x1,
        EMS_Recycled = 0x2,
        EMS_Replaced = 0x3,
        EMS_Removed = 0x4
    }

    /// <summary>
    /// Passed to mediaItemReader.getCount to choose which media kind is counted; codes run from
    /// EMT_Image (0) to EMT_Virtual (4).
    /// </summary>
    public enum _EMediaType
    {
        EMT_Image = 0x0,
        EMT_Video = 0x1,
        EMT_Audio = 0x2,
        EMT_Project = 0x3,
        EMT_Virtual = 0x4
    }

    /// <summary>
    /// The code times 90 gives the rotation in the member name: ERS_270 is 3, and 3 × 90 = 270,
    /// while ERS_None is 0.
    /// </summary>
    public enum _ERotateState
    {
        ERS_None = 0x0,
        ERS_90 = 0x1,
        ERS_180 = 0x2,
        ERS_270 = 0x3
    }

    /// <summary>
    /// Sort-key codes 0x0 to 0xC. ESI_Manual is 0, so a default-initialized _ESortItem means manual
    /// order, just as a default _ESortOrder means ESO_Ascending.
    /// </summary>
    public enum _ESortItem
    {
        ESI_Manual = 0x0,
        ESI_DateTaken = 0x1,
        ESI_Rating = 0x2,
        ESI_LastAccessTime = 0x3,
        ESI_Filename = 0x4,
        ESI_FilePath = 0x5,
        ESI_FileSize = 0x6,
        ESI_FileFormat = 0x7,
        ESI_ModificationDate = 0x8,
        ESI_Event_CreationDate = 0x9,
        ESI_Collection_DisplayOrder = 0xA,
        ESI_CollectionName = 0xB,
        ESI_TagName = 0xC
    }

    public enum _ESortOrder
    {
        ESO_Ascending = 0x0,
        ESO_Descending = 0x1
    }

    /// <summary>
    /// Component is 0, so it is what an uninitialized _ETVSystem holds.
    /// </summary>
    public enum _ETVSystem
    {
        Component = 0x0,
        NTSC = 0x1,
        PAL = 0x2
    }

    /// <summary>
    /// Kind of change reported by TagChange together with a tag id.
    /// </summary>
    public enum _ETagChangeEventType
    {
        TYPE_TAG_ADD = 0x0,
        TYPE_TAG_DELETE = 0x1,
        TYPE_TAG_INFOCHANGE = 0x2
    }

    /// <summary>
    /// Video codec codes 0x0 to 0x5.
    /// </summary>
    public enum _EVideoType
    {
        Video_MPEG1 = 0x0,
        Video_MPEG2 = 0x1,
        Video_MPEG4 = 0x2,
        Video_H264 = 0x3,
        Video_H263 = 0x4,
        Video_MJPEG = 0x5
    }
}
