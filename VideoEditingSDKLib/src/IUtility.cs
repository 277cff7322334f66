/*
 * Declares a COM interface of helper services built around integer instance handles. A Create call
 * returns a handle for a BSTR array, a clip array or save data. The ByInst calls then read or
 * change the object behind that handle, and the matching Delete call releases it. File queries
 * follow the same shape: QueryFileInfoBegin opens a handle for a file name, QueryFileInfo reads
 * one field per call, and QueryFileInfoEnd closes it. It also converts between frame counts and
 * timecode and tests file names for media or project formats. Most edits report success as a bool
 * rather than by throwing.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib;
[ComImport]
[TypeLibType((short)4288)]
[Guid("C2F01E29-8D80-43A6-A32C-45CA89BBAEEE")]
public interface IUtility
{
	/// <summary>
	/// The returned handle is only meaningful to the other ByInst methods, and it is released with
	/// DeleteBstrArrayByInst.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1)]
	[return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
	int CreateBstrArray();

	/// <summary>
	/// Pair this handle with DeleteClipArrayByInst; GetClipArraySizeByInst and GetClipByInstIndex
	/// read the clips it holds.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2)]
	[return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
	int CreateOutlierClipArray();

	/// <summary>
	/// Released through DeleteSaveDataInst, which takes this same handle.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(3)]
	[return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
	int CreateSaveDataInst();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(4)]
	bool DeleteBstrArrayByInst([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(5)]
	bool DeleteClipArrayByInst([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);

	/// <summary>
	/// Deletes the given clip from the array behind hInstance. DeleteClipByInstIndex does the same
	/// by position.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(6)]
	bool DeleteClipByInstClip([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In][MarshalAs(UnmanagedType.Interface)] IClipBase pIClip);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(7)]
	bool DeleteClipByInstIndex([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] int nClipIndex);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(8)]
	void DeleteSaveDataInst([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int pSaveDataInst);

	/// <summary>
	/// Splits a frame count into hours, minutes, seconds and leftover frames at the given frame
	/// rate. TimeCodeToFrames is the reverse.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(9)]
	void FramesToTimeCode([In] int nFrames, [In] VE_FrameRate eFrameRate, out int pnHours, out int pnMinutes, out int pnSeconds, out int pnFrames);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(13)]
	[return: MarshalAs(UnmanagedType.Interface)]
	BstrArray GetBstrArrayByInst([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(14)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IClipEnumerator GetClipArrayByInst([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);

	/// <summary>
	/// Use this count to bound nClipIndex in the index-based ByInst calls.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(15)]
	int GetClipArraySizeByInst([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(16)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IClipBase GetClipByInstIndex([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] int nClipIndex);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(17)]
	bool InsertClipByInst([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In][MarshalAs(UnmanagedType.Interface)] IClipBase pIClip);

	/// <summary>
	/// Inserts at nClipIndex, while InsertClipByInst takes no position.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(18)]
	bool InsertClipByInstIndexClip([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] int nClipIndex, [In][MarshalAs(UnmanagedType.Interface)] IClipBase pIClip);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(19)]
	bool IsAudioFileFormat([In][MarshalAs(UnmanagedType.BStr)] string szFileName);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(20)]
	bool IsImageFileFormat([In][MarshalAs(UnmanagedType.BStr)] string szFileName);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(21)]
	bool IsProjectFileFormat([In][MarshalAs(UnmanagedType.BStr)] string szFileName);

	/// <summary>
	/// Unlike IsProjectFileFormat, this takes the same file name but is a separate check on whether
	/// the project is valid.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(22)]
	bool IsProjectValid([In][MarshalAs(UnmanagedType.BStr)] string szFileName);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(23)]
	bool IsVideoFileFormat([In][MarshalAs(UnmanagedType.BStr)] string szFileName);

	/// <summary>
	/// eFileInfo selects one property of the file opened by QueryFileInfoBegin. The value comes
	/// back as a VARIANT, so its runtime type depends on the field asked for.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(24)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object QueryFileInfo([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FileInformation eFileInfo);

	/// <summary>
	/// Opens a query handle for the named file. Read fields with QueryFileInfo, then close the
	/// handle with QueryFileInfoEnd.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(25)]
	[return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
	int QueryFileInfoBegin([In][MarshalAs(UnmanagedType.BStr)] string szFileName);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(26)]
	void QueryFileInfoEnd([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(27)]
	bool RemoveClipByInstClip([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In][MarshalAs(UnmanagedType.Interface)] IClipBase pIClip);

	/// <summary>
	/// Takes the clip out of the array and returns it, unlike DeleteClipByInstIndex, which only
	/// reports success.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(28)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IClipBase RemoveClipByInstIndex([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] int nClipIndex);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(29)]
	int TimeCodeToFrames([In] int nHours, [In] int nMinutes, [In] int nSeconds, [In] int nFrames, [In] VE_FrameRate eFrameRate);
}
