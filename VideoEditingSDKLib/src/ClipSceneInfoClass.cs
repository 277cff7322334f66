/*
 * Exposes a native COM object holding a clip's scene entries as a non-generic .NET list. Every
 * member is an extern runtime call, so the class keeps no state of its own, and bounds, duplicates
 * and element types are enforced by the native object. Elements cross as VARIANTs, so callers pass
 * and receive plain objects and cast them themselves. The public get_/set_ methods and the
 * explicit IList properties both route into the native object, and foreach goes through
 * GetEnumerator.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;

namespace VideoEditingSDKLib
{
  /// <summary>
  /// COM class wrapper holding scene details for a clip, exposed only as a list of objects.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FDual)]
  [Guid("61C5E1B0-2A51-4CB6-96B1-B2B9421D2552")]
  [ClassInterface(ClassInterfaceType.None)]
  public class ClipSceneInfoClass : 
    IClipSceneInfo, 
    ClipSceneInfo, 
    IEnumerable, 
    IList
  {
    /// <summary>
    /// The custom marshaler lets foreach walk the scenes.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern IEnumerator GetEnumerator();
    /// <summary>
    /// Each scene comes back as a VARIANT-marshaled object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object get_Item([In] int index);
    /// <summary>
    /// Stores the VARIANT-marshaled pRetVal at index, replacing the scene already there.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void set_Item([In] int index, [MarshalAs(UnmanagedType.Struct), In] object pRetVal);
    /// <summary>
    /// Returns the position the native list assigned to the new scene, following the IList
    /// contract.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern int Add([MarshalAs(UnmanagedType.Struct), In] object value);
    /// <summary>
    /// Matching for Contains, IndexOf and Remove happens on the native side, so .NET Equals
    /// overrides have no effect here.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool Contains([MarshalAs(UnmanagedType.Struct), In] object value);
    /// <summary>
    /// Clears the native list; existing references to scene objects stay separate COM objects.
    /// </summary>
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
    /// <summary>
    /// Removes by value; if the same scene appears more than once, which copy goes is decided
    /// natively.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In] object value);
    /// <summary>
    /// Index-based removal; Remove matches by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void RemoveAt([In] int index);
    /// <summary>
    /// A call made through an IList reference lands on this explicit indexer, not on get_Item or
    /// set_Item.
    /// </summary>
    extern object IList.this[int index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    extern bool IList.IsReadOnly { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    extern bool IList.IsFixedSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    /// <summary>
    /// Under the ICollection contract, array needs room for Count elements starting at index.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void CopyTo([In] Array array, [In] int index);
    /// <summary>
    /// Count is fetched from the native object on each read, so a bound cached before a loop goes
    /// stale if the loop adds or removes scenes.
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
