/*
 * Wraps a native COM collection of media items and exposes it as a non-generic IList and
 * IEnumerable. Every element goes through the boundary as a VARIANT, which is why each object
 * parameter and return value is marshaled as UnmanagedType.Struct. Foreach uses GetEnumerator,
 * which adapts the native enumerator into a managed IEnumerator. All indexing, counting and
 * mutation calls act directly on the native list, so a change made through one member shows up in
 * the others.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
#pragma warning disable 1591

namespace PelviVel
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("D45F718C-ABBC-4EFF-84DF-222AD04263A5")]
    [ComImport]
    public class MediaDataArrayClass : IMediaDataArray, MediaDataArray, IEnumerable, IList
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void ChangeMediaDataOrder([In] int nIndex, [In] int nNewIndex);

        #region IEnumerable Members      
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        #endregion 

		#region IList Members

		/// <summary>
		/// The getter returns the element as a VARIANT converted to object, and the setter converts
		/// the object to a VARIANT before the native call.
		/// </summary>
		public virtual extern object this[[In] int index]
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int Add([In] [MarshalAs(UnmanagedType.Struct)] object value);


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool Contains([In] [MarshalAs(UnmanagedType.Struct)] object value);


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Clear();


		public virtual extern bool IsReadOnly
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}


		public virtual extern bool IsFixedSize
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int IndexOf([In] [MarshalAs(UnmanagedType.Struct)] object value);


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Insert([In] int index, [In] [MarshalAs(UnmanagedType.Struct)] object value);


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Struct)] object value);


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void RemoveAt([In] int index);


		/// <summary>
		/// Reads the element count live from the native collection on every access.
		/// </summary>
		public virtual extern int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}


		public virtual extern bool IsSynchronized
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}


		public virtual extern object SyncRoot
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CopyTo([In] Array array, [In] int index);

		#endregion

    }
}
#pragma warning restore 1591
