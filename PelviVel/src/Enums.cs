/*
 * Plain enums whose integer values are what the COM wrapper classes pass to the native component,
 * as with MBURN_PROJECT_TYPE in CreateProject and set_ProjectType. Most are small sequential codes
 * starting at 0, so default(T) is their first member. MBURN_VIO_FILEFORMAT instead gives each
 * member its own bit so several formats can share one mask value.
 */
using System.CodeDom.Compiler;
using System.Runtime.InteropServices.ComTypes;
#pragma warning disable 1591

namespace PelviVel
{
    /// <summary>
    /// There is no member for 0, so default(MBURN_SPAN_METHOD) holds 0 and matches no named value.
    /// </summary>
    public enum MBURN_SPAN_METHOD
    {
        FAST_METHOD = 1,
        OPTIMIZE_METHOD = 2,
    }

    public enum MBURN_USE_IMAGE
    {
        DIRECT_CD = 0,
        IMAGE_BURN = 1,
        WRITE_IMAGE = 2,
    }

    /// <summary>
    /// 16384 and 32768 are single bits, and 49152 is their sum, so UMB_ERASEEJECT carries both bits
    /// at once.
    /// </summary>
    public enum MBURN_MESSAGE_TYPE
    {
        UMB_CONTINUECANCEL = 16384,
        UMB_DONE = 32768,
        UMB_ERASEEJECT = 49152,
    }

    /// <summary>
    /// From AVI (1) to CCE (1073741824) each member is one bit, 1 shifted left by 0 to 30, so
    /// values can be OR-ed together, e.g. AVI | MPEG = 2049.
    /// </summary>
    public enum MBURN_VIO_FILEFORMAT
    {
        MBURN_UVSIG_AVI = 1,
        MBURN_UVSIG_QT = 2,
        MBURN_UVSIG_FLC = 4,
        MBURN_UVSIG_FLI = 8,
        MBURN_UVSIG_FLX = 16,
        MBURN_UVSIG_ISQ = 32,
        MBURN_UVSIG_VP = 64,
        MBURN_UVSIG_CG = 128,
        MBURN_UVSIG_WAVE = 256,
        MBURN_UVSIG_GIF = 512,
        MBURN_UVSIG_DVM = 1024,
        MBURN_UVSIG_MPEG = 2048,
        MBURN_UVSIG_MPA = 4096,
        MBURN_UVSIG_AIFF = 8192,
        MBURN_UVSIG_AU = 16384,
        MBURN_UVSIG_RVA = 32768,
        MBURN_UVSIG_MP2 = 65536,
        MBURN_UVSIG_WMV = 131072,
        MBURN_UVSIG_PSD = 262144,
        MBURN_UVSIG_MP3 = 524288,
        MBURN_UVSIG_DIF = 1048576,
        MBURN_UVSIG_WMA = 2097152,
        MBURN_UVSIG_C3D = 4194304,
        MBURN_UVSIG_HEURIS = 8388608,
        MBURN_UVSIG_FRAMEOUT = 16777216,
        MBURN_UVSIG_SWF = 33554432,
        MBURN_UVSIG_IPC = 67108864,
        MBURN_UVSIG_MP4 = 134217728,
        MBURN_UVSIG_CDA = 268435456,
        MBURN_UVSIG_AC3 = 536870912,
        MBURN_UVSIG_CCE = 1073741824,
        /// <summary>
        /// EXTEND is the sign bit on its own. The members after it add a low bit to it, so a
        /// bitwise test has to compare the whole value: 3GP (-2147483647) has bit 1 set, the same
        /// bit as AVI.
        /// </summary>
        MBURN_UVSIG_EXTEND = -2147483648,
        MBURN_UVSIG_3GP = -2147483647,
        MBURN_UVSIG_M4A = -2147483646,
        MBURN_UVSIG_3G2 = -2147483644,
        MBURN_UVSIG_DVRMS = -2147483640,
        MBURN_UVSIG_LPCM = -2147483632,
        MBURN_UVSIG_VSP = -2147483616,
        MBURN_UVSIG_OGG = -2147483584,
        MBURN_UVSIG_MSPVEPROJ = -2147483520,
        MBURN_UVSIG_MNG = -2147483392,
        MBURN_UVSIG_FLV = -2147483136,
        /// <summary>
        /// END is the sign bit plus 1024, one bit above FLV's sign bit plus 512.
        /// </summary>
        MBURN_UVSIG_END = -2147482624,
    }

    /// <summary>
    /// Values run 0 to 16 with no gaps; 0 is MBURNPROJECT_TYPE_NULL, which is also the enum's
    /// default.
    /// </summary>
    public enum MBURN_PROJECT_TYPE
    {
        MBURNPROJECT_TYPE_NULL = 0,
        MBURNPROJECT_TYPE_CREATE_DATA = 1,
        MBURNPROJECT_TYPE_EDIT_DATA = 2,
        MBURNPROJECT_TYPE_CREATE_MP3 = 3,
        MBURNPROJECT_TYPE_EDIT_MP3 = 4,
        MBURNPROJECT_TYPE_AUDIO = 5,
        MBURNPROJECT_TYPE_DVDAUDIO = 6,
        MBURNPROJECT_TYPE_AUDIODVD = 7,
        MBURNPROJECT_TYPE_APPEND_DATA = 8,
        MBURNPROJECT_TYPE_APPEND_MP3 = 9,
        MBURNPROJECT_TYPE_CREATE_DIVX = 10,
        MBURNPROJECT_TYPE_CREATE_BOOTABLE = 11,
        MBURNPROJECT_TYPE_AUDIODATA = 12,
        MBURNPROJECT_TYPE_CREATE_SECURE_DATA = 13,
        MBURNPROJECT_TYPE_EDIT_SECURE_DATA = 14,
        MBURNPROJECT_TYPE_CD_EXTRA = 15,
        MBURNPROJECT_TYPE_DISC_COPY = 16,
    }

    /// <summary>
    /// Sequential codes 0 to 10, with UDB_TASK_DEFAULT as the 0 and default value.
    /// </summary>
    public enum MBURN_TASK_TYPE
    {
        UDB_TASK_DEFAULT = 0,
        UDB_TASK_DATA = 1,
        UDB_TASK_MP3 = 2,
        UDB_TASK_AUDIO = 3,
        UDB_TASK_DUPDISC = 4,
        UDB_TASK_DUPISO = 5,
        UDB_TASK_ERASE = 6,
        UDB_TASK_BOOT = 7,
        UDB_TASK_DIVX = 8,
        UDB_TASK_SECURED_DATA = 9,
        UDB_TASK_RIP_CD_DIRECT = 10,
    }

    public enum MBURN_WRITE_METHOD
    {
        UDB_WRITE_TRACK_ONCE = 0,
        UDB_WRITE_DISC_ONCE = 1,
    }

    public enum MBURN_SESSION_CLOSE
    {
        OPEN_SESSION = 0,
        CLOSE_SESSION = 1,
    }

    public enum MBURN_SPEED_TYPE
    {
        CD_BASE = 0,
        DVD_BASE = 1,
    }
}
#pragma warning restore 1591
