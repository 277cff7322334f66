/*
 * Declares the managed COM interop layer for a native utility component: two integer enums of
 * string and tag IDs, a COM-imported class whose extern members the runtime forwards to the native
 * object, and two IDispatch event interfaces, each with a matching delegate. Calls on
 * UtilitySDKClass have no managed body. The runtime marshals each argument (BSTR strings, a
 * VARIANT value, out integers) and invokes the native object. The tag enum is the type of
 * SetCustomizedProfile's tag argument. The timecode-progress interface is the class's event
 * source, and its calls surface as the OnRetrieveTimeCodeProgress event.
 */
namespace UtilitySDKLib {
    
    
    /// <summary>
    /// This enum is used to retrieve the customized string ID.
    /// </summary>
    public enum UT_VideoCustomizedStringID {
        
        /// <summary>
        /// Every value crosses to the native side as its plain integer, so changing a number here
        /// changes what native code receives, even when the member name stays the same.
        /// </summary>
        UT_VIDEO_CUSTOM_IDS_DISABLE = 0,
        
        UT_VIDEO_CUSTOM_IDS_ENABLE = 1,
        
        /// <summary>
        /// The values are grouped in numeric bands with gaps between them (10, 20s, 30s, 50s, 70s
        /// and so on), so a value's band, not its position in the list, tells which group it
        /// belongs to.
        /// </summary>
        UT_VIDEO_CUSTOM_IDS_MP4_EXT = 10,
        
        UT_VIDEO_CUSTOM_IDS_MP4_FORMAT_NAME = 20,
        
        UT_VIDEO_CUSTOM_IDS_3GP_FORMAT_NAME = 21,
        
        /// <summary>
        /// No member has the value 22, so casting 22 to this enum gives an unnamed value that
        /// ToString prints as the bare number.
        /// </summary>
        UT_VIDEO_CUSTOM_IDS_3G2_FORMAT_NAME = 23,
        
        UT_VIDEO_CUSTOM_IDS_MPEG4 = 30,
        
        UT_VIDEO_CUSTOM_IDS_MPEG4_VIDEO = 31,
        
        UT_VIDEO_CUSTOM_IDS_3GP = 32,
        
        UT_VIDEO_CUSTOM_IDS_3G2 = 33,
        
        UT_VIDEO_CUSTOM_IDS_MPEG4_SP = 50,
        
        UT_VIDEO_CUSTOM_IDS_MPEG4_ASP = 51,
        
        UT_VIDEO_CUSTOM_IDS_H263 = 52,
        
        UT_VIDEO_CUSTOM_IDS_H264_BL = 53,
        
        UT_VIDEO_CUSTOM_IDS_H264_MAIN = 54,
        
        UT_VIDEO_CUSTOM_IDS_H264_HIGH = 55,
        
        UT_VIDEO_CUSTOM_IDS_FRAME = 70,
        
        UT_VIDEO_CUSTOM_IDS_FIELD_A = 71,
        
        UT_VIDEO_CUSTOM_IDS_FIELD_B = 72,
        
        UT_VIDEO_CUSTOM_IDS_43 = 79,
        
        UT_VIDEO_CUSTOM_IDS_169 = 80,
        
        UT_VIDEO_CUSTOM_IDS_AAC = 91,
        
        UT_VIDEO_CUSTOM_IDS_AMR = 92,
        
        /// <summary>
        /// FRAMESIZE0 through FRAMESIZE24 are 25 consecutive values, so index n maps to 251 + n;
        /// for example FRAMESIZE10 is 251 + 10 = 261 and FRAMESIZE24 is 275.
        /// </summary>
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMESIZE0 = 251,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMESIZE1 = 252,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMESIZE2 = 253,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMESIZE3 = 254,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMESIZE4 = 255,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMESIZE5 = 256,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMESIZE6 = 257,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMESIZE7 = 258,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMESIZE8 = 259,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMESIZE9 = 260,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMESIZE10 = 261,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMESIZE11 = 262,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMESIZE12 = 263,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMESIZE13 = 264,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMESIZE14 = 265,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMESIZE15 = 266,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMESIZE16 = 267,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMESIZE17 = 268,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMESIZE18 = 269,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMESIZE19 = 270,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMESIZE20 = 271,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMESIZE21 = 272,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMESIZE22 = 273,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMESIZE23 = 274,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMESIZE24 = 275,
        
        /// <summary>
        /// FRAMERATE0 through FRAMERATE19 run consecutively from 300, so index n is 300 + n;
        /// FRAMERATE12 is 312, and the last one, 319, leaves no overlap with the 1020 band.
        /// </summary>
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMERATE0 = 300,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMERATE1 = 301,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMERATE2 = 302,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMERATE3 = 303,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMERATE4 = 304,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMERATE5 = 305,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMERATE6 = 306,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMERATE7 = 307,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMERATE8 = 308,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMERATE9 = 309,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMERATE10 = 310,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMERATE11 = 311,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMERATE12 = 312,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMERATE13 = 313,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMERATE14 = 314,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMERATE15 = 315,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMERATE16 = 316,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMERATE17 = 317,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMERATE18 = 318,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FRAMERATE19 = 319,
        
        /// <summary>
        /// The video type IDs run 1020 to 1025 and the audio type IDs start a separate run at 1030,
        /// so 1026 to 1029 are unnamed.
        /// </summary>
        UT_VIDEO_CUSTOM_IDS_M4V_SP_VIDEO_TYPE = 1020,
        
        UT_VIDEO_CUSTOM_IDS_H263_VIDEO_TYPE = 1021,
        
        UT_VIDEO_CUSTOM_IDS_M4V_ASP_VIDEO_TYPE = 1022,
        
        UT_VIDEO_CUSTOM_IDS_H264_BASELINE_VIDEO_TYPE = 1023,
        
        UT_VIDEO_CUSTOM_IDS_H264_MAIN_VIDEO_TYPE = 1024,
        
        UT_VIDEO_CUSTOM_IDS_H264_HIGH_VIDEO_TYPE = 1025,
        
        UT_VIDEO_CUSTOM_IDS_AAC_AUDIO_TYPE = 1030,
        
        UT_VIDEO_CUSTOM_IDS_AMR_AUDIO_TYPE = 1031,
        
        /// <summary>
        /// The nine sample-rate members take 1100 to 1108 in ascending rate order, so the nth rate
        /// is 1100 + n; 44100 is the eighth entry (n = 7) and so 1107. The number in a member's
        /// name is not its value.
        /// </summary>
        UT_VIDEO_CUSTOM_IDS_AUDIO_FRQ_8000 = 1100,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_FRQ_11025 = 1101,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_FRQ_12000 = 1102,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_FRQ_16000 = 1103,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_FRQ_22050 = 1104,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_FRQ_24000 = 1105,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_FRQ_32000 = 1106,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_FRQ_44100 = 1107,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_FRQ_48000 = 1108,
        
        /// <summary>
        /// The seventeen bitrate members take 1150 to 1166, but their name suffixes are not evenly
        /// spaced. BITRATE_128 is 1160 (index 10) and BITRATE_160 is 1161, so converting between a
        /// bitrate and its ID needs a lookup, not arithmetic on the value.
        /// </summary>
        UT_VIDEO_CUSTOM_IDS_AUDIO_BITRATE_16 = 1150,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_BITRATE_24 = 1151,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_BITRATE_32 = 1152,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_BITRATE_40 = 1153,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_BITRATE_48 = 1154,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_BITRATE_56 = 1155,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_BITRATE_64 = 1156,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_BITRATE_80 = 1157,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_BITRATE_96 = 1158,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_BITRATE_112 = 1159,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_BITRATE_128 = 1160,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_BITRATE_160 = 1161,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_BITRATE_192 = 1162,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_BITRATE_224 = 1163,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_BITRATE_256 = 1164,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_BITRATE_320 = 1165,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_BITRATE_384 = 1166,
        
        /// <summary>
        /// A separate band starts at 2010 and reaches 2050. Within it, 2030, 2039 to 2042, 2045 and
        /// 2047 to 2049 have no member.
        /// </summary>
        UT_VIDEO_CUSTOM_IDS_Mpeg1 = 2010,
        
        UT_VIDEO_CUSTOM_IDS_Mpeg2 = 2011,
        
        UT_VIDEO_CUSTOM_IDS_NTSCVCD = 2012,
        
        UT_VIDEO_CUSTOM_IDS_PALVCD = 2013,
        
        UT_VIDEO_CUSTOM_IDS_NTSCSVCD = 2014,
        
        UT_VIDEO_CUSTOM_IDS_PALSVCD = 2015,
        
        UT_VIDEO_CUSTOM_IDS_NTSCDVD = 2016,
        
        UT_VIDEO_CUSTOM_IDS_PALDVD = 2017,
        
        UT_VIDEO_CUSTOM_IDS_MP2_CONSTANT_RATE = 2018,
        
        UT_VIDEO_CUSTOM_IDS_MP2_VARIABLE_RATE = 2019,
        
        UT_VIDEO_CUSTOM_IDS_MPEGAUDIO = 2020,
        
        UT_VIDEO_CUSTOM_IDS_LPCMAUDIO = 2021,
        
        UT_VIDEO_CUSTOM_IDS_AC3AUDIO = 2022,
        
        UT_VIDEO_CUSTOM_IDS_MP2_AUDIO_MODE1 = 2023,
        
        UT_VIDEO_CUSTOM_IDS_MP2_AUDIO_MODE2 = 2024,
        
        UT_VIDEO_CUSTOM_IDS_MP2_AUDIO_MODE3 = 2025,
        
        UT_VIDEO_CUSTOM_IDS_MP2_AUDIO_MODE4 = 2026,
        
        UT_VIDEO_CUSTOM_IDS_32000 = 2027,
        
        UT_VIDEO_CUSTOM_IDS_44100 = 2028,
        
        UT_VIDEO_CUSTOM_IDS_48000 = 2029,
        
        /// <summary>
        /// The eight AC3 channel-mode members fill 2031 to 2038 in listed order. 2030 is skipped,
        /// so the band cannot be indexed from 2030.
        /// </summary>
        UT_VIDEO_CUSTOM_IDS_AC3_MODE_1_PLUS_1 = 2031,
        
        UT_VIDEO_CUSTOM_IDS_AC3_MODE_1_0 = 2032,
        
        UT_VIDEO_CUSTOM_IDS_AC3_MODE_2_0 = 2033,
        
        UT_VIDEO_CUSTOM_IDS_AC3_MODE_2_1 = 2034,
        
        UT_VIDEO_CUSTOM_IDS_AC3_MODE_3_0 = 2035,
        
        UT_VIDEO_CUSTOM_IDS_AC3_MODE_3_1 = 2036,
        
        UT_VIDEO_CUSTOM_IDS_AC3_MODE_2_2 = 2037,
        
        UT_VIDEO_CUSTOM_IDS_AC3_MODE_3_2 = 2038,
        
        UT_VIDEO_CUSTOM_IDS_NTSCHDMV = 2043,
        
        UT_VIDEO_CUSTOM_IDS_PALHDMV = 2044,
        
        UT_VIDEO_CUSTOM_IDS_MPEG2_H264 = 2046,
        
        UT_VIDEO_CUSTOM_IDS_AACAUDIO = 2050,
        
        /// <summary>
        /// MP2_FRAMERATE0 through MP2_FRAMERATE7 are 3010 + n, eight values that end at 3017 before
        /// the frame-size run starts at 3020.
        /// </summary>
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMERATE0 = 3010,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMERATE1 = 3011,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMERATE2 = 3012,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMERATE3 = 3013,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMERATE4 = 3014,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMERATE5 = 3015,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMERATE6 = 3016,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMERATE7 = 3017,
        
        /// <summary>
        /// MP2_FRAMESIZE0 through MP2_FRAMESIZE23 are 24 consecutive values, 3020 + n; for example
        /// MP2_FRAMESIZE23 is 3043. This run is one shorter than the 25-entry FRAMESIZE run at 251.
        /// </summary>
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMESIZE0 = 3020,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMESIZE1 = 3021,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMESIZE2 = 3022,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMESIZE3 = 3023,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMESIZE4 = 3024,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMESIZE5 = 3025,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMESIZE6 = 3026,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMESIZE7 = 3027,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMESIZE8 = 3028,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMESIZE9 = 3029,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMESIZE10 = 3030,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMESIZE11 = 3031,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMESIZE12 = 3032,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMESIZE13 = 3033,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMESIZE14 = 3034,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMESIZE15 = 3035,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMESIZE16 = 3036,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMESIZE17 = 3037,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMESIZE18 = 3038,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMESIZE19 = 3039,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMESIZE20 = 3040,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMESIZE21 = 3041,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMESIZE22 = 3042,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FRAMESIZE23 = 3043,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_FORMAT_NAME = 3062,
        
        /// <summary>
        /// MPEG_AUDIO_MODE1 to MODE4 are 3081 to 3084, but MODE5 is 3450 further down, so a loop
        /// over 3081 + n reaches only the first four.
        /// </summary>
        UT_VIDEO_CUSTOM_IDS_MPEG_AUDIO_MODE1 = 3081,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_AUDIO_MODE2 = 3082,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_AUDIO_MODE3 = 3083,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_AUDIO_MODE4 = 3084,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_AC3 = 3089,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_LPCM = 3090,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_LPCM1 = 3217,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_AC31 = 3219,
        
        /// <summary>
        /// AC3_MODE0 through AC3_MODE7 are 3225 + n, so AC3_MODE5 is 3230. This band is separate
        /// from the AC3_MODE_x_y members at 2031 to 2038.
        /// </summary>
        UT_VIDEO_CUSTOM_IDS_AC3_MODE0 = 3225,
        
        UT_VIDEO_CUSTOM_IDS_AC3_MODE1 = 3226,
        
        UT_VIDEO_CUSTOM_IDS_AC3_MODE2 = 3227,
        
        UT_VIDEO_CUSTOM_IDS_AC3_MODE3 = 3228,
        
        UT_VIDEO_CUSTOM_IDS_AC3_MODE4 = 3229,
        
        UT_VIDEO_CUSTOM_IDS_AC3_MODE5 = 3230,
        
        UT_VIDEO_CUSTOM_IDS_AC3_MODE6 = 3231,
        
        UT_VIDEO_CUSTOM_IDS_AC3_MODE7 = 3232,
        
        /// <summary>
        /// FRAME_BASE at 3350 is followed by the two field members at 3351 and 3352. The
        /// aspect-ratio pair sits apart at 3356 and 3357.
        /// </summary>
        UT_VIDEO_CUSTOM_IDS_FRAME_BASE = 3350,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FIELD_A = 3351,
        
        UT_VIDEO_CUSTOM_IDS_MP2_FIELD_B = 3352,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_43 = 3356,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_169 = 3357,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_CONSTANT_RATE = 3423,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_VARIABLE_RATE = 3424,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_NTSC_HDMV = 3442,
        
        UT_VIDEO_CUSTOM_IDS_MPEG_PAL_HDMV = 3443,
        
        UT_VIDEO_CUSTOM_IDS_H264_VIDEO = 3445,
        
        /// <summary>
        /// MODE5 stands apart from MODE1 to MODE4 (3081 to 3084). Code that needs all five modes
        /// must list this value explicitly.
        /// </summary>
        UT_VIDEO_CUSTOM_IDS_MPEG_AUDIO_MODE5 = 3450,
        
        UT_VIDEO_CUSTOM_IDS_AUDIO_AAC = 3451,
    }
    
    /// <summary>
    /// This enum is used to describe the customized information tag ID.
    /// </summary>
    public enum UT_VideoCustomizedTagID {
        
        /// <summary>
        /// Zero means no tag. Every other member is a distinct single bit, 2 to the power k for k
        /// from 0 to 17, so tags can be ORed and tested with (value &amp; tag) != 0. For example,
        /// FRAME_SIZE | FRAME_RATE is 128 + 256 = 384. The enum has no Flags attribute, so ToString
        /// on 384 prints the number rather than the two names.
        /// </summary>
        UT_VIDEO_CUSTOM_TAG_NO_ID = 0,
        
        UT_VIDEO_CUSTOM_TAG_VIDEO = 1,
        
        UT_VIDEO_CUSTOM_TAG_AUDIO = 2,
        
        UT_VIDEO_CUSTOM_TAG_ITEM = 4,
        
        UT_VIDEO_CUSTOM_TAG_FILE_FORMAT = 8,
        
        UT_VIDEO_CUSTOM_TAG_MEDIA_TYPE = 16,
        
        UT_VIDEO_CUSTOM_TAG_FRAME_TYPE = 32,
        
        UT_VIDEO_CUSTOM_TAG_VIDEO_FORMAT = 64,
        
        UT_VIDEO_CUSTOM_TAG_FRAME_SIZE = 128,
        
        UT_VIDEO_CUSTOM_TAG_FRAME_RATE = 256,
        
        UT_VIDEO_CUSTOM_TAG_DISPLAY_ASPECT_RATIO = 512,
        
        UT_VIDEO_CUSTOM_TAG_TWO_PASS_ENCODE = 1024,
        
        UT_VIDEO_CUSTOM_TAG_VIDEO_AVCHD = 2048,
        
        UT_VIDEO_CUSTOM_TAG_VIDEO_DATARATE_MODE = 4096,
        
        UT_VIDEO_CUSTOM_TAG_VIDEO_DATARATE = 8192,
        
        UT_VIDEO_CUSTOM_TAG_AUDIO_FORMAT = 16384,
        
        UT_VIDEO_CUSTOM_TAG_AUDIO_TYPE = 32768,
        
        UT_VIDEO_CUSTOM_TAG_AUDIO_BITRATE = 65536,
        
        /// <summary>
        /// This is the highest bit used, 131072 (2 to the power 17). A new tag that must stay
        /// combinable needs an unused bit such as 262144.
        /// </summary>
        UT_VIDEO_CUSTOM_TAG_AUDIO_FRECY = 131072,
    }
    
    /// <summary>
    /// UtilitySDKClass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(_IUtilitySDKEvents))]
    [System.Runtime.InteropServices.GuidAttribute("95E42A92-169A-4883-97EC-E189DE2DEA99")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class UtilitySDKClass : IUtilitySDK, UtilitySDK, _IUtilitySDKEvents_Event {
        
        /// <summary>
        /// Members of this class have no managed body. InternalCall on a ComImport class makes the
        /// runtime forward each call to the native object, converting strings to BSTR and turning a
        /// failing HRESULT into an exception instead of a return value. DispId gives each member's
        /// dispatch number for IDispatch-based callers, so renumbering changes which native member
        /// those callers reach.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsImage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFile);
        
        /// <summary>
        /// The path and dwFlag pass through unchanged, and the flag's meaning is decided natively.
        /// The bool comes back as the method's return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsVideo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFile, [System.Runtime.InteropServices.InAttribute()] uint dwFlag);
        
        /// <summary>
        /// The four version parts come back through separate out parameters rather than one packed
        /// number, so a caller needs four uint variables.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPHDSDKFileVersion(out uint pnMajorVersion, out uint pnMinorVersion, out uint pnBuild, out uint pnFix);
        
        /// <summary>
        /// Takes only a flag and returns nothing. Any failure reaches the caller as an exception
        /// raised from the returned HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.InAttribute()] uint nFlag);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsAudio([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFile, [System.Runtime.InteropServices.InAttribute()] uint dwFlag);
        
        /// <summary>
        /// Answers both questions in one call through two out bools, instead of separate IsVideo
        /// and IsAudio calls on the same file.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsVideoAudio([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFile, [System.Runtime.InteropServices.InAttribute()] uint dwFlag, out bool pbIsVideo, out bool pbIsAudio);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetVIOFileVersion(out uint pnMajorVersion, out uint pnMinorVersion, out uint pnBuild, out uint pnFix);
        
        /// <summary>
        /// The time base goes across as its integer enum value, and the conversion is done
        /// natively. It takes the four parts that ConvertToTimeCodeByFrameIndex returns and
        /// produces the single uint that method accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern uint ConvertToFrameIndexByTimeCode([System.Runtime.InteropServices.InAttribute()] UtilitySDKLib.UT_TimeBase enTimeBase, [System.Runtime.InteropServices.InAttribute()] uint nHour, [System.Runtime.InteropServices.InAttribute()] uint nMin, [System.Runtime.InteropServices.InAttribute()] uint nSec, [System.Runtime.InteropServices.InAttribute()] uint nFrameIndex);
        
        /// <summary>
        /// Reverses the shape of the method above: one frame index in, and hour, minute, second and
        /// frame parts out through four out parameters, computed with the same kind of time base
        /// argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConvertToTimeCodeByFrameIndex([System.Runtime.InteropServices.InAttribute()] UtilitySDKLib.UT_TimeBase enTimeBase, [System.Runtime.InteropServices.InAttribute()] uint nFrameIndex, out uint pnHour, out uint pnMin, out uint pnSec, out uint pnFrameIndex);
        
        /// <summary>
        /// The native result is cast to the aspect-ratio enum, so a number with no matching member
        /// still arrives as an unnamed enum value rather than an error.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern UtilitySDKLib.UT_DisplayAspectRatio GetDisplayAspectRatio([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFile);
        
        /// <summary>
        /// The ini path is marshaled as a BSTR, and bCreateThread crosses as a COM boolean.
        /// Threading behaviour beyond that is decided natively.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AccLoadApp([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrIniFile, [System.Runtime.InteropServices.InAttribute()] bool bCreateThread);
        
        /// <summary>
        /// pSaveDataInst is an int under the INT_PTR alias, the same type ApplyCustomizedProfile
        /// returns and FreeVideoSaveData takes, so values move between these members without
        /// conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitCustomizedProfile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("UtilitySDKLib.INT_PTR")] int pSaveDataInst, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXmlFilePath);
        
        /// <summary>
        /// varValue is marshaled as a VARIANT, so its runtime type picks the variant kind: a boxed
        /// int becomes VT_I4, a string becomes VT_BSTR and null becomes VT_EMPTY. enTagID crosses
        /// as its integer, which may be a bitwise combination of tags.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCustomizedProfile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXmlFilePath, [System.Runtime.InteropServices.InAttribute()] UtilitySDKLib.UT_VideoCustomizedTagID enTagID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varValue);
        
        /// <summary>
        /// The return attribute keeps the INT_PTR alias on the result, which matches the parameter
        /// type of InitCustomizedProfile and FreeVideoSaveData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("UtilitySDKLib.INT_PTR")]
        public virtual extern int ApplyCustomizedProfile();
        
        /// <summary>
        /// Takes no arguments and returns nothing, so it acts on whatever profile state the native
        /// object holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FreeCustomizedProfile();
        
        /// <summary>
        /// Accepts the same int-typed INT_PTR value used by InitCustomizedProfile and returned by
        /// ApplyCustomizedProfile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FreeVideoSaveData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("UtilitySDKLib.INT_PTR")] int pSaveDataInst);
        
        /// <summary>
        /// The capability type crosses as its enum integer, and the bool answer is the method's
        /// return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CheckCodecCapability([System.Runtime.InteropServices.InAttribute()] UtilitySDKLib.UT_CodecCapabilityType enType);
        
        /// <summary>
        /// The file path is the only input, and no value comes back through this call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RetrieveUPDFileTimecode([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilePath);
        
        /// <summary>
        /// The event has no managed body either. Adding a handler makes the runtime connect a sink
        /// for the source interface named in ComSourceInterfaces, and removing the last handler
        /// disconnects it. The int each handler returns is passed back to the native caller.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern event UtilitySDKLib._IUtilitySDKEvents_OnRetrieveTimeCodeProgressEventHandler OnRetrieveTimeCodeProgress;
    }
    
    /// <summary>
    /// OnException
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("4A6E7C77-79DE-4DD6-8A11-2086D0707F9A")]
    public interface _IExecuteModelEvents {
        
        /// <summary>
        /// MarshalAs Error marks hr as an HRESULT carried as an int, so a handler receives the raw
        /// code rather than an exception. funcid arrives as its enum value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnException([System.Runtime.InteropServices.In()] UtilitySDKLib.PHDSDKFuncID funcid, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)] int hr);
    }
    
    /// <summary>
    /// Same parameters as OnException, which lets the runtime route dispatch ID 1 of the event
    /// interface to delegates of this type. ComVisible(false) keeps the delegate type out of what
    /// COM sees.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IExecuteModelEvents_OnExceptionEventHandler([System.Runtime.InteropServices.In()] UtilitySDKLib.PHDSDKFuncID funcid, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)] int hr);
    
    /// <summary>
    /// OnRetrieveTimeCodeProgress
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("49747782-1943-4814-BA10-20D17CD13ABC")]
    public interface _IUtilitySDKEvents {
        
        /// <summary>
        /// pSender arrives as an IUnknown-wrapped object, and the int result goes back to the
        /// native caller. A handler computing a percentage as dwCur * 100 / dwTotal gets 25 for 50
        /// of 200, but must check for a dwTotal of zero, which would throw DivideByZeroException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int OnRetrieveTimeCodeProgress([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pSender, [System.Runtime.InteropServices.In()] int dwTotal, [System.Runtime.InteropServices.In()] int dwCur);
    }
    
    /// <summary>
    /// Mirrors OnRetrieveTimeCodeProgress parameter for parameter. This is the handler type of the
    /// class's event, so a handler's int return value flows back to the native source.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate int _IUtilitySDKEvents_OnRetrieveTimeCodeProgressEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pSender, [System.Runtime.InteropServices.In()] int dwTotal, [System.Runtime.InteropServices.In()] int dwCur);
}
