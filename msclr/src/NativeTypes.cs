using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

// .NET versions of the native structs the module points at. They hold no fields: the code reads
// them by offset, so each is only as large as those offsets (or the Win32 type) need; a struct
// the code never reads into is one byte.

/// <summary>
/// The MFC window object; the module reads only its window handle, at offset 32.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=36)]
unsafe internal struct
CWnd
{
}

/// <summary>
/// The MFC child window that hosts the WPF editor: a CWnd, so its window handle is at offset 32.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=36)]
unsafe internal struct
CWPFCtrlAdapter
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
HWND__
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=16)]
unsafe internal struct
tagRECT
{
}

/// <summary>
/// Left, top, right and bottom, as in tagRECT.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=16)]
unsafe internal struct
CRect
{
}

/// <summary>
/// Passed by value to the editor control, so it keeps the two ints of the Win32 POINT.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=8)]
unsafe internal struct
tagPOINT
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=48)]
unsafe internal struct
tagCREATESTRUCTA
{
}

/// <summary>
/// Written field by field by offset, up to the int at 36.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=40)]
unsafe internal struct
tagBITMAPINFOHEADER
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=1)]
unsafe internal struct
CObject
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=1)]
unsafe internal struct
CRuntimeClass
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=1)]
unsafe internal struct
CArchive
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=1)]
unsafe internal struct
CDumpContext
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=1)]
unsafe internal struct
CDataExchange
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=1)]
unsafe internal struct
AFX_MSGMAP
{
}

/// <summary>
/// The host's track-buffer service; the module only passes it on.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=1)]
unsafe internal struct
CafServiceObject
{
}

/// <summary>
/// The native editor control: the HWND source at 4, the document at 8, the editor at 12 and an
/// int at 16.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=20)]
unsafe internal struct
CAppDocEditorCtrl
{
	internal enum BackgroundMediaType
	{
	}

	internal enum RenderType
	{
	}
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=1)]
unsafe internal struct
CXMLDocUtilityGlue
{
	internal enum TagDefineType
	{
	}
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=1)]
unsafe internal struct
IDOMTreeNavigator
{
	internal enum RenderType
	{
	}
}

/// <summary>
/// The presentation at 4 and the current node at 16.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=20)]
unsafe internal struct
CXMLDOMNavigator
{
}

/// <summary>
/// The presentation at 0, its DOM ID at 4, the service object at 8, the file name at 12, the
/// buffer at 16, the editor control at 20 and the container window at 24.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=28)]
unsafe internal struct
CXMLOutputFileGlue
{
	internal enum TagDefineType
	{
	}
}

/// <summary>
/// The parser at 4, the reset flag byte at 8 and an int at 12.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=16)]
unsafe internal struct
CXMLDoucumentGlue
{
}

/// <summary>
/// An int at 4, the editor control at 8 and the background extension mode at 12.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=16)]
unsafe internal struct
CXMLEditingToolGlue
{
	internal enum BKGND_MEIDA_TYPE
	{
	}

	internal enum BKGND_EXT_MODE
	{
	}
}

/// <summary>
/// The default MUI path at 0 and the current MUI path at 4.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=8)]
unsafe internal struct
CXMLLoaderGlue
{
}

/// <summary>
/// A navigation entry: its name at 16, the 64-bit start frame at 24 and a second string at 32.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=40)]
unsafe internal struct
Entry_Properties
{
}

/// <summary>
/// One GC handle to an AppDocument, stored as a 32-bit pointer.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
am
{
}

/// <summary>
/// One GC handle to an HwndSource, stored as a 32-bit pointer.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
ap
{
}

/// <summary>
/// One GC handle to an AppEditor, stored as a 32-bit pointer.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
aq
{
}

/// <summary>
/// One GC handle to an XPathNavigator, stored as a 32-bit pointer.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
bq
{
}

/// <summary>
/// One GC handle to a CXMLparser, stored as a 32-bit pointer.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
bx
{
}

/// <summary>
/// One GC handle to a CPresentationDOM, stored as a 32-bit pointer.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
NativeRefHandle
{
}

/// <summary>
/// One GC handle to an XmlNode, stored as a 32-bit pointer.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
NativeBufferHandle
{
}

internal enum Entry_Type
{
}
