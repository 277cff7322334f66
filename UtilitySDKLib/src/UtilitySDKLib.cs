/*
 * Declares a native COM utility library to the .NET runtime so that managed code can call it
 * through imported interfaces and classes, whose extern members the COM object carries out.
 * IUtilitySDK classifies media files, reports component versions, converts between time codes and
 * frame indexes, handles customized profiles and video save data, and checks codec capabilities,
 * while IPHDSDKErrorHandling and its class report error details as numbers and strings. The enums
 * name integer values that several of these calls take or return. Two sealed sink helpers receive
 * event calls and forward each one to a public delegate field, returning 0 or doing nothing when
 * that field is null.
 */
namespace UtilitySDKLib {
    
    
    /// <summary>
    ///  _IUtilitySDKEvents_SinkHelper class
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public sealed class _IUtilitySDKEvents_SinkHelper : _IUtilitySDKEvents {
        /// <summary>
        ///  Function OnRetrieveTimeCodeProgress
        /// </summary>
        public _IUtilitySDKEvents_OnRetrieveTimeCodeProgressEventHandler m_OnRetrieveTimeCodeProgressDelegate ;
        
        /// <summary>
        ///  Function OnRetrieveTimeCodeProgress
        /// </summary>
        /// <param name="varSource">object</param>
        /// <param name="nProgress">int</param>
        /// <param name="nTotal">int</param>
        public int OnRetrieveTimeCodeProgress(object varSource, int nProgress, int nTotal) {
            // The handler field is public and may be null, so it is checked before each call; this
            // test is what lets the helper receive events before any handler is attached.
            if ((this.m_OnRetrieveTimeCodeProgressDelegate != null)) {
                // The handler's own int goes back unchanged to whoever raised the event, so the
                // handler alone decides the reply; varSource is passed through as an object with
                // no type check or conversion here.
                return this.m_OnRetrieveTimeCodeProgressDelegate(varSource, nProgress, nTotal);
            }
            // With no handler attached the progress call is still answered, with 0; for example, a
            // call with nProgress 5 and nTotal 10 returns 0 and neither number is read.
            return 0;
        }
        
        /// <summary>
        ///  Unmanaged pointer and events helper methods, fields and properties.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Constructor for the sink helper.
        /// </summary>
        internal _IUtilitySDKEvents_SinkHelper() {
            // The constructor is internal, so only code in this assembly can create the helper;
            // the cookie starts at 0 and nothing in this class changes it, so any other value in
            // the public field was written by code holding a reference to the helper.
            this.m_dwCookie = 0;
            // Starting with a null handler means OnRetrieveTimeCodeProgress returns 0 until a
            // delegate is stored in the field.
            this.m_OnRetrieveTimeCodeProgressDelegate = null;
        }
    }

    // UtilitySDKLib.UT_TimeBase
    public enum UT_TimeBase
    {
        /// <summary>
        /// This is the only negative member and the only one outside the contiguous run 0 to 5;
        /// default(UT_TimeBase) is UT_TV_NTSC, not this value, so a field of this type left
        /// unassigned reads as UT_TV_NTSC rather than UT_TV_NULL.
        /// </summary>
        UT_TV_NULL = -1,
        /// <summary>
        /// Values of this type are passed as enTimeBase to both ConvertToFrameIndexByTimeCode and
        /// ConvertToTimeCodeByFrameIndex; casting an int outside -1 to 5 to this type does not
        /// throw, so the native side receives whatever number was given.
        /// </summary>
        UT_TV_NTSC = 0,
        UT_TV_NTSC_DROP = 1,
        UT_TV_PAL = 2,
        UT_TV_FILM = 3,
        UT_TV_NTSC_DOUBLE = 4,
        UT_TV_PAL_DOUBLE = 5
    }

    // UtilitySDKLib.UT_GetFileInfoFlag
    public enum UT_GetFileInfoFlag
    {
        /// <summary>
        /// No shown signature takes this enum; the dwFlag parameters of IsVideo, IsAudio and
        /// IsVideoAudio are uint, so passing a member there needs an explicit cast such as
        /// (uint)UT_GetFileInfoFlag.UT_GFI_PB_INFO, which yields 1.
        /// </summary>
        UT_GFI_DEFAULT = 0,
        UT_GFI_PB_INFO = 1,
        /// <summary>
        /// Values 1 and 2 are distinct single bits, so OR-ing them gives 3, which has no name here;
        /// without a Flags attribute, ToString on that value returns "3".
        /// </summary>
        UT_GFI_EXT_ONLY = 2
    }

    // UtilitySDKLib.UT_MP4FrameRateIndex
    public enum UT_MP4FrameRateIndex
    {
        /// <summary>
        /// Values are positions in a list from 0 to 19, not rates; converting a member to int
        /// yields its index, for example UT_MP4_FRAMERATE_25000 gives 2, so any figure has to be
        /// read from the member name.
        /// </summary>
        UT_MP4_FRAMERATE_30000 = 0,
        UT_MP4_FRAMERATE_29970 = 1,
        UT_MP4_FRAMERATE_25000 = 2,
        UT_MP4_FRAMERATE_24000 = 3,
        UT_MP4_FRAMERATE_23976 = 4,
        UT_MP4_FRAMERATE_15000 = 5,
        UT_MP4_FRAMERATE_14000 = 6,
        UT_MP4_FRAMERATE_13000 = 7,
        UT_MP4_FRAMERATE_12000 = 8,
        UT_MP4_FRAMERATE_11000 = 9,
        UT_MP4_FRAMERATE_10000 = 10,
        UT_MP4_FRAMERATE_9000 = 11,
        UT_MP4_FRAMERATE_8000 = 12,
        UT_MP4_FRAMERATE_7000 = 13,
        UT_MP4_FRAMERATE_6000 = 14,
        UT_MP4_FRAMERATE_5000 = 15,
        UT_MP4_FRAMERATE_4000 = 16,
        UT_MP4_FRAMERATE_3000 = 17,
        UT_MP4_FRAMERATE_2000 = 18,
        /// <summary>
        /// The last index is 19, giving 20 members in all, and the figures in the names strictly
        /// decrease down the list, so a larger index names a smaller figure.
        /// </summary>
        UT_MP4_FRAMERATE_1000 = 19
    }

    // UtilitySDKLib.UT_MP4FrameSizeIndex
    public enum UT_MP4FrameSizeIndex
    {
        /// <summary>
        /// As with the frame rate list, the value is a list position: UT_MP4_FRAMESIZE_320x240
        /// converts to 4, not to any dimension, so width and height come only from the member name.
        /// </summary>
        UT_MP4_FRAMESIZE_128x96 = 0,
        UT_MP4_FRAMESIZE_176x144 = 1,
        UT_MP4_FRAMESIZE_192x144 = 2,
        UT_MP4_FRAMESIZE_320x176 = 3,
        UT_MP4_FRAMESIZE_320x240 = 4,
        UT_MP4_FRAMESIZE_352x240 = 5,
        UT_MP4_FRAMESIZE_352x288 = 6,
        UT_MP4_FRAMESIZE_352x480 = 7,
        UT_MP4_FRAMESIZE_352x576 = 8,
        UT_MP4_FRAMESIZE_368x208 = 9,
        UT_MP4_FRAMESIZE_480x480 = 10,
        UT_MP4_FRAMESIZE_480x576 = 11,
        UT_MP4_FRAMESIZE_640x480 = 12,
        UT_MP4_FRAMESIZE_704x480 = 13,
        UT_MP4_FRAMESIZE_704x576 = 14,
        UT_MP4_FRAMESIZE_720x480 = 15,
        /// <summary>
        /// The 17 members, 0 to 16, are sorted by the first figure in the name and then by the
        /// second, e.g. 704x480 (13) before 704x576 (14) before 720x480 (15); an int outside 0 to
        /// 16 cast to this type has no name.
        /// </summary>
        UT_MP4_FRAMESIZE_720x576 = 16
    }

    // UtilitySDKLib.UT_DisplayAspectRatio
    public enum UT_DisplayAspectRatio
    {
        /// <summary>
        /// GetDisplayAspectRatio returns this type; UT_DAR_NONE is 0 and therefore also
        /// default(UT_DisplayAspectRatio), so an unassigned field of this type compares equal to
        /// UT_DAR_NONE.
        /// </summary>
        UT_DAR_NONE = 0,
        UT_DAR_SQUARE = 1,
        UT_DAR_4_3 = 2,
        /// <summary>
        /// Any returned number above 3 still converts without error;
        /// Enum.IsDefined(typeof(UT_DisplayAspectRatio), 4) returns false, which is how an unnamed
        /// value can be told apart from a listed ratio.
        /// </summary>
        UT_DAR_16_9 = 3
    }

    // UtilitySDKLib.UT_CodecCapabilityType
    public enum UT_CodecCapabilityType
    {
        /// <summary>
        /// CheckCodecCapability takes this type and returns a bool; numbering starts at 1, so
        /// default(UT_CodecCapabilityType), which is 0, matches no member, and a field of this type
        /// left unassigned holds that unnamed value.
        /// </summary>
        UT_CODEC_CAP_TYPE_CUDA_H264_ENCODE = 1,
        UT_CODEC_CAP_TYPE_CUDA_H264_DECODE = 2,
        UT_CODEC_CAP_TYPE_CUDA_MP2V_ENCODE = 3,
        UT_CODEC_CAP_TYPE_CUDA_MP2V_DECODE = 4,
        /// <summary>
        /// Members 1 through 5 are contiguous, and since CheckCodecCapability takes a single value
        /// and returns one bool, checking every named capability takes five separate calls.
        /// </summary>
        UT_CODEC_CAP_TYPE_CUDA_SUPER_RESOLUTION = 5
    }

    // UtilitySDKLib.ExecuteModelType
    public enum ExecuteModelType
    {
        /// <summary>
        /// Zero is EMT_Default, which is also what default(ExecuteModelType) and every element of a
        /// newly created array of this type hold.
        /// </summary>
        EMT_Default = 0,
        EMT_Thread_Sync = 1,
        EMT_Thread_ASync = 2
    }

    // UtilitySDKLib.PHDSDKFuncID
    public enum PHDSDKFuncID
    {
        /// <summary>
        /// None is 0, so default(PHDSDKFuncID) is None; every other member is named as an
        /// interface, an underscore and a member, e.g. IUtilitySDK_IsImage, whose interface and
        /// method both appear in this file.
        /// </summary>
        None = 0,
        /// <summary>
        /// IDs are assigned per method and per property accessor, so a property with a getter and a
        /// setter takes two numbers, e.g. IList_get_Item (6) and IList_putref_Item (7).
        /// </summary>
        IEnumVARIANT_Next = 1,
        IEnumVARIANT_Skip = 2,
        IEnumVARIANT_Reset = 3,
        IEnumVARIANT_Clone = 4,
        IEnumerable_GetEnumerator = 5,
        IList_get_Item = 6,
        IList_putref_Item = 7,
        IList_Add = 8,
        IList_Contains = 9,
        IList_Clear = 10,
        IList_get_IsReadOnly = 11,
        IList_get_IsFixedSize = 12,
        IList_IndexOf = 13,
        IList_Insert = 14,
        IList_Remove = 15,
        IList_RemoveAt = 16,
        ICollection_CopyTo = 17,
        ICollection_get_Count = 18,
        ICollection_get_SyncRoot = 19,
        ICollection_get_IsSynchronized = 20,
        /// <summary>
        /// The same accessor split applies here: get_Mode is 21 and put_Mode is 22.
        /// </summary>
        IExecuteModel_get_Mode = 21,
        IExecuteModel_put_Mode = 22,
        ISingletonCollection_get_ExecuteModel = 23,
        ISingletonCollection_get_UtilitySDK = 24,
        ISingletonCollection_get_PHDSDKErrorHandling = 25,
        /// <summary>
        /// The IUtilitySDK entries 26 to 42 follow the DispId order of IUtilitySDK shifted by 25:
        /// IsImage has DispId 1 and ID 26, Init has DispId 4 and ID 29, and CheckCodecCapability
        /// has DispId 17 and ID 42.
        /// </summary>
        IUtilitySDK_IsImage = 26,
        IUtilitySDK_IsVideo = 27,
        IUtilitySDK_GetPHDSDKFileVersion = 28,
        IUtilitySDK_Init = 29,
        IUtilitySDK_IsAudio = 30,
        IUtilitySDK_IsVideoAudio = 31,
        IUtilitySDK_GetVIOFileVersion = 32,
        IUtilitySDK_ConvertToFrameIndexByTimeCode = 33,
        IUtilitySDK_ConvertToTimeCodeByFrameIndex = 34,
        IUtilitySDK_GetDisplayAspectRatio = 35,
        IUtilitySDK_AccLoadApp = 36,
        IUtilitySDK_InitCustomizedProfile = 37,
        IUtilitySDK_SetCustomizedProfile = 38,
        IUtilitySDK_ApplyCustomizedProfile = 39,
        IUtilitySDK_FreeCustomizedProfile = 40,
        IUtilitySDK_FreeVideoSaveData = 41,
        IUtilitySDK_CheckCodecCapability = 42,
        /// <summary>
        /// The four error-handling IDs 43 to 46 follow the DispIds 1 to 4 of IPHDSDKErrorHandling
        /// in the same order, shifted by 42: GetLastError is 1 and 43, GetLastErrorPosition is 4
        /// and 46.
        /// </summary>
        IPHDSDKErrorHandling_GetLastError = 43,
        IPHDSDKErrorHandling_GetLastErrorCode = 44,
        IPHDSDKErrorHandling_GetLastErrorDescription = 45,
        IPHDSDKErrorHandling_GetLastErrorPosition = 46,
        /// <summary>
        /// RetrieveUPDFileTimecode has DispId 18 but ID 47, after the error-handling entries rather
        /// than at 43, so the IUtilitySDK IDs do not form one contiguous range; a test by range
        /// such as 26 to 42 leaves this member out.
        /// </summary>
        IUtilitySDK_RetrieveUPDFileTimecode = 47
    }
    
    // UtilitySDKLib.PHDSDKErrorCode
    public enum PHDSDKErrorCode
    {
        /// <summary>
        /// Error codes arrive as plain int from GetLastErrorCode, from GetLastError's pnErrorCode
        /// and from the nErrorCode argument of OnException, so they need a cast to be compared with
        /// these members; zero is PHDSDK_E_NONE and is also default(PHDSDKErrorCode).
        /// </summary>
        PHDSDK_E_NONE = 0,
        PHDSDK_E_OUT_OF_MEMORY = 1,
        PHDSDK_E_NULL_OBJECT = 2,
        PHDSDK_E_UNEXPECTED_ERROR = 3,
        PHDSDK_E_SERVICE_NOT_FOUND = 4,
        PHDSDK_E_FAIL_TO_GET_FILENAME = 5,
        PHDSDK_E_FILE_NOT_FOUND = 6,
        PHDSDK_E_COMPONENT_NOT_FOUND = 7,
        PHDSDK_E_FUNCTION_NOT_IMPLEMENTED = 8,
        PHDSDK_E_ACCESS_DENIED = 9,
        PHDSDK_E_INVALIDARG = 10,
        PHDSDK_E_BUFFER_NOT_ENOUGH = 11,
        PHDSDK_E_OBJECT_NOT_FOUND = 12,
        PHDSDK_E_WRONG_PARENT = 13,
        PHDSDK_E_OVER_MAX_PATH = 14,
        PHDSDK_E_INVALID_PRECONDITION = 15,
        PHDSDK_E_DLL_INIT_FAILED = 16,
        PHDSDK_E_INTERNAL_ERROR = 17,
        PHDSDK_E_OBJECT_ALREADY_EXIST = 18,
        PHDSDK_E_WRITE_FILE_DATA_ERROR = 19,
        PHDSDK_E_READ_FILE_DATA_ERROR = 20,
        PHDSDK_E_CREATE_FILE_ERROR = 21,
        PHDSDK_E_OPEN_FILE_ERROR = 22,
        PHDSDK_E_UNSUPPORTED_FORMAT = 23,
        PHDSDK_E_CONVERT_BUFFER_TYPE_FAIL = 24,
        PHDSDK_E_EMPTY_GUID = 25,
        PHDSDK_E_NO_MORE_DATA = 26,
        PHDSDK_E_FILE_CORRUPTED = 27,
        PHDSDK_E_PROXY_NOT_FOUND = 28,
        PHDSDK_E_VALUE_OUF_OF_RANGE = 29,
        PHDSDK_E_MERGE_BUFFER_FAIL = 30,
        PHDSDK_E_RESIZE_BUFFER_FAIL = 31,
        PHDSDK_E_APPLY_FRAME_OBJECT_FAIL = 32,
        PHDSDK_E_APPLY_DISPLAY_SETTINGS_FAIL = 33,
        PHDSDK_E_FAIL_TO_NOTIFY = 34,
        PHDSDK_E_FUNCTION_REENTRANCE = 35,
        PHDSDK_E_USER_ABORT = 36,
        PHDSDK_E_MEDIA_FILE_IS_INVALID = 37,
        PHDSDK_E_VIO_PACK_SAVEDATA_ERROR = 38,
        PHDSDK_E_VIO_UNPACK_SAVEDATA_ERROR = 39,
        PHDSDK_E_GET_VIO_SETTINGS_ERROR = 40,
        PHDSDK_E_CLEAR_VIO_SAVEDATA_ERROR = 41,
        PHDSDK_E_COPY_VIO_SAVEDATA_ERROR = 42,
        /// <summary>
        /// Codes 0 through 43 are contiguous; a cast from any int never throws, so
        /// (PHDSDKErrorCode)44 is a valid value whose ToString returns "44" because no member has
        /// that number.
        /// </summary>
        PHDSDK_E_UPDATE_VIO_SAVEDATA_ERROR = 43,
        /// <summary>
        /// This equals 0x10000000, that is 2 to the 28th, far above the listed range 0 to 43, so
        /// any code at or above it differs from every other member.
        /// </summary>
        PHDSDK_E_USER_BASE = 268435456
    }


    /// <summary>
    ///  _IExecuteModelEvents_SinkHelper class
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public sealed class _IExecuteModelEvents_SinkHelper : _IExecuteModelEvents {
        /// <summary>
        ///  Function OnException
        /// </summary>
        public _IExecuteModelEvents_OnExceptionEventHandler m_OnExceptionDelegate ;
        
        /// <summary>
        ///  Function OnException
        /// </summary>
        /// <param name="funcID">UtilitySDKLib.PHDSDKFuncID</param>
        /// <param name="nErrorCode">int</param>
        public void OnException(PHDSDKFuncID funcID, int nErrorCode) {
            // The public handler is tested for null before the call, so an event raised before a
            // handler is stored is ignored instead of failing.
            if ((this.m_OnExceptionDelegate != null)) {
                // The func ID and int code go to the handler unchanged; the method returns void,
                // so nothing the handler computes reaches the caller, and an exception thrown by
                // the handler propagates out of this method.
                this.m_OnExceptionDelegate(funcID, nErrorCode);
            }
            else {
                // Returning here has the same effect as reaching the end of the method: when no
                // handler is stored, the event is dropped.
                return;
            }
        }
        
        /// <summary>
        ///  Unmanaged pointer and events helper methods, fields and properties.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Constructor for the sink helper.
        /// </summary>
        internal _IExecuteModelEvents_SinkHelper() {
            // The constructor is internal, as with the other helpers, and the cookie starts at 0;
            // nothing in this class changes it afterwards.
            this.m_dwCookie = 0;
            // A null handler at construction makes OnException do nothing until a delegate is
            // assigned to the public field.
            this.m_OnExceptionDelegate = null;
        }
    }


    /// <summary>
    ///  _IPHDSDKErrorHandlingEvents_SinkHelper class
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public sealed class _IPHDSDKErrorHandlingEvents_SinkHelper : _IPHDSDKErrorHandlingEvents {
        /// <summary>
        ///  Unmanaged pointer and events helper methods, fields and properties.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Constructor for the sink helper.
        /// </summary>
        internal _IPHDSDKErrorHandlingEvents_SinkHelper() {
            // This helper has no delegate field and no method besides the constructor, so it holds
            // only the cookie; it implements _IPHDSDKErrorHandlingEvents, the interface that
            // PHDSDKErrorHandlingClass names as its event source in ComSourceInterfacesAttribute.
            this.m_dwCookie = 0;
        }
    }
    
    
    /// <summary>
    ///  IPHDSDKErrorHandling Interface
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [global::System.Runtime.InteropServices.GuidAttribute("C6FD33EB-9C00-472F-940B-82837BB8A1B5")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface IPHDSDKErrorHandling {
        /// <summary>
        ///  Function GetLastError
        /// </summary>
        /// <param name="pnErrorCode">int</param>
        /// <param name="pbstrErrorCode">string</param>
        /// <param name="pbstrErrorPos">string</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void GetLastError(out int pnErrorCode, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrErrorCode, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrErrorPos);
        
        /// <summary>
        ///  Function GetLastErrorCode
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(2)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        int GetLastErrorCode();
        
        /// <summary>
        ///  Function GetLastErrorDescription
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(3)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetLastErrorDescription();
        
        /// <summary>
        ///  Function GetLastErrorPosition
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(4)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetLastErrorPosition();
    }


    /// <summary>
    /// Summary description for PHDSDKErrorHandlingClass.
    /// </summary>
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("UtilitySDKLib._IPHDSDKErrorHandlingEvents\0\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("AE6848B3-75DA-4738-9CB2-CCF2FD6ACE47")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class PHDSDKErrorHandlingClass : IPHDSDKErrorHandling, PHDSDKErrorHandling, _IPHDSDKErrorHandlingEvents_Event {
        
        // Function GetLastError
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        public virtual extern void GetLastError(out int pnErrorCode, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrErrorCode, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrErrorPos);
        
        // Function GetLastErrorCode
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(2)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        public virtual extern int GetLastErrorCode();
        
        // Function GetLastErrorDescription
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(3)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetLastErrorDescription();
        
        // Function GetLastErrorPosition
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(4)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetLastErrorPosition();
    }
    
    
    
    /// <summary>
    ///  IUtilitySDK Interface
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [global::System.Runtime.InteropServices.GuidAttribute("1418B77C-A8C6-4A5C-9F83-8A43037257FD")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface IUtilitySDK {
        /// <summary>
        ///  Function IsImage
        /// </summary>
        /// <param name="bstrFile">string</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        bool IsImage([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFile);

        /// <summary>
        ///  Function IsVideo
        /// </summary>
        /// <param name="bstrFile">string</param>
        /// <param name="dwFlag">uint</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(2)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        bool IsVideo([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFile, [global::System.Runtime.InteropServices.InAttribute()] uint dwFlag);

        /// <summary>
        ///  Function GetPHDSDKFileVersion
        /// </summary>
        /// <param name="pnMajorVersion">uint</param>
        /// <param name="pnMinorVersion">uint</param>
        /// <param name="pnBuild">uint</param>
        /// <param name="pnFix">uint</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(3)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void GetPHDSDKFileVersion(out uint pnMajorVersion, out uint pnMinorVersion, out uint pnBuild, out uint pnFix);

        /// <summary>
        ///  Function Init
        /// </summary>
        /// <param name="nFlag">uint</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(4)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void Init([global::System.Runtime.InteropServices.InAttribute()] uint nFlag);
        
        /// <summary>
        ///  Function IsAudio
        /// </summary>
        /// <param name="bstrFile">string</param>
        /// <param name="dwFlag">uint</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(5)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        bool IsAudio([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFile, [global::System.Runtime.InteropServices.InAttribute()] uint dwFlag);

        /// <summary>
        ///  Function IsVideoAudio
        /// </summary>
        /// <param name="bstrFile">string</param>
        /// <param name="dwFlag">uint</param>
        /// <param name="pbIsVideo">bool*</param>
        /// <param name="pbIsAudio">bool*</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(6)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void IsVideoAudio([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFile, [global::System.Runtime.InteropServices.InAttribute()] uint dwFlag, out bool pbIsVideo, out bool pbIsAudio);

        /// <summary>
        ///  Function GetVIOFileVersion
        /// </summary>
        /// <param name="pnMajorVersion">uint</param>
        /// <param name="pnMinorVersion">uint</param>
        /// <param name="pnBuild">uint</param>
        /// <param name="pnFix">uint</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(7)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void GetVIOFileVersion(out uint pnMajorVersion, out uint pnMinorVersion, out uint pnBuild, out uint pnFix);

        /// <summary>
        ///  Function ConvertToFrameIndexByTimeCode
        /// </summary>
        /// <param name="enTimeBase">UtilitySDKLib.UT_TimeBase</param>
        /// <param name="nHour">uint</param>
        /// <param name="nMin">uint</param>
        /// <param name="nSec">uint</param>
        /// <param name="nFrameIndex">uint</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(8)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        uint ConvertToFrameIndexByTimeCode([global::System.Runtime.InteropServices.InAttribute()] UT_TimeBase enTimeBase, [global::System.Runtime.InteropServices.InAttribute()] uint nHour, [global::System.Runtime.InteropServices.InAttribute()] uint nMin, [global::System.Runtime.InteropServices.InAttribute()] uint nSec, [global::System.Runtime.InteropServices.InAttribute()] uint nFrameIndex);
        
       /// <summary>
        ///  Function ConvertToTimeCodeByFrameIndex
        /// </summary>
        /// <param name="enTimeBase">UtilitySDKLib.UT_TimeBase</param>
        /// <param name="nFrameIndex">uint</param>
        /// <param name="pnHour">uint*</param>
        /// <param name="pnMin">uint*</param>
        /// <param name="pnSec">uint*</param>
        /// <param name="pnFrameIndex">uint*</param>
       [global::System.Runtime.InteropServices.DispIdAttribute(((int)(9)))]
       [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
       void ConvertToTimeCodeByFrameIndex([global::System.Runtime.InteropServices.InAttribute()] UT_TimeBase enTimeBase, [global::System.Runtime.InteropServices.InAttribute()] uint nFrameIndex, out uint pnHour, out uint pnMin, out uint pnSec, out uint pnFrameIndex);
        
        /// <summary>
        ///  Function GetDisplayAspectRatio
        /// </summary>
        /// <param name="bstrFile">string</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(10)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        UT_DisplayAspectRatio GetDisplayAspectRatio([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFile);
        
        /// <summary>
        ///  Function AccLoadApp
        /// </summary>
        /// <param name="bstrIniFile">string</param>
        /// <param name="bCreateThread">bool</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(11)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void AccLoadApp([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrIniFile, [global::System.Runtime.InteropServices.InAttribute()] bool bCreateThread);
        
        /// <summary>
        ///  Function InitCustomizedProfile
        /// </summary>
        /// <param name="pSaveDataInst">INT_PTR</param>
        /// <param name="bstrXmlFilePath">string</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(12)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void InitCustomizedProfile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("UtilitySDKLib.INT_PTR")] int pSaveDataInst, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXmlFilePath);
        
        /// <summary>
        ///  Function SetCustomizedProfile
        /// </summary>
        /// <param name="bstrXmlFilePath">string</param>
        /// <param name="enTagID">UtilitySDKLib.UT_VideoCustomizedTagID</param>
        /// <param name="varValue">object</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(13)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void SetCustomizedProfile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXmlFilePath, [global::System.Runtime.InteropServices.InAttribute()] UT_VideoCustomizedTagID enTagID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varValue);
        
        /// <summary>
        ///  Function ApplyCustomizedProfile
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(14)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("UtilitySDKLib.INT_PTR")]
        int ApplyCustomizedProfile();
        
        /// <summary>
        ///  Function FreeCustomizedProfile
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(15)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void FreeCustomizedProfile();
        
        /// <summary>
        ///  Function FreeVideoSaveData
        /// </summary>
        /// <param name="pSaveDataInst">INT_PTR</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(16)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void FreeVideoSaveData([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("UtilitySDKLib.INT_PTR")] int pSaveDataInst);
        
        /// <summary>
        ///  Function CheckCodecCapability
        /// </summary>
        /// <param name="enType">UtilitySDKLib.UT_CodecCapabilityType</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(17)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        bool CheckCodecCapability([global::System.Runtime.InteropServices.InAttribute()] UT_CodecCapabilityType enType);
        
        /// <summary>
        ///  Function RetrieveUPDFileTimecode
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(18)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(((global::System.Runtime.CompilerServices.MethodImplOptions)(4096)))]
        void RetrieveUPDFileTimecode([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilePath);
    }
}
