/*
 * Wraps a COM collection object so .NET code can use it as a non-generic IList and IEnumerable.
 * Every member is extern, and the runtime supplies its body by forwarding the call to the COM
 * object, so nothing is stored on the managed side. Elements cross the boundary as VARIANTs held
 * in object. The methods carry no PreserveSig, so a failing COM result is raised as an exception
 * instead of coming back as a return code.
 */
namespace VideoEditingSDKLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport combined with TypeLibType 2 (FCanCreate) means `new TitleTrackArrayClass()`
    /// creates the COM object, using the Guid below as its CLSID. ClassInterface 0 (None) means no
    /// extra class interface is generated, so members are reached only through the interfaces
    /// listed on this class.
    /// </summary>
    [ComImport]
    [TypeLibType(((short)(2)))]
    [Guid("F2D70101-6803-44EF-A8D6-1F3485C66B1C")]
    [ClassInterface(((short)(0)))]
    public class TitleTrackArrayClass : ITitleTrackArray, TitleTrackArray, System.Collections.IEnumerable, System.Collections.IList {

        /// <summary>
        /// The custom marshaler turns the IEnumVARIANT returned by the COM object into a .NET
        /// IEnumerator, which is what makes foreach work over this collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Reads and writes marshal as VARIANT, so a value read back arrives boxed as object and
        /// must be cast by the caller. Range checking of index happens in the COM object, and an
        /// error it reports surfaces as an exception.
        /// </summary>
        public virtual extern object this[[In()] int index] {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Add, Contains, IndexOf, Insert and Remove each pass their value as a VARIANT, so any
        /// managed value given to them must be one the interop layer can convert to a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Add([In()] [MarshalAs(UnmanagedType.Struct)] object value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool Contains([In()] [MarshalAs(UnmanagedType.Struct)] object value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Clear();

        public virtual extern bool IsReadOnly {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        public virtual extern bool IsFixedSize {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int IndexOf([In()] [MarshalAs(UnmanagedType.Struct)] object value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Insert([In()] int index, [In()] [MarshalAs(UnmanagedType.Struct)] object value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveAt([In()] int index);
        /// <summary>
        /// CopyTo, Count, SyncRoot and IsSynchronized satisfy ICollection, which IList inherits,
        /// and their results also come from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CopyTo([In()] System.Array array, [In()] int index);
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
        public virtual extern object SyncRoot
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
        public virtual extern bool IsSynchronized
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
    }
}
