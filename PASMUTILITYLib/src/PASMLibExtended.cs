/*
 * Declares three COM-imported classes whose extern members have no managed bodies: each call is
 * forwarded by the runtime to the registered COM object that `new` creates from the class Guid.
 * MeaningLess7Class has forty methods with DispIds 1 to 40 that pass strings as BSTRs, objects as
 * raw IUnknown pointers and int arrays as input-only data. MeaningLessCallback1Class has six
 * methods, one taking an IDispatch object and one returning values through ref parameters.
 * MessageManagerClass receives a License and the XIFeatureInvokedTrackingRule interface from
 * PASMObjects.cs in Init, takes window handles and rectangles in its Show and BrowseURL methods,
 * and raises OnCondition through a COM connection point.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace PASMUTILITYLib
{
    /// <summary>
    /// Creating an instance asks COM for the object with this CLSID, so the class must be
    /// registered on the machine or the constructor throws a COMException. ClassInterface None
    /// means no class interface is generated, so the implemented interfaces define what COM sees.
    /// </summary>
    [ComImport(), Guid("1D9D859C-E345-40EC-AC33-484526620E72")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MeaningLess7Class : IMeaningLess7, MeaningLess7
    {
        /// <summary>
        /// The runtime implements each extern method here: a call goes to the matching slot on the
        /// COM object, and a failing HRESULT is thrown as an exception. The DispId is the
        /// identifier late-bound callers use, so it has to stay in step with the type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        public virtual extern bool F1([In, MarshalAs(UnmanagedType.BStr)] String P1);

        /// <summary>
        /// Seven BSTR inputs go in, and the result comes back as a typed interface pointer inside a
        /// runtime callable wrapper, which holds a COM reference until it is collected or released
        /// with Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MeaningLess1 F2([In, MarshalAs(UnmanagedType.BStr)] String P1, [In, MarshalAs(UnmanagedType.BStr)] String P2, [In, MarshalAs(UnmanagedType.BStr)] String P3, [In, MarshalAs(UnmanagedType.BStr)] String P4, [In, MarshalAs(UnmanagedType.BStr)] String P5, [In, MarshalAs(UnmanagedType.BStr)] String P6, [In, MarshalAs(UnmanagedType.BStr)] String P7);

        /// <summary>
        /// The int array is marked [In], so it is marshaled toward the COM side only; F3, F5 and F6
        /// share this array and int pair, followed by one or two extra BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        public virtual extern int F3([In] int[] P1, [In] int P2, [In, MarshalAs(UnmanagedType.BStr)] String P3);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
        public virtual extern int F4([In] int[] P1, [In] int P2);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
        public virtual extern int F5([In] int[] P1, [In] int P2, [In, MarshalAs(UnmanagedType.BStr)] String P3);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(6)]
        public virtual extern int F6([In] int[] P1, [In] int P2, [In, MarshalAs(UnmanagedType.BStr)] String P3, [In, MarshalAs(UnmanagedType.BStr)] String P4);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)]
        public virtual extern void F7([In, MarshalAs(UnmanagedType.BStr)] String P1);

        /// <summary>
        /// Both arguments are 16-bit shorts, so an int needs an explicit cast, and an unchecked
        /// cast wraps large values: (short)40000 gives 40000 - 65536 = -25536.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8)]
        public virtual extern int F8([In] short P1, [In] short P2);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(9)]
        public virtual extern int F9([In] int P1);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(10)]
        public virtual extern void F10([In, MarshalAs(UnmanagedType.BStr)] String P1);

        /// <summary>
        /// The object is passed as its IUnknown pointer; a managed object that is not already a COM
        /// wrapper gets a COM-callable wrapper so the native side can hold a reference to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)]
        public virtual extern void F11([In, MarshalAs(UnmanagedType.IUnknown)] object P1);

        /// <summary>
        /// Both values are written by the COM side; the marshaler turns the returned BSTR into a
        /// managed string and frees the native copy, so the caller has nothing to release.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(12)]
        public virtual extern void F12([MarshalAs(UnmanagedType.BStr)] out string P1, out int P2);

        /// <summary>
        /// The out object arrives as an untyped IUnknown wrapper; casting it to an interface runs
        /// QueryInterface, and a cast the COM object does not support throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(13)]
        public virtual extern void F13([In, MarshalAs(UnmanagedType.BStr)] String P1, [In] short P2, [MarshalAs(UnmanagedType.IUnknown)] out object P3);

        /// <summary>
        /// The bool result and the out string come back from the same call; if the COM call returns
        /// a failing HRESULT, the exception is raised and the caller never receives either value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(14)]
        public virtual extern bool F14([In, MarshalAs(UnmanagedType.BStr)] String P1, [In, MarshalAs(UnmanagedType.BStr)] String P2, [In, MarshalAs(UnmanagedType.BStr)] String P3, [MarshalAs(UnmanagedType.BStr)] out string P4, [In] int P5);

        /// <summary>
        /// Mixes an IUnknown object input with a BSTR input and a BSTR output, following the same
        /// shape as F14 and F16: inputs first, then the out string, then a trailing int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(15)]
        public virtual extern bool F15([In, MarshalAs(UnmanagedType.IUnknown)] Object P1, [In, MarshalAs(UnmanagedType.BStr)] String P2, [MarshalAs(UnmanagedType.BStr)] out string P3, [In] int P4);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(16)]
        public virtual extern bool F16([In, MarshalAs(UnmanagedType.BStr)] String P1, [In, MarshalAs(UnmanagedType.BStr)] String P2, [MarshalAs(UnmanagedType.BStr)] out string P3, [In] int P4);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(17)]
        public virtual extern int F17([In, MarshalAs(UnmanagedType.BStr)] String P1, [In] short P2);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(18)]
        public virtual extern int F18([In, MarshalAs(UnmanagedType.BStr)] String P1, [In] int P2, [MarshalAs(UnmanagedType.BStr)] out string P3, [In] int P4);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(19)]
        public virtual extern bool F19([In, MarshalAs(UnmanagedType.BStr)] String P1, [In] int P2, [MarshalAs(UnmanagedType.BStr)] out string P3, [In] int P4, [In] short P5);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(20)]
        public virtual extern bool F20([In, MarshalAs(UnmanagedType.BStr)] String P1, [MarshalAs(UnmanagedType.BStr)] out string P2, [In] int P3);

        /// <summary>
        /// The returned BSTR is copied into a managed string and its native memory freed by the
        /// marshaler; a null BSTR comes back as a null string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string F21([In, MarshalAs(UnmanagedType.BStr)] String P1);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(22)]
        public virtual extern bool F22([MarshalAs(UnmanagedType.BStr)] out string P1, [In] int P2);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(23)]
        public virtual extern void F23([In] short P1);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(24)]
        public virtual extern bool F24();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(25)]
        public virtual extern int F25([In] int P1);

        /// <summary>
        /// P3 has no [In] attribute, unlike the trailing ints of its neighbours, but a by-value int
        /// is copied in either way, so the call behaves the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(26)]
        public virtual extern bool F26([In, MarshalAs(UnmanagedType.BStr)] String P1, [MarshalAs(UnmanagedType.BStr)] out string P2, int P3);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(27)]
        public virtual extern bool F27([In, MarshalAs(UnmanagedType.BStr)] String P1, [In, MarshalAs(UnmanagedType.BStr)] String P2, [In] short P3);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(28)]
        public virtual extern void F28([In, MarshalAs(UnmanagedType.BStr)] String P1, [In, MarshalAs(UnmanagedType.BStr)] String P2, [In, MarshalAs(UnmanagedType.BStr)] String P3);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(29)]
        public virtual extern bool F29([In, MarshalAs(UnmanagedType.BStr)] String P1, [In, MarshalAs(UnmanagedType.BStr)] String P2, [In, MarshalAs(UnmanagedType.BStr)] String P3);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(30)]
        public virtual extern int F30([In, MarshalAs(UnmanagedType.BStr)] String P1);

        /// <summary>
        /// Returned as a generic COM wrapper rather than a typed interface, so the caller casts to
        /// the interface it needs, and each such cast queries the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(31)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object F31([In, MarshalAs(UnmanagedType.BStr)] String P1);

        /// <summary>
        /// Takes one IUnknown object and returns another; the two are separate wrappers, so
        /// releasing one does not release the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(32)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object F32([In, MarshalAs(UnmanagedType.IUnknown)] Object P1);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(33)]
        public virtual extern int F33([In, MarshalAs(UnmanagedType.BStr)] String P1);

        /// <summary>
        /// Takes and returns nothing, as do F35 to F37, so the only observable failure is the
        /// exception raised from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(34)]
        public virtual extern void F34();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(35)]
        public virtual extern void F35();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(36)]
        public virtual extern void F36();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(37)]
        public virtual extern void F37();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(38)]
        public virtual extern void F38([In] short P1);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(39)]
        public virtual extern void F39([In] int P1);

        /// <summary>
        /// The int goes in by value and the BSTR result is converted to a managed string and freed
        /// by the marshaler, as with F21.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string F40([In] int P1);
    }

    /// <summary>
    /// Attribute order differs between members here, with DispId first on some, which has no effect
    /// on how the calls are dispatched.
    /// </summary>
    [ComImport(), Guid("BAA4F88B-1387-4691-824D-E014502E4158")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MeaningLessCallback1Class : IMeaningLessCallback1, MeaningLessCallback1
    {
        /// <summary>
        /// The argument is handed over through its IDispatch interface, so the COM side can call it
        /// late-bound by name and DispId, unlike the IUnknown objects passed elsewhere in this
        /// file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        public virtual extern void F1([MarshalAs(UnmanagedType.IDispatch)] object P1);
        
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void F2();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        public virtual extern bool F3();

        /// <summary>
        /// The BSTR goes in only, while the three ints and the bool are passed by reference: their
        /// current values go to the COM side, and whatever it writes is copied back into the
        /// caller's variables after the call.
        /// </summary>
        [DispId(4),MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool F4([MarshalAs(UnmanagedType.BStr)] String P1 ,ref int P2, ref int P3, ref int P4, ref bool P5);

        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void F5([MarshalAs(UnmanagedType.BStr)] String P1);

        /// <summary>
        /// Three BSTR inputs and a by-value int; as in F4 and F5, the strings carry no [In]
        /// attribute, but by-value parameters are marshaled inward by default.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool F6([MarshalAs(UnmanagedType.BStr)] String P1, [MarshalAs(UnmanagedType.BStr)] String P2, [MarshalAs(UnmanagedType.BStr)] String P3, int P4);
    }

    /// <summary>
    /// The ComSourceInterfaces string lists outgoing interfaces separated by null characters and
    /// ended by a double null; here _XIMessageManagerEvents is the single source, and its calls
    /// surface as the OnCondition event.
    /// </summary>
    [ComImport(), Guid("047AB028-18C4-47B5-B819-B64D8D1BA62E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("PASMUTILITYLib._XIMessageManagerEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MessageManagerClass : XIMessageManager, MessageManager, _XIMessageManagerEvents_Event
    {

        /// <summary>
        /// Both interface arguments are marshaled as typed COM pointers; passing a managed
        /// XIFeatureInvokedTrackingRule gives the COM side a callable wrapper over it.
        /// bBubbleInThread is a plain int rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	    public extern virtual void Init([MarshalAs(UnmanagedType.Interface)] License pILicense, [MarshalAs(UnmanagedType.Interface)] XIFeatureInvokedTrackingRule pIFeatureInvokedTrackingRule, int bBubbleInThread);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	    public extern virtual void FeatureInvoked([MarshalAs(UnmanagedType.BStr)] string lpszFeature);
        
        /// <summary>
        /// The window handle travels as a 32-bit int, and the rectangle is passed by reference, so
        /// any values the COM side writes into it are copied back to the caller's tagRECT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	    public extern virtual int ShowMessageArchive(int hParent, ref tagRECT rcRect);
	    
        /// <summary>
        /// pnTimeout is in and out: the caller's value is sent, and any value the COM side stores
        /// replaces it after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	    public extern virtual int ShowMessageBubble(int hParent, ref tagRECT rcRect, [MarshalAs(UnmanagedType.BStr)] string szContext, ref int pnTimeout);
        
        /// <summary>
        /// Takes the same handle and rectangle pair as the other Show methods, plus a BSTR context
        /// and an int flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	    public extern virtual int ShowMessageCenter(int hParent, ref tagRECT rcRect, [MarshalAs(UnmanagedType.BStr)] string szContext, int bRotate);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	    public extern virtual int GetContextMessageCount([MarshalAs(UnmanagedType.BStr)] string szContext);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	    public extern virtual void SetMessageController([MarshalAs(UnmanagedType.Interface)] XIMessageController pIMessageController);
        
        /// <summary>
        /// The handle argument is a 32-bit int, like hParent in the Show methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	    public extern virtual void DestroyThreadWindow(int hWnd);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	    public extern virtual void DestroyMessageCenter();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	    public extern virtual void DestroyMessageArchive();
        
        /// <summary>
        /// Same by-reference rectangle handling as ShowMessageArchive, with an extra BSTR input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	    public extern virtual int ShowMessageArchive2(int hParent, ref tagRECT rcRect, [MarshalAs(UnmanagedType.BStr)] string lpszDefCategory);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	    public extern virtual int BrowseURL(int hParent, ref tagRECT rcRect, [MarshalAs(UnmanagedType.BStr)] string lpszURL);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	    public extern virtual void DestroyBrowser();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	    public extern virtual int GetMessageCount([MarshalAs(UnmanagedType.BStr)] string szMessageType);

        /// <summary>
        /// Adding a handler is runtime-implemented: it advises a sink on the COM object's
        /// connection point for _XIMessageManagerEvents, so the delegate runs each time the object
        /// raises OnCondition, and removing the handler unadvises it.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _XIMessageManagerEvents_OnConditionEventHandler OnCondition;
    }
}
