/*
 * Declares a COM interface that builds text objects and title clips from a string.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib;
[ComImport]
[TypeLibType((short)4288)]
[Guid("835171B1-CBD2-43B7-B598-7079196170C9")]
public interface ITitleManager
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1)]
	[return: MarshalAs(UnmanagedType.Interface)]
	VEText CreateText([In][MarshalAs(UnmanagedType.BStr)] string szText);

	/// <summary>
	/// The returned TitleClip is what ITitleTrack.InsertTitleClip accepts, and the text passes as a
	/// BSTR.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2)]
	[return: MarshalAs(UnmanagedType.Interface)]
	TitleClip CreateTitleClip([In][MarshalAs(UnmanagedType.BStr)] string szText);
}
