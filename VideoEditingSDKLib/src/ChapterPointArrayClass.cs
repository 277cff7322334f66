/*
 * Wraps a COM collection created from the GUID in its Guid attribute so managed code can treat it
 * as an IList. Every member is an extern runtime call forwarded to that object, and elements cross
 * the boundary as VARIANTs boxed into object. Unlike the string and clip wrappers in this
 * document, it declares no typed Add, Get or Delete and no DispIds. Its elements are reached only
 * through the IList, ICollection and IEnumerable members declared here, and it keeps no managed
 * state.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;

namespace VideoEditingSDKLib
{
  [ComImport]
  [Guid("C3C46D94-6A60-42D6-93A7-94DC77E442FC")]
  [TypeLibType(TypeLibTypeFlags.FDual)]
  [ClassInterface(ClassInterfaceType.None)]
  public class ChapterPointArrayClass : 
    IChapterPointArray, 
    ChapterPointArray, 
    IEnumerable, 
    IList
  {
    /// <summary>
    /// foreach uses this method. The custom marshaler turns the object's IEnumVARIANT into an
    /// IEnumerator, and each item arrives typed as object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern IEnumerator GetEnumerator();
    /// <summary>
    /// get_Item and set_Item are ordinary methods, so call them by name on this class type. list[i]
    /// compiles only on an IList-typed reference, through the explicit indexer below.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object get_Item([In] int index);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void set_Item([In] int index, [MarshalAs(UnmanagedType.Struct), In] object pRetVal);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern int Add([MarshalAs(UnmanagedType.Struct), In] object value);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool Contains([MarshalAs(UnmanagedType.Struct), In] object value);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Clear();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool get_IsReadOnly();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool get_IsFixedSize();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern int IndexOf([MarshalAs(UnmanagedType.Struct), In] object value);
    /// <summary>
    /// No managed code runs for Insert, Remove or RemoveAt. What they do with an index outside the
    /// list, or with a value not in it, is decided by the COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Insert([In] int index, [MarshalAs(UnmanagedType.Struct), In] object value);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In] object value);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void RemoveAt([In] int index);
    extern object IList.this[int index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    extern bool IList.IsReadOnly { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    extern bool IList.IsFixedSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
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
