/*
 * Defines the int-based enums and two IUnknown-based COM interfaces used alongside the classes in
 * PASMLibExtended.cs. PASM_STATUS names result codes, UI_TYPE and REG_TRIGGER_TYPE name small
 * numbered cases, and XIFeatureInvokedTrackingRule is the interface MessageManagerClass.Init
 * receives.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace PASMUTILITYLib
{
    /// <summary>
    /// Each enum here has an int base, so every value maps one-to-one to a 32-bit integer; the
    /// numbers must stay unchanged wherever they cross to COM.
    /// </summary>
    public enum PROFILE_BOOL : int
    {
        PB_FALSE = 0,
        PB_TRUE = 1,
    }

    public enum PASM_STATUS : int
    {
        /// <summary>
        /// PS_Success is the only member equal to 0, so a zero test alone separates it from every
        /// other code.
        /// </summary>
        PS_Success = 0,
        PS_ResourceNotFound = 1,
        PS_FileNotFound = 2,
        PS_InBoxFile = 3,
        PS_DTAFileProblem = 4,
        PS_ResourceProblem = 5,
        PS_UserCanceled = 6,
        PS_AlreadyActivated = 7,
        PS_DecryptHash = 8,
        PS_AllocateMemory = 9,
        PS_EndOfData = 10,
        PS_ActivationURLError = 11,
        PS_ActivateFailed = 12,
        PS_ActivationExceeded = 13,
        PS_RegkeyDoesnotExist = 14,
        PS_CreateDispatch = 15,
        PS_AppUpdate = 16,
        PS_LicenseExpired = 17,
        PS_CorruptTrial = 18,
        PS_InvalidLicense = 19,
        PS_NoAdminPermission = 20,
        PS_CommunicationError = 21,
        PS_DataInvalid = 22,
        PS_SysError = 23,
        PS_InvalidSerialNumber = 24,
        PS_Updater_NotYet = 25,
        PS_Updater_Update = 26,
        PS_MoreData = 27,
        PS_LICENSEFILE_E_CREATIONFAILURE = 28,
        PS_LICENSEFILE_E_GENERIC = 29,
        PS_LICENSEFILE_EXPIRED = 30,
        PS_NON_RENTAL = 31,
        PS_NOT_WITHIN_WARNING_DAYS = 32,
        PS_NO_MORE_LICENSE = 33,
        PS_AuthenticationRequired = 34,
        PS_ScheduleDowntime = 35,
        PS_ServerUnknownError = 36,
        PS_ShutdownRequired = 37,
        PS_ServiceNotResponding = 38,
        /// <summary>
        /// The only negative member; the rest run without gaps from 0 to 38, so a range check on 0
        /// to 38 leaves this one out.
        /// </summary>
        PS_UnknowError = -1,
    }

    /// <summary>
    /// An IUnknown-based interface is called through its vtable in declaration order, so adding,
    /// removing or reordering methods here shifts the slots and calls the wrong native method.
    /// </summary>
    [ComImport(), Guid("75F1ACB0-DBBD-49B9-840C-7D3904F30FB9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface XIFeatureManager
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XIFeatureSet CreateFeatureSet([MarshalAs(UnmanagedType.Interface)] License pILicense, [MarshalAs(UnmanagedType.BStr)] string pszEncFile);
    }


    public enum UI_TYPE : int
    {
        UT_Launch = 0,
        UT_Close = 1,
        UT_OnAccess = 2,
    }

    public enum REG_TRIGGER_TYPE : int
    {
        REG_TRIGGER_DONTCARE = 0,
        REG_TRIGGER_SETUP = 1,
        REG_TRIGGER_APPSTARTUP = 2,
        REG_TRIGGER_APPUI_MENU = 3,
        REG_TRIGGER_APPUI_TOOLBAR = 4,
        REG_TRIGGER_APPUI_OTHER = 5,
        REG_TRIGGER_OTHER = 6,
        REG_TRIGGER_MESSAGE_CENTER = 7,
        REG_TRIGGER_MESSAGE_ARCHIVE = 8,
    }

    [ComImport(), Guid("0C8F90CE-142C-40D7-99A6-DE1B05182024"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface XIFeatureInvokedTrackingRule
    {
        /// <summary>
        /// Returns the total count of rules.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetRuleCount();

        /// <summary>
        /// Both trailing arguments are passed by reference: the caller's count and string go in,
        /// and the values the COM side writes come back, the string as a BSTR that the marshaler
        /// converts and frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetRule([MarshalAs(UnmanagedType.BStr)] string lpszFeature, ref int pnInvokedTimes, [MarshalAs(UnmanagedType.BStr)] ref string ppszContext);

        /// <summary>
        /// Get the invoked time for a specific feature.
        /// </summary>
        /// <param name="lpszFeature">Feature name.</param>
        /// <param name="pnInvokedTimes">Invoked times.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetCurrentInvokedCount([MarshalAs(UnmanagedType.BStr)] string lpszFeature, ref int pnInvokedTimes);
    }
}
