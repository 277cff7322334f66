/*
 * Declares a dual COM interface for video clips: frame retrieval through a handle that
 * GetVideoBegin returns through its out parameter and that GetVideo, GetVideoEx and GetVideoEnd
 * take back, plus saving a trimmed copy, splitting the audio, and enumerating scenes with or
 * without edit data.
 */
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib {
    [ComImport, Guid("6F73071C-E2B1-4F8D-84FF-2992BF14C165"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IVideoClip
    {
        [DispId(6)]
		[return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
		int GetVideo([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] uint nIndex);

        /// <summary>
        /// The requested width, height and bit count are given once here, while GetVideoEx reports
        /// actual width, height, bit count and buffer size for each indexed frame.
        /// </summary>
        [DispId(7)]
		void GetVideoBegin([ComAliasName("VideoEditingSDKLib.INT_PTR")] out int phInstance, [In] uint nWidth, [In] uint nHeight, [In] uint nBits);
	
		[DispId(8)]
		void GetVideoEnd([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);
	
		[DispId(9)]
		void GetVideoEx([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] uint nIndex, out uint pnActualWidth, out uint pnActualHeight, out uint pnBitCount, out uint pnBufferSize, [ComAliasName("VideoEditingSDKLib.INT_PTR")] out int pBuffer);
	
		[DispId(10)]
		void SaveTrimedVideo([In][MarshalAs(UnmanagedType.BStr)] string szNewVideoFileName);
	
		[DispId(11)]
		void SplitAudio();
	
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IClipSceneEnumerator SplitByScene([In] bool bUseEditData);
	}
}
