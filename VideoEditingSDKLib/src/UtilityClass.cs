/*
 * Wraps a COM utility object whose members mostly work on integer handles. Create methods return a
 * value aliased as INT_PTR in the type library. The ByInst methods take such a value as hInstance,
 * and the Delete methods take one as well. File-information queries follow the same shape:
 * QueryFileInfoBegin takes a file name and returns such a handle, QueryFileInfo reads one
 * VE_FileInformation item through a handle as a VARIANT, and QueryFileInfoEnd takes a handle
 * again. The object also offers file-format checks on names and conversion between frame counts
 * and hour-minute-second-frame time codes for a VE_FrameRate. Every body is supplied by the
 * runtime and forwarded to the COM object.
 */
namespace VideoEditingSDKLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FCanCreate (2) allows creation with new, using this Guid as the CLSID. ClassInterface None
    /// means members are reached only through IUtility and Utility.
    /// </summary>
    [ComImport]
    [Guid("63DC99C9-1165-422A-80FF-B5EF9109DF3B")]
    [TypeLibType(((short)(2)))]
    [ClassInterface(((short)(0)))]
    public class UtilityClass : IUtility, Utility {

        /// <summary>
        /// The handle is returned as an int that carries the INT_PTR alias. The managed side does
        /// nothing with the number except pass it into the ByInst, Delete and QueryFileInfo
        /// members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        [return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
        public virtual extern int CreateBstrArray();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        [return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
        public virtual extern int CreateOutlierClipArray();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        [return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
        public virtual extern int CreateSaveDataInst();

        /// <summary>
        /// bool results are the retval and are marshaled from COM VARIANT_BOOL, separately from the
        /// HRESULT. A false result is therefore an outcome reported by the object, whereas a
        /// failing HRESULT throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern bool DeleteBstrArrayByInst([In()] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern bool DeleteClipArrayByInst([In()] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);

        /// <summary>
        /// The clip can be named by its IClipBase interface here, or by an int index in the next
        /// method; both also take the hInstance handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern bool DeleteClipByInstClip([In()] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In()] [MarshalAs(UnmanagedType.Interface)] IClipBase pIClip);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern bool DeleteClipByInstIndex([In()] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In()] int nClipIndex);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        public virtual extern void DeleteSaveDataInst([In()] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int pSaveDataInst);

        /// <summary>
        /// The four time-code parts come back as out ints. TimeCodeToFrames takes the same four
        /// parts and the same VE_FrameRate and returns an int frame count, so the two signatures
        /// mirror each other. The arithmetic itself runs in the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        public virtual extern void FramesToTimeCode([In()] int nFrames, [In()] VE_FrameRate eFrameRate, out int pnHours, out int pnMinutes, out int pnSeconds, out int pnFrames);

        /// <summary>
        /// Gives a BstrArray interface for a handle, while GetClipArrayByInst returns an
        /// IClipEnumerator, so the two handle kinds expose different managed views.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BstrArray GetBstrArrayByInst([In()] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClipEnumerator GetClipArrayByInst([In()] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);

        /// <summary>
        /// Size and index are signed ints here, unlike the uint positions and indexes on the track
        /// classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(15)]
        public virtual extern int GetClipArraySizeByInst([In()] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClipBase GetClipByInstIndex([In()] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In()] int nClipIndex);

        /// <summary>
        /// Two insert forms: one takes only the clip, and the other also takes an int index; both
        /// report success as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(17)]
        public virtual extern bool InsertClipByInst([In()] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In()] [MarshalAs(UnmanagedType.Interface)] IClipBase pIClip);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(18)]
        public virtual extern bool InsertClipByInstIndexClip([In()] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In()] int nClipIndex, [In()] [MarshalAs(UnmanagedType.Interface)] IClipBase pIClip);

        /// <summary>
        /// Each of the format checks takes a file name as a BSTR and answers with a VARIANT_BOOL
        /// mapped to bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(19)]
        public virtual extern bool IsAudioFileFormat([In()] [MarshalAs(UnmanagedType.BStr)] string szFileName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20)]
        public virtual extern bool IsImageFileFormat([In()] [MarshalAs(UnmanagedType.BStr)] string szFileName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(21)]
        public virtual extern bool IsProjectFileFormat([In()] [MarshalAs(UnmanagedType.BStr)] string szFileName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(22)]
        public virtual extern bool IsProjectValid([In()] [MarshalAs(UnmanagedType.BStr)] string szFileName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(23)]
        public virtual extern bool IsVideoFileFormat([In()] [MarshalAs(UnmanagedType.BStr)] string szFileName);

        /// <summary>
        /// The result is whatever VARIANT the COM object produces for the requested
        /// VE_FileInformation, boxed in object, so callers should check its runtime type before
        /// casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(24)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object QueryFileInfo([In()] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In()] VE_FileInformation eFileInfo);

        /// <summary>
        /// Returns a handle for szFileName. QueryFileInfo and QueryFileInfoEnd accept that kind of
        /// handle as hInstance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(25)]
        [return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
        public virtual extern int QueryFileInfoBegin([In()] [MarshalAs(UnmanagedType.BStr)] string szFileName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(26)]
        public virtual extern void QueryFileInfoEnd([In()] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(27)]
        public virtual extern bool RemoveClipByInstClip([In()] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In()] [MarshalAs(UnmanagedType.Interface)] IClipBase pIClip);

        /// <summary>
        /// Returns an IClipBase, whereas RemoveClipByInstClip returns only a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClipBase RemoveClipByInstIndex([In()] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In()] int nClipIndex);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(29)]
        public virtual extern int TimeCodeToFrames([In()] int nHours, [In()] int nMinutes, [In()] int nSeconds, [In()] int nFrames, [In()] VE_FrameRate eFrameRate);
    }
}
