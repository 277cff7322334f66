/*
 * Declares a COM interface for a text animation that reads and writes named properties and can be
 * viewed as a VEItem.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib;
[ComImport]
[TypeLibType((short)4288)]
[Guid("4289825E-A3F0-460E-ACD4-F24C7724ABD8")]
public interface ITextAnimation
{
	/// <summary>
	/// szType names the property to read, and the result crosses as a VARIANT, so the runtime type
	/// of the returned object depends on that key.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(3)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object GetInfo([In][MarshalAs(UnmanagedType.BStr)] string szType);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(5)]
	void SetInfo([In][MarshalAs(UnmanagedType.BStr)] string szType, [In][MarshalAs(UnmanagedType.Struct)] object pVar);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(6)]
	[return: MarshalAs(UnmanagedType.Interface)]
	VEItem ToItem();
}
