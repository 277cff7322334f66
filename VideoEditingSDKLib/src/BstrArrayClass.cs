/*
 * Wraps a COM string list created from the GUID in its Guid attribute and exposes it in two ways.
 * Its own COM methods take and return strings marshaled as BSTR and carry DispIds for late
 * binding. The IList and IEnumerable members pass elements as VARIANT-boxed objects. Every member
 * is an extern runtime call into the COM object, so the managed class holds no state. Because both
 * sets of methods share names, C# overload resolution decides which COM method a call reaches.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;

namespace VideoEditingSDKLib
{
  [ComImport]
  [Guid("4F5C5EBA-3BE2-48FD-8744-9930427819E7")]
  [TypeLibType(TypeLibTypeFlags.FDual)]
  [ClassInterface(ClassInterfaceType.None)]
  public class BstrArrayClass : 
    IBstrArray, 
    BstrArray, 
    IStringEnumerator, 
    IEnumerable, 
    IList
  {
    /// <summary>
    /// A string argument binds to this overload rather than to IList.Add(object), so Add("x")
    /// returns nothing. To get the int result of the IList version, cast the list to IList or pass
    /// a value typed as object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1)]
    public virtual extern void Add([MarshalAs(UnmanagedType.BStr), In] string bstr);
    /// <summary>
    /// Delete and Remove both take an int. Remove(int) returns a string, while Delete returns
    /// nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(2)]
    public virtual extern void Delete([In] int nIndex);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(3)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string Get([In] int nIndex);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(5)]
    public virtual extern void Insert([In] int nIndex, [MarshalAs(UnmanagedType.BStr), In] string bstr);
    /// <summary>
    /// An int argument binds to this method, not to Remove(object) below, so Remove(2) calls the
    /// index-taking COM method and returns a string. To reach the object overload, pass a value
    /// typed as object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(6)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string Remove([In] int nIndex);
    /// <summary>
    /// The custom marshaler adapts the COM object's IEnumVARIANT for foreach. Items are therefore
    /// typed as object rather than string and need a cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern IEnumerator GetEnumerator();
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
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Insert([In] int index, [MarshalAs(UnmanagedType.Struct), In] object value);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In] object value);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void RemoveAt([In] int index);
    /// <summary>
    /// This explicit indexer is usable only through an IList-typed reference. On the class type
    /// itself, call Get, get_Item or set_Item by name instead.
    /// </summary>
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
