/*
 * Declares a COM interface whose only member exposes a text setting as a VEItem.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib;
[ComImport]
[TypeLibType((short)4288)]
[Guid("F8F31464-B31A-48B8-A909-AD6D62453562")]
public interface ITextSetting
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(23)]
	[return: MarshalAs(UnmanagedType.Interface)]
	VEItem ToItem();
}
