/*
 * Declares a COM interface for reading, inserting and removing the text entries of a title clip by
 * position.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib;
[ComImport]
[TypeLibType((short)4288)]
[Guid("64402BE0-0FDC-45A3-9894-A97B02B1D3B9")]
public interface ITitleClip
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1)]
	[return: MarshalAs(UnmanagedType.Interface)]
	VEText GetText([In] uint nIndex);

	/// <summary>
	/// nIndex is an unsigned position in the clip's text list, and pIText is usually a VEText built
	/// by ITitleManager.CreateText.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(3)]
	void InsertText([In] uint nIndex, [In][MarshalAs(UnmanagedType.Interface)] VEText pIText);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(4)]
	void RemoveText([In] uint nIndex);
}
