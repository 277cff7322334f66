/*
 * Declares a dual COM interface for an item that renders thumbnails and can be viewed as a clip,
 * effect clip, filter, text animation or text setting through its To members.
 */
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib {
    [ComImport, Guid("A9B4E7F5-E09F-4CC2-96DA-9702C834153B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IVEItem
    {
        [DispId(6)]
		[return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
		int GetThumbnail([In] int nFrame, [In] uint nWidth, [In] uint nHeight);
	
		[DispId(7)]
		void GetThumbnailBegin();
	
		[DispId(8)]
		void GetThumbnailEnd();

        /// <summary>
        /// Nothing is returned directly here: the actual width, height, bit count, buffer size and
        /// buffer handle all come back through out parameters, separate from the requested nWidth
        /// and nHeight.
        /// </summary>
        [DispId(9)]
        void GetThumbnailEx([In] int nFrame, [In] uint nWidth, [In] uint nHeight, out uint pnActualWidth, out uint pnActualHeight, out uint pnBitCount, out uint pnBufferSize, [ComAliasName("VideoEditingSDKLib.INT_PTR")] out int pBuffer);

        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IClipBase ToClip();
	
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.Interface)]
		EffectClip ToEffectClip();
	
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.Interface)]
		VEFilter ToFilter();
	
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.Interface)]
		TextAnimation ToTextAnimation();
	
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.Interface)]
		TextSetting ToTextSetting();
	}
}
