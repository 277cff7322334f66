/*
 * Exposes a native COM track collection to managed code. The class has no fields and no method
 * bodies, so every member, from track creation and lookup to the IList and IEnumerable members, is
 * dispatched by the runtime to the wrapped native object. The track-specific members carry DispIds
 * 1 to 5 and pass tracks as COM interface pointers, while the generic list members pass elements
 * as VARIANTs. Contents, ordering and index checks all live in the native object, because nothing
 * is stored on the managed side.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
#pragma warning disable 1591

namespace PelviVel
{
    /// <summary>
    /// Audio track list; the list members below are forwarded natively, the same as in
    /// MediaDataArrayClass.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("FC7405AE-F24F-477A-A0A5-6C75853E8535")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MediaTrackArrayClass : IMediaTrackArray, MediaTrackArray, IEnumerable, IList
    {
        /// <summary>
        /// Returns both the track and its position through out parameters rather than as a return
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void CreateMediaTrack([MarshalAs(UnmanagedType.BStr), In] string sFilePath, [MarshalAs(UnmanagedType.Interface)] out IMediaTrack pMediaTrack, out int pIndex);
        /// <summary>
        /// The returned interface pointer is marshalled as an IMediaTrack wrapper, and whether
        /// nIndex is in range is decided natively.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern IMediaTrack GetMediaTrack([In] int nIndex);
        /// <summary>
        /// A separate native entry point from Clear further down; this class forwards each one
        /// independently and does not link them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// Reference-style removal; the caller's track variable is passed by ref with In and Out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern void RemoveMediaTrack([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IMediaTrack pMediaTrack);
        /// <summary>
        /// Takes a current and a new position as plain ints, like ChangeMediaDataOrder in
        /// MediaDataArrayClass, and any range check happens in the native call.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ChangeMediaTrackOrder([In] int nIndex, [In] int nNewIndex);

        #region IEnumerable Members

        /// <summary>
        /// Bridges the native IEnumVARIANT to IEnumerator for foreach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();

        #endregion

        #region IList Members

        /// <summary>
        /// Elements are exchanged as VARIANTs.
        /// </summary>
        public virtual extern object this[[In] int index]
        {
            // The VARIANT returned by the native getter is converted by the interop marshaler to
            // the matching managed type.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            // The value is converted to a VARIANT before the call, so a managed value with no
            // VARIANT mapping fails during marshalling, before the native code sees it.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Only the int produced by the native Add comes back; this class does not interpret it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Add([In] [MarshalAs(UnmanagedType.Struct)] object value);


        /// <summary>
        /// Matching is done natively on the marshalled VARIANT, not through managed Equals.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool Contains([In] [MarshalAs(UnmanagedType.Struct)] object value);


        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Clear();


        /// <summary>
        /// Reported by the native object, so callers that need to know whether Add or Insert may
        /// work must query it at run time.
        /// </summary>
        public virtual extern bool IsReadOnly
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }


        public virtual extern bool IsFixedSize
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }


        /// <summary>
        /// As with Contains, the native side performs the comparison on the VARIANT form of value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int IndexOf([In] [MarshalAs(UnmanagedType.Struct)] object value);


        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Insert([In] int index, [In] [MarshalAs(UnmanagedType.Struct)] object value);


        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Struct)] object value);


        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveAt([In] int index);


        /// <summary>
        /// Each read is a fresh native call, so a loop that checks Count on every pass crosses
        /// interop on every pass.
        /// </summary>
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }


        public virtual extern bool IsSynchronized
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }


        /// <summary>
        /// Whatever object the native side returns is passed through unchanged.
        /// </summary>
        public virtual extern object SyncRoot
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }


        /// <summary>
        /// The array is marked In only, so this attribute does not request that elements written
        /// natively be copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CopyTo([In] Array array, [In] int index);

        #endregion
    }
}
#pragma warning restore 1591
