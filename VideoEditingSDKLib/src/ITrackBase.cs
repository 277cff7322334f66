/*
 * Declares a COM interface for the clips on one track. It looks clips up by index or by time, and
 * it inserts, removes, shifts, splits and clones them. Index arguments are unsigned, while
 * GetClipIndex returns a signed int. Clone methods return new IClipBase objects, and
 * CloneClipWithTargetProject ties the clone to another VEProject.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib;
[ComImport]
[Guid("B5603AFB-5DCC-4C25-A5E3-61C6C97B33BE")]
[TypeLibType((short)4288)]
public interface ITrackBase
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IClipBase CloneClip([In] uint nIndex);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IClipBase CloneClipWithTargetProject([In] uint nIndex, [In][MarshalAs(UnmanagedType.Interface)] VEProject pIVETargetProject);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(8)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IClipBase GetClipByIndex([In] uint nClipIndex);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(9)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IClipBase GetClipByTime([In] uint nPos);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(10)]
	int GetClipIndex([In][MarshalAs(UnmanagedType.Interface)] IClipBase pIClip);

	/// <summary>
	/// Given a time nPos, writes the start and end of the gap there into the two out parameters.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(11)]
	void GetGapByTime([In] uint nPos, out uint pnBegin, out uint pnEnd);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(12)]
	void InsertClip([In] uint nPos, [In][MarshalAs(UnmanagedType.Interface)] IClipBase pIClip);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(13)]
	void RemoveClip([In] uint nSelIndex);

	/// <summary>
	/// ntmOffset is signed, so a clip can be moved earlier as well as later.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(14)]
	void ShiftClip([In] uint nIndex, [In] int ntmOffset);

	/// <summary>
	/// Cuts the clip at time nPos and returns the two resulting pieces through the out parameters.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(15)]
	void SplitClip([In] uint nPos, [MarshalAs(UnmanagedType.Interface)] out IClipBase ppIClip1, [MarshalAs(UnmanagedType.Interface)] out IClipBase ppIClip2);
}
