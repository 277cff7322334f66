/*
 * Wraps a COM list of clips created from the GUID in its Guid attribute. Its typed methods take
 * and return IClipBase interfaces, alongside IList and IEnumerable members that pass VARIANT-boxed
 * objects. Every member is an extern runtime call into the COM object, and no managed state is
 * held. Any object implementing IClipBase, such as ColorClipClass, can be passed to the typed Add
 * and Insert. Several methods share names, so argument types decide which COM method a call
 * reaches.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;

namespace VideoEditingSDKLib
{
  [ComImport]
  [Guid("A6AF84A9-318C-45C7-A180-117FA0ADC760")]
  [TypeLibType(TypeLibTypeFlags.FDual)]
  [ClassInterface(ClassInterfaceType.None)]
  public class ClipArrayClass : 
    IClipArray, 
    ClipArray, 
    IClipEnumerator, 
    IEnumerable, 
    IList
  {
    /// <summary>
    /// An IClipBase-typed argument binds here rather than to Add(object), so no int comes back. An
    /// argument typed only as object goes to the IList version instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(2)]
    public virtual extern void Add([MarshalAs(UnmanagedType.Interface), In] IClipBase pIClipBase);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(3)]
    public virtual extern void Insert([In] int nIndex, [MarshalAs(UnmanagedType.Interface), In] IClipBase pIClipBase);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(4)]
    public virtual extern void Delete([In] int nIndex);
    /// <summary>
    /// Remove(int) takes an index, while Remove(object) below takes an element. Remove(3) binds
    /// here. A clip typed as IClipBase binds to the object overload, because it does not convert to
    /// int and no IClipBase overload of Remove exists.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(5)]
    public virtual extern void Remove([In] int nIndex);
    /// <summary>
    /// Returns the element as an IClipBase interface. get_Item, by contrast, returns it as an
    /// object boxed from a VARIANT, which must be cast first.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(6)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IClipBase Get([In] int nIndex);
    /// <summary>
    /// foreach over this list goes through the marshaled IEnumVARIANT, and its items are typed as
    /// object.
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
    /// These explicit IList members are reachable only through an IList-typed reference. On the
    /// class type, use Get or get_Item by name.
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
