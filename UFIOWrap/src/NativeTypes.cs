using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

// .NET versions of the native structs the module points at. They hold no fields: the code reads
// them by offset, so each is only as large as those offsets (or the Win32 type) need.

/// <summary>
/// The native image buffer object. Slots read by Module1: buffers at 4, 8, 12; file data at 16;
/// palette at 20; DIBs at 24, 28, 32; bitmaps at 36, 40, 44; image type at 48; strings at 52 and
/// 76; the thumbnail size at 72; the last field at 92.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=96)]
unsafe internal struct
CImageBuffer
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
HBITMAP__
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
HDC__
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
HPALETTE__
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=40)]
unsafe internal struct
tagBITMAPINFOHEADER
{
}

/// <summary>
/// Passed by value to ufFileGetPreviewMem, so it keeps the two ints of the Win32 SIZE.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=8)]
unsafe internal struct
tagSIZE
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
tagPALETTEENTRY
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=8)]
unsafe internal struct
tagLOGPALETTE
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=156)]
unsafe internal struct
_devicemodeA
{
}

/// <summary>
/// Our own copy: the framework's copies are internal to their assemblies.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=8)]
unsafe internal struct
_EXCEPTION_POINTERS
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=16)]
unsafe internal struct
_s__ThrowInfo
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
unsafe internal struct
BUFINFO
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
unsafe internal struct
_PreviewInfo
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
unsafe internal struct
DSAIK32PCB
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
unsafe internal struct
DSRESIZE
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
unsafe internal struct
CELLINFO
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
unsafe internal struct
EXIF_TAG_DATA
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=12)]
unsafe internal struct
CException
{
}

/// <summary>
/// Three CTime values at 0, 8 and 16, then the size, attribute and a 260 byte full name that
/// GetFileStatus fills in.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=296)]
unsafe internal struct
CFileStatus
{
}

/// <summary>
/// A format info block; the extension text starts at offset 28.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=32)]
unsafe internal struct
DSFORMATINFO
{
}

/// <summary>
/// One GC handle, stored as a 32 bit int.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
GcHandleSlot
{
}

/// <summary>
/// Read as an int from offset 48 of a CImageBuffer.
/// </summary>
internal enum IMAGE_TYPE
{
}

namespace a
{
/// <summary>
/// A 260 byte path buffer.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=260)]
unsafe internal struct
CharBuffer
{
}
}

namespace b
{
internal class Progress
{
	/// <summary>
	/// A start-up step's state; the module resets each one to its default.
	/// </summary>
	internal enum State
	{
	}
}

/// <summary>
/// Holds the GC handle slot of the load-error text at offset 0.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
LanguageSupport
{
}

/// <summary>
/// Names this module: its Module gives the module handle.
/// </summary>
internal static class ThisModule
{
}
}

namespace UFIOWrap
{
/// <summary>
/// Holds a std.NodeList at offset 0.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=28)]
unsafe internal struct
IDList
{
}
}

/// <summary>
/// The native start-up state; 0 means not yet started.
/// </summary>
internal enum __enative_startup_state
{
}
