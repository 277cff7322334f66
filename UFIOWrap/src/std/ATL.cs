/*
 * Declares unmanaged struct types whose copy and release operations pass raw pointers straight to
 * Module1 helpers. NativeObject is laid out sequentially in four bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Microsoft.VisualC; 

// .NET versions of the ATL structs


namespace std
{
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
unsafe internal struct
NativeAssignable
{
	[System.Runtime.CompilerServices.SpecialName]
	public static void CopyFrom(NativeAssignable *pThis, NativeAssignable *_Right)
	{
		Module1.AssignAssignable(pThis, _Right); 
	}

}

}

namespace ATL
{
[NativeCppClass]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size=4)]
unsafe internal struct
NativeObject
{
	[System.Runtime.CompilerServices.SpecialName]
	public static void CopyFrom(NativeObject *pThis, NativeObject *str)
	{
		Module1.AssignString(pThis, str); 
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static void Release(NativeObject *pThis)
	{
		// The cast only changes the pointer's type, so ReleaseStringData receives the same address
		// as pThis.
		Module1.ReleaseStringData((CStringRef*)pThis); 
	}
}
}
