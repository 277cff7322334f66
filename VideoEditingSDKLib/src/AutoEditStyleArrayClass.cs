/*
 * Wraps a COM collection whose class is identified by the Guid attribute: creating the class with
 * new asks COM for that object, and every member is an extern runtime call forwarded to it. No
 * list logic runs in managed code. The same elements are reachable through its own COM interfaces
 * and through IList, ICollection and IEnumerable, crossing the boundary as VARIANTs boxed into
 * object. The class has no managed fields, so Count, item access and enumeration ask the COM
 * object on every call.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;

namespace VideoEditingSDKLib
{
  [ComImport]
  [Guid("D347AC09-781B-42DA-9A5B-5031F1D05E4D")]
  [TypeLibType(TypeLibTypeFlags.FDual)]
  [ClassInterface(ClassInterfaceType.None)]
  public class AutoEditStyleArrayClass : 
    IAutoEditStyleArray, 
    AutoEditStyleArray, 
    IAutoEditStyleEnumerator, 
    IEnumerable, 
    IList
  {
    /// <summary>
    /// foreach relies on this method: the custom marshaler turns the COM object's IEnumVARIANT into
    /// a .NET IEnumerator. Each item it yields is typed as object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern IEnumerator GetEnumerator();
    /// <summary>
    /// get_Item and set_Item are ordinary methods, not a C# indexer. On a variable typed as this
    /// class, call them by name; list[i] compiles only on an IList-typed reference, through the
    /// explicit indexer below.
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
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Insert([In] int index, [MarshalAs(UnmanagedType.Struct), In] object value);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In] object value);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void RemoveAt([In] int index);
    /// <summary>
    /// These explicit IList members are reached only after casting to IList. Like every member
    /// here, they have no managed body and are served by the COM object.
    /// </summary>
    extern object IList.this[int index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    extern bool IList.IsReadOnly { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    extern bool IList.IsFixedSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void CopyTo([In] Array array, [In] int index);
    /// <summary>
    /// Count, SyncRoot and IsSynchronized complete ICollection. With no managed fields, Count
    /// reflects whatever the COM object reports at the moment of the call.
    /// </summary>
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
