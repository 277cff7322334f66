using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

// .NET versions of the std structs the module points at, sized for the offsets it reads.

namespace std
{
/// <summary>
/// The iterator's link to its container, at offset 0.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
_Iterator_base_aux
{
}

/// <summary>
/// The container's proxy pointer, at offset 0.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
_Container_base_aux
{
}

/// <summary>
/// The list of (tag, ID) pairs: node allocator at 8, pair allocator at 16, head node at 20, size
/// at 24.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=28)]
unsafe internal struct
ad
{
	/// <summary>
	/// Const iterator: base at 0, node at 4.
	/// </summary>
	[NativeCppClass]
	[MiscellaneousBits(0x40)]
	[DebugInfoInPDB]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	unsafe internal struct
	ae
	{
	}

	[NativeCppClass]
	[MiscellaneousBits(0x40)]
	[DebugInfoInPDB]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	unsafe internal struct
	af
	{
	}
}

/// <summary>
/// The list of ANSI strings: node allocator at 8, node pointer allocator at 12, value allocator
/// at 16, head node at 20, size at 24.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=28)]
unsafe internal struct
ag
{
	/// <summary>
	/// Const iterator: base at 0, node at 4.
	/// </summary>
	[NativeCppClass]
	[MiscellaneousBits(0x40)]
	[DebugInfoInPDB]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	unsafe internal struct
	ah
	{
	}

	[NativeCppClass]
	[MiscellaneousBits(0x40)]
	[DebugInfoInPDB]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	unsafe internal struct
	ai
	{
	}
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=1)]
unsafe internal struct
at
{
	/// <summary>
	/// Next at 0, previous at 4, the pair at 8.
	/// </summary>
	[NativeCppClass]
	[MiscellaneousBits(0x40)]
	[DebugInfoInPDB]
	[StructLayout(LayoutKind.Sequential, Size=16)]
	unsafe internal struct
	_Node
	{
	}
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=1)]
unsafe internal struct
av
{
	/// <summary>
	/// Next at 0, previous at 4, the string pointer at 8.
	/// </summary>
	[NativeCppClass]
	[MiscellaneousBits(0x40)]
	[DebugInfoInPDB]
	[StructLayout(LayoutKind.Sequential, Size=12)]
	unsafe internal struct
	_Node
	{
	}
}

/// <summary>
/// The pair: the int at 0 and the string pointer at 4.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=8)]
unsafe internal struct
ao
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=1)]
unsafe internal struct
au
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=1)]
unsafe internal struct
aw
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=1)]
unsafe internal struct
ax
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=1)]
unsafe internal struct
ay
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=1)]
unsafe internal struct
az
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=1)]
unsafe internal struct
ba
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
bb
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
bc
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
bd
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
be
{
}
}
