/*
 * Wraps a COM filter object. It can be cloned into a new VEFilter, compared with another VEFilter
 * for a bool answer, remapped to an unsigned duration, and shown in a customization dialog over a
 * clip. Every call is forwarded by the runtime to the COM object, and a failing result throws.
 */
namespace VideoEditingSDKLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 2 makes the class creatable with new, using this Guid as its CLSID.
    /// </summary>
    [ComImport]
    [Guid("43869FBB-0970-4A4C-8B65-3D88ECCC1376")]
    [TypeLibType(((short)(2)))]
    [ClassInterface(((short)(0)))]
    public class VEFilterClass : IVEFilter, VEFilter {

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VEFilter Clone();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern bool Compare([In()] [MarshalAs(UnmanagedType.Interface)] VEFilter pIVEFilter);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern void Remap([In()] uint nDuration);

        /// <summary>
        /// The dialog's result comes back through the out parameter listed ahead of the inputs.
        /// hParentWnd and hPlayWnd are window handles declared INT_PTR but passed here as int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern void ShowCustomizedDialog(out int pnResult, [In()] [MarshalAs(UnmanagedType.Interface)] IClipBase pIClip, [In()] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int hParentWnd, [In()] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int hPlayWnd);
    }
}
