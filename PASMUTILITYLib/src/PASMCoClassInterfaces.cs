/*
 * Declares the COM-facing interfaces of the utility library. License and MessageManager each
 * combine an object's main interface with its event interface, so one reference serves both for
 * calls and for += on events. The other interfaces have no ComImport or Guid; they only describe
 * methods with DispIds for the classes that implement them. Each of IMessageManagerProxy,
 * IMeaningLess7 and IMeaningLessCallback1 is paired with an empty interface of the same name
 * without the I.
 */
using System;
using System.Runtime.InteropServices;

namespace PASMUTILITYLib
{
    /// <summary>
    /// The licence object with its events. No class for it stands in the type library's files (a
    /// licence comes from XILicenseManager or XILicense.CreateSubLicense), so it names no CoClass.
    /// </summary>
    [ComImport, Guid("8D21CDBA-3893-4360-BC9B-D5F199D4294E")]
    public interface License : XILicense, _XILicenseEvents_Event
    {
    }

    /// <summary>
    /// The CoClass attribute lets new MessageManager() create a MessageManagerClass object, and the
    /// event interface lets handlers be attached directly on that reference.
    /// </summary>
    [ComImport, Guid("5755E831-EDB4-498B-B1C9-CDD486AC41CD"), CoClass(typeof(MessageManagerClass))]
    public interface MessageManager : XIMessageManager, _XIMessageManagerEvents_Event
    {
    }

    /// <summary>
    /// The files give no interface id for IMessageManagerProxy, IMeaningLess7 or
    /// IMeaningLessCallback1, so these are declared without ComImport and Guid. Their members are
    /// the ones their classes implement.
    /// </summary>
    public interface IMessageManagerProxy
    {
        /// <summary>
        /// The result comes back as a raw IUnknown wrapped in object; casting it to a ComImport
        /// interface performs a QueryInterface.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        Object GetMessageManager();
    }

    /// <summary>
    /// Adds no members, and with no ComImport or CoClass it cannot be created with new, only
    /// implemented.
    /// </summary>
    public interface MessageManagerProxy : IMessageManagerProxy
    {
    }

    /// <summary>
    /// Forty methods with DispIds 1 to 40 in declaration order. Dispatch callers bind to these
    /// numbers, so reordering the members changes nothing, while renumbering them does.
    /// </summary>
    public interface IMeaningLess7
    {
        [DispId(1)]
        bool F1([In, MarshalAs(UnmanagedType.BStr)] String P1);

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MeaningLess1 F2([In, MarshalAs(UnmanagedType.BStr)] String P1, [In, MarshalAs(UnmanagedType.BStr)] String P2, [In, MarshalAs(UnmanagedType.BStr)] String P3, [In, MarshalAs(UnmanagedType.BStr)] String P4, [In, MarshalAs(UnmanagedType.BStr)] String P5, [In, MarshalAs(UnmanagedType.BStr)] String P6, [In, MarshalAs(UnmanagedType.BStr)] String P7);

        /// <summary>
        /// int[] parameters marked In are passed to the callee only; changes the callee makes to
        /// the elements are not copied back.
        /// </summary>
        [DispId(3)]
        int F3([In] int[] P1, [In] int P2, [In, MarshalAs(UnmanagedType.BStr)] String P3);

        [DispId(4)]
        int F4([In] int[] P1, [In] int P2);

        [DispId(5)]
        int F5([In] int[] P1, [In] int P2, [In, MarshalAs(UnmanagedType.BStr)] String P3);

        [DispId(6)]
        int F6([In] int[] P1, [In] int P2, [In, MarshalAs(UnmanagedType.BStr)] String P3, [In, MarshalAs(UnmanagedType.BStr)] String P4);

        [DispId(7)]
        void F7([In, MarshalAs(UnmanagedType.BStr)] String P1);

        [DispId(8)]
        int F8([In] short P1, [In] short P2);

        [DispId(9)]
        int F9([In] int P1);

        [DispId(10)]
        void F10([In, MarshalAs(UnmanagedType.BStr)] String P1);

        [DispId(11)]
        void F11([In, MarshalAs(UnmanagedType.IUnknown)] object P1);

        /// <summary>
        /// Out parameters carry only what the callee writes; whatever the caller's variables held
        /// before is not passed in.
        /// </summary>
        [DispId(12)]
        void F12([MarshalAs(UnmanagedType.BStr)] out string P1, out int P2);

        [DispId(13)]
        void F13([In, MarshalAs(UnmanagedType.BStr)] String P1, [In] short P2, [MarshalAs(UnmanagedType.IUnknown)] out object P3);

        [DispId(14)]
        bool F14([In, MarshalAs(UnmanagedType.BStr)] String P1, [In, MarshalAs(UnmanagedType.BStr)] String P2, [In, MarshalAs(UnmanagedType.BStr)] String P3, [MarshalAs(UnmanagedType.BStr)] out string P4, [In] int P5);

        [DispId(15)]
        bool F15([In, MarshalAs(UnmanagedType.IUnknown)] Object P1, [In, MarshalAs(UnmanagedType.BStr)] String P2, [MarshalAs(UnmanagedType.BStr)] out string P3, [In] int P4);

        [DispId(16)]
        bool F16([In, MarshalAs(UnmanagedType.BStr)] String P1, [In, MarshalAs(UnmanagedType.BStr)] String P2, [MarshalAs(UnmanagedType.BStr)] out string P3, [In] int P4);

        [DispId(17)]
        int F17([In, MarshalAs(UnmanagedType.BStr)] String P1, [In] short P2);

        [DispId(18)]
        int F18([In, MarshalAs(UnmanagedType.BStr)] String P1, [In] int P2, [MarshalAs(UnmanagedType.BStr)] out string P3, [In] int P4);

        [DispId(19)]
        bool F19([In, MarshalAs(UnmanagedType.BStr)] String P1, [In] int P2, [MarshalAs(UnmanagedType.BStr)] out string P3, [In] int P4, [In] short P5);

        [DispId(20)]
        bool F20([In, MarshalAs(UnmanagedType.BStr)] String P1, [MarshalAs(UnmanagedType.BStr)] out string P2, [In] int P3);

        /// <summary>
        /// Strings marked BStr cross as COM BSTRs, and a returned BSTR becomes a new .NET string.
        /// </summary>
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string F21([In, MarshalAs(UnmanagedType.BStr)] String P1);

        [DispId(22)]
        bool F22([MarshalAs(UnmanagedType.BStr)] out string P1, [In] int P2);

        [DispId(23)]
        void F23([In] short P1);

        [DispId(24)]
        bool F24();

        [DispId(25)]
        int F25([In] int P1);

        [DispId(26)]
        bool F26([In, MarshalAs(UnmanagedType.BStr)] String P1, [MarshalAs(UnmanagedType.BStr)] out string P2, int P3);

        [DispId(27)]
        bool F27([In, MarshalAs(UnmanagedType.BStr)] String P1, [In, MarshalAs(UnmanagedType.BStr)] String P2, [In] short P3);

        [DispId(28)]
        void F28([In, MarshalAs(UnmanagedType.BStr)] String P1, [In, MarshalAs(UnmanagedType.BStr)] String P2, [In, MarshalAs(UnmanagedType.BStr)] String P3);

        [DispId(29)]
        bool F29([In, MarshalAs(UnmanagedType.BStr)] String P1, [In, MarshalAs(UnmanagedType.BStr)] String P2, [In, MarshalAs(UnmanagedType.BStr)] String P3);

        [DispId(30)]
        int F30([In, MarshalAs(UnmanagedType.BStr)] String P1);

        [DispId(31)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object F31([In, MarshalAs(UnmanagedType.BStr)] String P1);

        [DispId(32)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object F32([In, MarshalAs(UnmanagedType.IUnknown)] Object P1);

        [DispId(33)]
        int F33([In, MarshalAs(UnmanagedType.BStr)] String P1);

        /// <summary>
        /// DispIds 34 to 37 take no arguments and return nothing, so any effect of calling them
        /// lies in state held by the implementer.
        /// </summary>
        [DispId(34)]
        void F34();

        [DispId(35)]
        void F35();

        [DispId(36)]
        void F36();

        [DispId(37)]
        void F37();

        [DispId(38)]
        void F38([In] short P1);

        [DispId(39)]
        void F39([In] int P1);

        [DispId(40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string F40([In] int P1);
    }

    /// <summary>
    /// Adds nothing to IMeaningLess7.
    /// </summary>
    public interface MeaningLess7 : IMeaningLess7
    {
    }

    public interface IMeaningLessCallback1
    {
        [DispId(1)]
        void F1([MarshalAs(UnmanagedType.IDispatch)] object P1);

        [DispId(2)]
        void F2();

        [DispId(3)]
        bool F3();

        /// <summary>
        /// The ref parameters are in-out: the implementer reads the caller's values, and any writes
        /// it makes come back to the caller.
        /// </summary>
        [DispId(4)]
        bool F4([MarshalAs(UnmanagedType.BStr)] String P1, ref int P2, ref int P3, ref int P4, ref bool P5);

        [DispId(5)]
        void F5([MarshalAs(UnmanagedType.BStr)] String P1);

        [DispId(6)]
        bool F6([MarshalAs(UnmanagedType.BStr)] String P1, [MarshalAs(UnmanagedType.BStr)] String P2, [MarshalAs(UnmanagedType.BStr)] String P3, int P4);
    }

    /// <summary>
    /// Adds no members to IMeaningLessCallback1, so a class implementing either interface must
    /// supply all six methods.
    /// </summary>
    public interface MeaningLessCallback1 : IMeaningLessCallback1
    {
    }

    /// <summary>
    /// Returned by MeaningLess7.F2. No member of it is called, and the files give no interface id.
    /// </summary>
    public interface MeaningLess1
    {
    }
}
