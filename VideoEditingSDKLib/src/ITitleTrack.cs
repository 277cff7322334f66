/*
 * Declares a COM interface for a title track. It inserts title clips or subtitle files at a
 * position, saves a range of titles to an SRT file, and runs on-screen title editing.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib;
[ComImport]
[Guid("E9F5456A-A6DB-44E8-87F3-7CE11B30B9E4")]
[TypeLibType((short)4288)]
public interface ITitleTrack
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1)]
	void EndOnScreenEditTitle([In] bool bAbort);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2)]
	void InsertSrtFile([In] uint nPos, [In][MarshalAs(UnmanagedType.BStr)] string szSrtFileName);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(3)]
	void InsertTitleClip([In] uint nPos, [In][MarshalAs(UnmanagedType.Interface)] TitleClip pITitleClip);

	/// <summary>
	/// Starts on-screen editing of the title at nPos inside the window whose handle is hPlayWnd,
	/// and the session is closed through EndOnScreenEditTitle.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(4)]
	void OnScreenEditTitle([In] uint nPos, [In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hPlayWnd);

	/// <summary>
	/// nStart and nEnd bound the span of titles written to the named SRT file.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(5)]
	void SaveSrtFile([In] uint nStart, [In] uint nEnd, [In][MarshalAs(UnmanagedType.BStr)] string szSrtFileName);
}
