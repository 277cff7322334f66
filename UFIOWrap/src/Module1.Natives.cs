/*
 * Declares the module's start-up state fields, its native entry points, and three helpers over a
 * GC handle slot that holds a lock object. The fields are FixedAddressValueType statics, so each
 * keeps a single address. The extern methods have no managed body: MethodImplOptions.Unmanaged
 * binds each to native code, and PreserveSig keeps its native return. hc, hd and he share the slot
 * GetDomainHandle reads: hc fills or repoints it, hd reads its target, and he frees the handle and
 * clears the slot, so an hc after he allocates a new handle.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using ListNode = std.ListNodeBase._Node;

internal partial class Module1
{
    [FixedAddressValueType]
    internal static uint __native_dllmain_reason;
    [FixedAddressValueType]
    internal static uint __native_vcclrit_reason;
    [FixedAddressValueType]
    internal static __enative_startup_state __native_startup_state;
    [FixedAddressValueType]
    internal static bool ca;
    [FixedAddressValueType]
    internal static bool cc;
    [FixedAddressValueType]
    internal static int cd;
    [FixedAddressValueType]
    internal static bool cg;
    [FixedAddressValueType]
    internal static uint ck;
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* cl;
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* cm;

    /// <summary>
    /// U1 marshals the return as a one-byte bool rather than the four-byte Win32 BOOL that a bool
    /// return gets by default.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool fx();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool fy();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ga();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void go(b.LanguageSupport* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void gr();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _app_exit_callback();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _exit_callback();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.NodeList* hz(std.NodeList* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void iw(std.aq* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std._Container_base_aux* kr(std._Iterator_base_aux* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ListNode* ka(uint p0, ListNode* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std._Aux_cont* kh(uint p0, std._Aux_cont* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int mj(CImageBuffer* p0, int p1, int p2, int p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int mm(CImageBuffer* p0, int p1, int p2, int p3);

    /// <summary>
    /// Stores the lock object in the domain's handle slot: a new handle when the slot is empty,
    /// otherwise the existing handle is pointed at the object.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void hc(object value)
    {
      // GetDomainHandle yields a boxed GCHandle or null, and null means the slot is empty.
      ValueType handle = GetDomainHandle();
      if (handle == null)
      {
        // Alloc makes a normal, strong handle, so the lock object stays alive until he frees it.
        // The slot keeps the handle as a raw pointer.
        handleSlot = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
      }
      else
      {
        // Unboxing gives a copy of the handle struct, but setting Target changes the table entry
        // both copies share, so the stored slot sees the new object.
        GCHandle gcHandle = (GCHandle)handle;
        gcHandle.Target = value;
      }
    }

    /// <summary>
    /// The lock object, or null while the slot is empty.
    /// </summary>
    [DebuggerStepThrough]
    internal static object hd()
    {
      ValueType handle = GetDomainHandle();
      if (handle == null)
        return null;
      return ((GCHandle)handle).Target;
    }

    /// <summary>
    /// Frees the lock object's handle and empties the slot, so that the next AddLockRef starts
    /// afresh.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void he()
    {
      ValueType handle = GetDomainHandle();
      if (handle == null)
        return;
      ((GCHandle)handle).Free();
      // Clearing the slot lets the next hd return null and the next hc allocate afresh, instead of
      // either one using the freed handle.
      handleSlot = null;
    }
}
