/*
 * Declares COM interop types for clip and filter collections: two list-shaped interfaces for clip
 * sets, and an imported COM class exposing a filter set through the standard IList, ICollection
 * and IEnumerable contracts. Every member of VEFilterSetClass declared here is extern, so each
 * call goes straight to the COM object with no managed code in between. Element values cross the
 * boundary as VARIANTs. Enumeration is adapted from the COM enumerator to a .NET IEnumerator by a
 * custom marshaler.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib
{
    /// <summary>
    /// Provides a means to access properties and methods that compose and manage a clip set as a collection of clip objects.
    /// </summary>
    [Guid("157CFA61-17A2-4871-9B93-61703304A686")]
    public interface IVEClipSet : ICollection, IEnumerable, IList
    {
    }

    /// <summary>
    /// Provides a means to access properties and methods that compose and manage a clip set as a collection of clip objects.
    /// </summary>
    [Guid("18A49DF4-67FD-43E9-A5C9-D42F53E701A3"), TypeLibType(TypeLibTypeFlags.FDual)]
    public interface VEClipSet : ICollection, IEnumerable, IList
    {
    }

    /// <summary>
    /// Provides a means to access properties and methods that compose and manage a set of filter objects.
    /// </summary>
    [ComImport]
    [Guid("5EBCE4F9-0155-4F24-9B9F-6CED1867F410")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class VEFilterSetClass : IVEFilterSet, VEFilterSet, IVEFilterEnumerator, IEnumerable, IList
    {
        /// <summary>
        /// The custom marshaler wraps the enumerator the COM object returns as an IEnumerator,
        /// which is what lets a foreach loop run over a VEFilterSetClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// UnmanagedType.Struct marshals the element as a VARIANT, so a managed object is converted
        /// on set and rebuilt on get; it is not the same reference.
        /// </summary>
        public virtual extern object this[[In] int index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Add([MarshalAs(UnmanagedType.Struct), In] object value);
        /// <summary>
        /// Contains, IndexOf and Remove pass the value as a VARIANT, so the COM object decides
        /// matches, not the managed Equals.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Contains([MarshalAs(UnmanagedType.Struct), In] object value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        public virtual extern bool IsReadOnly
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern bool IsFixedSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IndexOf([MarshalAs(UnmanagedType.Struct), In] object value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Insert([In] int index, [MarshalAs(UnmanagedType.Struct), In] object value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In] object value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAt([In] int index);
        /// <summary>
        /// MethodCodeType.Runtime marks these ICollection members as having runtime-provided
        /// implementations, unlike the members above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CopyTo([In] Array array, [In] int index);
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        public virtual extern object SyncRoot
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        public virtual extern bool IsSynchronized
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
