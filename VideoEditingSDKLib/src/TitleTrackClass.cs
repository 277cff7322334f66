/*
 * Wraps a COM title-track object in which clips are addressed either by an unsigned timeline
 * position or by an unsigned or signed index, and subtitle data moves in and out through SRT file
 * names passed as BSTRs. Each call is forwarded by the runtime to the COM object, and no state is
 * kept on the managed side. ComSourceInterfaces links the object's outgoing _ITitleTrackEvents
 * interface to _ITitleTrackEvents_Event, so notifications the COM side raises reach handlers
 * attached to the .NET events declared there. A failing COM result throws instead of returning.
 */
namespace VideoEditingSDKLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 2 lets the class be created with new, with the Guid acting as its CLSID. The
    /// trailing "\0\0" in ComSourceInterfaces ends its nul-separated list of source interface
    /// names, and here that list holds a single name.
    /// </summary>
    [ComImport]
    [Guid("76C39037-0115-4FCC-8113-994C383D06C8")]
    [TypeLibType(((short)(2)))]
    [ClassInterface(((short)(0)))]
    [ComSourceInterfaces("VideoEditingSDKLib._ITitleTrackEvents\0\0")]
    public class TitleTrackClass : ITitleTrack, TitleTrack, _ITitleTrackEvents_Event, ITrackBase {

        /// <summary>
        /// DispIds 1 to 5 are the dispatch IDs used when these members are invoked late-bound
        /// through IDispatch; the members after them declare none.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void EndOnScreenEditTitle([In()] bool bAbort);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void InsertSrtFile([In()] uint nPos, [In()] [MarshalAs(UnmanagedType.BStr)] string szSrtFileName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void InsertTitleClip([In()] uint nPos, [In()] [MarshalAs(UnmanagedType.Interface)] TitleClip pITitleClip);

        /// <summary>
        /// hPlayWnd is a window handle declared INT_PTR in the type library but typed int here, so
        /// the caller passes the handle's value as a 32-bit integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void OnScreenEditTitle([In()] uint nPos, [In()] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int hPlayWnd);

        /// <summary>
        /// The start and end are two separate unsigned values, and the file name is marshaled as a
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern void SaveSrtFile([In()] uint nStart, [In()] uint nEnd, [In()] [MarshalAs(UnmanagedType.BStr)] string szSrtFileName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClipBase CloneClip([In()] uint nIndex);

        /// <summary>
        /// Same call shape as CloneClip, plus the VEProject interface passed through to the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClipBase CloneClipWithTargetProject([In()] uint nIndex, [In()] [MarshalAs(UnmanagedType.Interface)] VEProject pIVETargetProject);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClipBase GetClipByIndex([In()] uint nClipIndex);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClipBase GetClipByTime([In()] uint nPos);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetClipIndex([In()] [MarshalAs(UnmanagedType.Interface)] IClipBase pIClip);

        /// <summary>
        /// The two results come back through out parameters rather than a return value. Because a
        /// failing result throws, the caller reaches pnBegin and pnEnd only after a successful
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetGapByTime([In()] uint nPos, out uint pnBegin, out uint pnEnd);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InsertClip([In()] uint nPos, [In()] [MarshalAs(UnmanagedType.Interface)] IClipBase pIClip);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveClip([In()] uint nSelIndex);

        /// <summary>
        /// ntmOffset is signed, unlike the unsigned indexes and positions, so it can carry negative
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ShiftClip([In()] uint nIndex, [In()] int ntmOffset);

        /// <summary>
        /// Both resulting clips are returned through out interface parameters, and the method
        /// itself returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SplitClip([In()] uint nPos, [MarshalAs(UnmanagedType.Interface)] out  IClipBase ppIClip1, [MarshalAs(UnmanagedType.Interface)] out  IClipBase ppIClip2);
    }
}
