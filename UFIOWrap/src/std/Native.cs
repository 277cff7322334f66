using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

// .NET versions of the std and ATL structs the module points at, sized for the offsets it reads.

namespace std
{
/// <summary>
/// The exception base object: its vtable, the message pointer and the free flag.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=12)]
unsafe internal struct
exception
{
}

/// <summary>
/// An exception object followed by its message string at offset 12.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=40)]
unsafe internal struct
logic_error
{
}

/// <summary>
/// The message string a logic_error holds at offset 12.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=28)]
unsafe internal struct
StdStringRep
{
}

/// <summary>
/// The iterator's link to its container's aux object, at offset 0.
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
/// The container's owned aux pointer, at offset 0.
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
/// Points back at its container, at offset 0.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
_Aux_cont
{
}

/// <summary>
/// Iterator base: the aux link at offset 0.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
ar
{
}

[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
at
{
}

/// <summary>
/// Allocator of the aux object (empty).
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=1)]
unsafe internal struct
au
{
}

/// <summary>
/// Allocator of list nodes (empty).
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=1)]
unsafe internal struct
av
{
}

/// <summary>
/// Allocator of node pointers (empty).
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=1)]
unsafe internal struct
aw
{
}

/// <summary>
/// The list's first base: the owned aux pointer at 0 and its allocator at 4.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=8)]
unsafe internal struct
aq
{
}

/// <summary>
/// Adds the node allocator at offset 8.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=12)]
unsafe internal struct
ListNodeBase
{
	/// <summary>
	/// A list node: next at 0, previous at 4, the value at 8.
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
/// Adds the node pointer allocator at offset 12.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=16)]
unsafe internal struct
ao
{
}

/// <summary>
/// Adds the value allocator at offset 16.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=20)]
unsafe internal struct
an
{
}

/// <summary>
/// A list of int pointers: the bases above, the sentinel node at 20 and the count at 24.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=28)]
unsafe internal struct
NodeList
{
	/// <summary>
	/// The aux link at 0 and the node at 4.
	/// </summary>
	[NativeCppClass]
	[MiscellaneousBits(0x40)]
	[DebugInfoInPDB]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	unsafe internal struct
	NodeListCursor
	{
	}

	[NativeCppClass]
	[MiscellaneousBits(0x40)]
	[DebugInfoInPDB]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	unsafe internal struct
	NodeListIterator
	{
	}
}

}

namespace ATL
{
/// <summary>
/// A string seen through its one data pointer.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
CStringRef
{
}

/// <summary>
/// The string manager interface: its vtable pointer.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
IAtlStringMgr
{
}

/// <summary>
/// A 64 bit time value.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=8)]
unsafe internal struct
CTime
{
}
}
