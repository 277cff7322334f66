using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

// .NET versions of the msclr auto_gcroot slots: one GC handle each, stored as a 32-bit pointer.

namespace msclr
{
/// <summary>
/// Owns an HwndSource.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
al
{
}

/// <summary>
/// Owns an AppEditor.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
an
{
}

/// <summary>
/// Owns a CXMLparser.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
bw
{
}
}
