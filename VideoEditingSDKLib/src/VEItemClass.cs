using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib
{
    /// <summary>Provides a means to access object item of each project.</summary>
    [Guid("9712ACA4-A4AF-42A2-8F76-28F352202173"), TypeLibType(TypeLibTypeFlags.FDual)]
    public interface VEItem
    {
        /// <summary>Gets the thumbnail of a project editing object.</summary>
        /// <param name="nFrame">It cannot be abstained.</param>
        /// <param name="nWidth">Thumbnail window width</param>
        /// <param name="nHeight">Thumbnail window height</param>
        /// <returns>Returns Device Independent Bitmap (DIB) of thumbnails.</returns>
        [DispId(6)]
        [return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
        int GetThumbnail([In] int nFrame, [In] uint nWidth, [In] uint nHeight);
        /// <summary>Preoffers a project item's thumbnails.</summary>
        [DispId(7)]
        void GetThumbnailBegin();
        /// <summary>Closes thumbnail offer</summary>
        [DispId(8)]
        void GetThumbnailEnd();
        /// <summary>Gets the thumbnail as image size and original image format.</summary>
        /// <param name="nFrame">It cannot be abstained.</param>
        /// <param name="nWidth">Thumbnail window width</param>
        /// <param name="nHeight">Thumbnail window height</param>
        /// <param name="pnActualWidth">Actual image width</param>
        /// <param name="pnActualHeight">Actual image height</param>
        /// <param name="pnBitCount">A bit-count</param>
        /// <param name="pnBufferSize">A buffer size</param>
        /// <param name="pBuffer">A buffer containing an image</param>
        [DispId(9)]
        void GetThumbnailEx([In] int nFrame, [In] uint nWidth, [In] uint nHeight, out uint pnActualWidth, out uint pnActualHeight, out uint pnBitCount, out uint pnBufferSize, [ComAliasName("VideoEditingSDKLib.INT_PTR")] out int pBuffer);
        /// <summary>Gets the object and returns as clip.</summary>
        /// <returns>Clip object is returned.</returns>
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IClipBase ToClip();
        /// <summary>Gets the object and returns as effect clip.</summary>
        /// <returns>Effect clip object is returned.</returns>
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EffectClip ToEffectClip();
        /// <summary>Gets the object and returns as filter.</summary>
        /// <returns>Filter object is returned.</returns>
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VEFilter ToFilter();
        /// <summary>Gets the object and returns as transition title effects.</summary>
        /// <returns>Transition title effect objects.</returns>
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextAnimation ToTextAnimation();
        /// <summary>Gets an item and returns as a transitive title object (<a href="/7BF7E93E-CEDA-43D1-8452-E510AC87C617">IVETextSetting</a>).</summary>
        /// <returns>A transitive title object is returned.</returns>
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextSetting ToTextSetting();
    }

    /// <summary>Provides a means to access object item of each project.</summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None), Guid("9712ACA4-A4AF-42A2-8F76-28F352202173"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class VEItemClass : IVEItem, VEItem
    {
        /// <summary>Gets the thumbnail of a project editing object.</summary>
        /// <param name="nFrame">It cannot be abstained.</param>
        /// <param name="nWidth">Thumbnail window width</param>
        /// <param name="nHeight">Thumbnail window height</param>
        /// <returns>Returns Device Independent Bitmap (DIB) of thumbnails.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
        public virtual extern int GetThumbnail([In] int nFrame, [In] uint nWidth, [In] uint nHeight);
        /// <summary>Preoffers a project item's thumbnails.</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void GetThumbnailBegin();
        /// <summary>Closes thumbnail offer</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void GetThumbnailEnd();
        /// <summary>Gets the thumbnail as image size and original image format.</summary>
        /// <param name="nFrame">It cannot be abstained.</param>
        /// <param name="nWidth">Thumbnail window width</param>
        /// <param name="nHeight">Thumbnail window height</param>
        /// <param name="pnActualWidth">Actual image width</param>
        /// <param name="pnActualHeight">Actual image height</param>
        /// <param name="pnBitCount">A bit-count</param>
        /// <param name="pnBufferSize">A buffer size</param>
        /// <param name="pBuffer">A buffer containing an image</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void GetThumbnailEx([In] int nFrame, [In] uint nWidth, [In] uint nHeight, out uint pnActualWidth, out uint pnActualHeight, out uint pnBitCount, out uint pnBufferSize, [ComAliasName("VideoEditingSDKLib.INT_PTR")] out int pBuffer);
        /// <summary>Gets the object and returns as clip.</summary>
        /// <returns>Clip object is returned.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClipBase ToClip();
        /// <summary>Gets the object and returns as effect clip.</summary>
        /// <returns>Effect clip object is returned.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EffectClip ToEffectClip();
        /// <summary>Gets the object and returns as filter.</summary>
        /// <returns>Filter object is returned.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VEFilter ToFilter();
        /// <summary>Gets the object and returns as transition title effects.</summary>
        /// <returns>Transition title effect objects.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TextAnimation ToTextAnimation();
        /// <summary>Gets an item and returns as a transitive title object (<a href="/7BF7E93E-CEDA-43D1-8452-E510AC87C617">IVETextSetting</a>).</summary>
        /// <returns>A transitive title object is returned.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TextSetting ToTextSetting();
    }
}
