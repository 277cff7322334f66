/*
 * Wraps a native COM overlay-track object as a managed class whose methods have no managed body:
 * the runtime forwards each call to the COM object, passing strings as BSTRs and clips as COM
 * interfaces. Clips are added by position with InsertColorClip, InsertImageClip, InsertVideoClip
 * or InsertClip. They are then found by index or time, cloned, shifted, split or removed, and the
 * IClipBase handles these calls return go back into GetClipIndex and InsertClip.
 */
namespace VideoEditingSDKLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes new create the COM class with that identifier.
    /// ClassInterfaceType.None means callers reach members only through the implemented interfaces.
    /// ComSourceInterfaces exposes the native event interface through _IOverlayTrackEvents_Event
    /// for managed handlers.
    /// </summary>
    [TypeLibType((short) 2), Guid("42CE6409-0488-4CAD-AB70-53C5CB63070F"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("VideoEditingSDKLib._IOverlayTrackEvents\0\0"), ComImport]
    public class OverlayTrackClass : IOverlayTrack, OverlayTrack, _IOverlayTrackEvents_Event, ITrackBase
    {
        /// <summary>
        /// Only the three Insert*Clip methods carry DispIds (1 to 3), which late-bound IDispatch
        /// callers use to reach them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClipBase InsertColorClip([In] uint nPos, [In] uint dwColor, [In] int nDuration);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClipBase InsertImageClip([In] uint nPos, [In, MarshalAs(UnmanagedType.BStr)] string szFileName, [In] int nDuration);
        
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClipBase InsertVideoClip([In] uint nPos, [In, MarshalAs(UnmanagedType.BStr)] string szFileName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClipBase CloneClip([In] uint nIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClipBase CloneClipWithTargetProject([In] uint nIndex, [In, MarshalAs(UnmanagedType.Interface)] VEProject pIVETargetProject);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClipBase GetClipByIndex([In] uint nClipIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClipBase GetClipByTime([In] uint nPos);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetClipIndex([In, MarshalAs(UnmanagedType.Interface)] IClipBase pIClip);
        
        /// <summary>
        /// Both bounds of the gap come back through the out parameters rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetGapByTime([In] uint nPos, out uint pnBegin, out uint pnEnd);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InsertClip([In] uint nPos, [In, MarshalAs(UnmanagedType.Interface)] IClipBase pIClip);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveClip([In] uint nSelIndex);
        
        /// <summary>
        /// The offset is signed, so a negative value is accepted as well as a positive one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShiftClip([In] uint nIndex, [In] int ntmOffset);
        
        /// <summary>
        /// Both resulting clip interfaces are returned through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SplitClip([In] uint nPos, [MarshalAs(UnmanagedType.Interface)] out IClipBase ppIClip1, [MarshalAs(UnmanagedType.Interface)] out IClipBase ppIClip2);
    }
}
