/*
 * Declares the managed side of a native COM component so .NET code can call it: license creation
 * and status, feature switches read from sections and keys, and message bubbles, archives and
 * centres. Every interface is ComImport with InternalCall members and no managed bodies, so the
 * runtime turns each call into a COM call. Dual interfaces are called by vtable slot in
 * declaration order, and IDispatch event interfaces are called by DispId. XILicenseManager hands
 * out License objects, and XIFeatureSet.GetFITRule returns a tracking rule; XIMessageManager.Init
 * takes one of each. Strings cross as BSTRs, and values that native code writes back travel
 * through ref parameters.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace PASMUTILITYLib
{

	/// <summary>
	/// This GUID must equal the interface id registered by the native component, or the cast to
	/// this interface fails.
	/// </summary>
	[Guid("1AC61C3A-AE79-47F6-B987-2294C27AE06F")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface XIFeatureSet
	{
		/// <summary>
		/// None of these members has PreserveSig, so the runtime checks the native HRESULT. A
		/// failure code becomes an exception before any value comes back, and the declared return
		/// type carries the native out value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("PASMUTILITYLib.PROFILE_BOOL")]
		PROFILE_BOOL IsPASMEnabled();

		/// <summary>
		/// The result is one of FEATURE_STATUS's three values, 0 to 2. C# enums accept any int, so
		/// a native value outside that range still arrives, just without a member name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("PASMUTILITYLib.FEATURE_STATUS")]
		FEATURE_STATUS GetFeatureStatus([MarshalAs(UnmanagedType.BStr)] String szSectionName, [MarshalAs(UnmanagedType.BStr)] String szKeyName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XIFeatureInvokedTrackingRule GetFITRule();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("PASMUTILITYLib.PROFILE_BOOL")]
		PROFILE_BOOL GetValueBool([MarshalAs(UnmanagedType.BStr)] String szSectionName, [MarshalAs(UnmanagedType.BStr)] String szKeyName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetValueLong([MarshalAs(UnmanagedType.BStr)] String szSectionName, [MarshalAs(UnmanagedType.BStr)] String szKeyName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		String GetValueString([MarshalAs(UnmanagedType.BStr)] String szSectionName, [MarshalAs(UnmanagedType.BStr)] String szKeyName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetValueHex([MarshalAs(UnmanagedType.BStr)] String szSectionName, [MarshalAs(UnmanagedType.BStr)] String szKeyName);

		/// <summary>
		/// Both ref ints are marshalled in and out: the caller's values go to native code and are
		/// overwritten on return. C# requires both variables to be assigned before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetValuePairLong([MarshalAs(UnmanagedType.BStr)] String szSectionName, [MarshalAs(UnmanagedType.BStr)] String szKeyName, ref int pProfilePairLong1, ref int pProfilePairLong2);

		/// <summary>
		/// bUseDefault is a plain int passed by value. Unlike the other lookups, this one takes
		/// only a key name and no section.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("PASMUTILITYLib.FEATURE_STATUS")]
		FEATURE_STATUS FindFeatureStatus([MarshalAs(UnmanagedType.BStr)] String szKeyName, int bUseDefault);
	}

	/// <summary>
	/// TypeLibType 4096 is the FDispatchable flag. The interface is IDispatch-only, so callers are
	/// matched by DispId rather than by member order.
	/// </summary>
	[TypeLibType((short)4096)]
	[Guid("2A6AED96-8B33-4049-8533-8CFBDB46E7F1")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _XILicenseEvents
	{
		/// <summary>
		/// The native source fires this event by dispatch id 65537. If the DispId changes, handlers
		/// stop receiving the call even though the name still matches.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(65537)]
		void OnProductActivate();
	}

	[Guid("39672546-71EF-42EA-93B9-B7D3932F0D8C")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface XIMessageController
	{
		/// <summary>
		/// The controller writes its answer into the ref int, and the manager reads it after the
		/// call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnCanDiscardBubble([MarshalAs(UnmanagedType.BStr)] String szFeature, ref int pnCanDiscarded);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnCanShowBubble([MarshalAs(UnmanagedType.BStr)] String szFeature, ref int pnCanShow);

		/// <summary>
		/// The controller returns two things through refs: a parent window handle as an int, and a
		/// tagRECT marshalled as a pointer to the 16-byte struct, which it can fill in place.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnGetBubbleParentWindow([MarshalAs(UnmanagedType.BStr)] String szFeature, ref int phParent, ref tagRECT rcRect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnShowBubbleWindow([MarshalAs(UnmanagedType.BStr)] String szFeature, int hParent);

		/// <summary>
		/// hParent, hBubble and bImmediate are passed by value, so nothing is returned to the
		/// manager from this callback.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnCloseBubbleWindow([MarshalAs(UnmanagedType.BStr)] String szFeature, int hParent, int hBubble, int bImmediate);
	}

	[TypeLibType((short)4096)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("2F8609A9-A03D-47B7-8A17-635C721D670B")]
	public interface _XIMessageManagerEvents
	{
		/// <summary>
		/// Dispatch id 131073 must match the id the native source fires. nInvokeTimes arrives as a
		/// by-value int alongside the two BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(131073)]
		void OnCondition([MarshalAs(UnmanagedType.BStr)] string szFeature, int nInvokeTimes, [MarshalAs(UnmanagedType.BStr)] string szToken);
	}

	/// <summary>
	/// Members take consecutive values from 0 in declaration order, and those numbers are what
	/// crosses to native code. New members may only be appended, and the explicit -1 member must
	/// keep its value.
	/// </summary>
	public enum LICENSE_TYPE
	{
		LT_Corporate,
		LT_Retail,
		LT_Education,
		LT_Upgrade,
		LT_NotForResale,
		LT_OEM,
		LT_Rental,
		LT_PCUTrialStart,
		/// <summary>
		/// With implicit numbering, LT_Trial is 8 and LT_TrialEnd is 11, so any reordering above
		/// this line changes what native code reads.
		/// </summary>
		LT_Trial,
		LT_TryAndDie,
		LT_TrialExtension,
		LT_TrialEnd,
		LT_InvalidType = -1
	}

	/// <summary>
	/// The same numbering rule applies: PS_Success is 0, and each later member is one more than the
	/// previous one. Inserting a member in the middle renumbers every status after it.
	/// </summary>
	public enum __MIDL___MIDL_itf_PASMUtility_0000_0002
	{
		PS_Success,
		PS_ResourceNotFound,
		PS_FileNotFound,
		PS_InBoxFile,
		PS_DTAFileProblem,
		PS_ResourceProblem,
		PS_UserCanceled,
		PS_AlreadyActivated,
		PS_DecryptHash,
		PS_AllocateMemory,
		PS_EndOfData,
		PS_ActivationURLError,
		PS_ActivateFailed,
		PS_ActivationExceeded,
		PS_RegkeyDoesnotExist,
		PS_CreateDispatch,
		PS_AppUpdate,
		PS_LicenseExpired,
		PS_CorruptTrial,
		PS_InvalidLicense,
		PS_NoAdminPermission,
		PS_CommunicationError,
		PS_DataInvalid,
		PS_SysError,
		PS_InvalidSerialNumber,
		PS_Updater_NotYet,
		PS_Updater_Update,
		PS_MoreData,
		PS_LICENSEFILE_E_CREATIONFAILURE,
		PS_LICENSEFILE_E_GENERIC,
		PS_LICENSEFILE_EXPIRED,
		PS_NON_RENTAL,
		PS_NOT_WITHIN_WARNING_DAYS,
		PS_NO_MORE_LICENSE,
		PS_AuthenticationRequired,
		PS_ScheduleDowntime,
		PS_ServerUnknownError,
		PS_ShutdownRequired,
		/// <summary>
		/// Counting from PS_Success at 0, this last implicit member is 38. PS_UnknowError sits at
		/// -1 and cannot collide with it.
		/// </summary>
		PS_ServiceNotResponding,
		PS_UnknowError = -1
	}

	/// <summary>
	/// LS_NonDefined is 0 and LS_Activated is 4. LS_Error is pinned at -1 so that appending members
	/// never moves it.
	/// </summary>
	public enum LICENSE_STATUS
	{
		LS_NonDefined,
		LS_NotActivated,
		LS_NotExpired,
		LS_Expired,
		LS_Activated,
		LS_InvalidData,
		LS_Error = -1
	}

	/// <summary>
	/// FS_ENABLED is 0, FS_DISABLED 1 and FS_HIDDEN 2. These numbers are what GetFeatureStatus and
	/// FindFeatureStatus return.
	/// </summary>
	public enum FEATURE_STATUS
	{
		FS_ENABLED,
		FS_DISABLED,
		FS_HIDDEN
	}

	/// <summary>
	/// PB_FALSE is 0 and PB_TRUE is 1, matching the numeric layout of a C boolean.
	/// </summary>
	public enum __MIDL___MIDL_itf_PASMUtility_0000_0006
	{
		PB_FALSE,
		PB_TRUE
	}

	/// <summary>
	/// Values run from REG_TRIGGER_DONTCARE at 0 to REG_TRIGGER_MESSAGE_ARCHIVE at 8, numbered by
	/// position.
	/// </summary>
	public enum __MIDL___MIDL_itf_PASMUtility_0000_0007
	{
		REG_TRIGGER_DONTCARE,
		REG_TRIGGER_SETUP,
		REG_TRIGGER_APPSTARTUP,
		REG_TRIGGER_APPUI_MENU,
		REG_TRIGGER_APPUI_TOOLBAR,
		REG_TRIGGER_APPUI_OTHER,
		REG_TRIGGER_OTHER,
		REG_TRIGGER_MESSAGE_CENTER,
		REG_TRIGGER_MESSAGE_ARCHIVE
	}

	/// <summary>
	/// UT_Launch is 0, UT_Close 1 and UT_OnAccess 2, numbered by position.
	/// </summary>
	public enum __MIDL___MIDL_itf_PASMUtility_0000_0001
	{
		UT_Launch,
		UT_Close,
		UT_OnAccess
	}

	/// <summary>
	/// ComVisible(false) keeps this delegate out of the exported type library. Its signature must
	/// stay identical to _XILicenseEvents.OnProductActivate.
	/// </summary>
	[ComVisible(false)]
	public delegate void _XILicenseEvents_OnProductActivateEventHandler();

	/// <summary>
	/// Must stay identical in parameters and marshalling to _XIMessageManagerEvents.OnCondition,
	/// since handlers are bound to that event.
	/// </summary>
	[ComVisible(false)]
	public delegate void _XIMessageManagerEvents_OnConditionEventHandler([MarshalAs(UnmanagedType.BStr)] string szFeature, int nInvokeTimes, [MarshalAs(UnmanagedType.BStr)] string szToken);

	/// <summary>
	/// ComConversionLoss marks that some member could not be expressed exactly in managed types
	/// when this interface was imported.
	/// </summary>
	[Guid("8D21CDBA-3893-4360-BC9B-D5F199D4294E")]
	[ComConversionLoss]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface XILicense
	{
		/// <summary>
		/// Results arrive through two channels. A failing HRESULT throws a COMException, while the
		/// status value is only seen when the call itself succeeds. Callers must handle both.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("PASMUTILITYLib.PASM_STATUS")]
		PASM_STATUS ActivateProduct();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("PASMUTILITYLib.PASM_STATUS")]
		PASM_STATUS BuyProduct();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("PASMUTILITYLib.PASM_STATUS")]
		PASM_STATUS RegisterProduct([ComAliasName("PASMUTILITYLib.REG_TRIGGER_TYPE")] REG_TRIGGER_TYPE RegTriggerType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("PASMUTILITYLib.PASM_STATUS")]
		PASM_STATUS ShowLicenseUI([ComAliasName("PASMUTILITYLib.UI_TYPE")] UI_TYPE uiType);

		/// <summary>
		/// The license type comes back through the ref parameter, and the returned status reports
		/// whether the lookup worked. The ref value is only meaningful alongside that status.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("PASMUTILITYLib.PASM_STATUS")]
		PASM_STATUS GetLicenseType([ComAliasName("PASMUTILITYLib.LICENSE_TYPE")] ref LICENSE_TYPE pLicenseType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("PASMUTILITYLib.PASM_STATUS")]
		PASM_STATUS GetCurrentStatus([ComAliasName("PASMUTILITYLib.LICENSE_STATUS")] ref LICENSE_STATUS pLicenseStatus);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("PASMUTILITYLib.PASM_STATUS")]
		PASM_STATUS GetInitialStatus([ComAliasName("PASMUTILITYLib.LICENSE_STATUS")] ref LICENSE_STATUS pLicenseStatus);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetAppTitle([MarshalAs(UnmanagedType.BStr)] String szTitle);

		/// <summary>
		/// The IntPtr is passed by value, so the marshaller writes nothing back to a managed
		/// variable. Anything native code stores lands in memory at the address the caller
		/// supplies, which the caller must own and read afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetIPCUCore([ComAliasName("PASMUTILITYLib.INT_PTR")] IntPtr ppIPCUCore);

		/// <summary>
		/// The result comes back through the ref int. Zero means false, and any other value means
		/// true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void IsAutoUpdateEnabled(ref int pbEnable);

		/// <summary>
		/// bEnable is an int rather than a bool, so the marshaller passes the number unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableAutoUpdate(int bEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateVariantLicense([MarshalAs(UnmanagedType.BStr)] String pszPCUNLRDLLName, [MarshalAs(UnmanagedType.BStr)] String pszPCUProductID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("PASMUTILITYLib.PASM_STATUS")]
		PASM_STATUS AgreedToEula();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("PASMUTILITYLib.PASM_STATUS")]
		PASM_STATUS VerifyAuthentication();

		/// <summary>
		/// All ten arguments are positional and have the same type for most of the list, so
		/// swapping two BSTR strings compiles but sends the wrong data. The two uint values go by
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		License CreateSubLicense([MarshalAs(UnmanagedType.BStr)] String pszID, [MarshalAs(UnmanagedType.BStr)] String pcszFilePath, [MarshalAs(UnmanagedType.BStr)] String pszNLResourceFile, [MarshalAs(UnmanagedType.BStr)] String pszLangPath, [MarshalAs(UnmanagedType.BStr)] String pszPCUDataDLLName, [MarshalAs(UnmanagedType.BStr)] String pszPCUBaseRegistryKey, [MarshalAs(UnmanagedType.BStr)] String pszPCUDTAFileName, [MarshalAs(UnmanagedType.BStr)] String pszPCUProductID, uint dwReserve1, uint dwReserve2);

		/// <summary>
		/// ref License is marshalled both ways: the interface held by the variable is sent to
		/// native code, and the returned interface replaces it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetSubLicense([MarshalAs(UnmanagedType.BStr)] String pszID, [MarshalAs(UnmanagedType.Interface)] ref License ppILicense);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ResumePendingInstalls([ComAliasName("PASMUTILITYLib.UI_TYPE")] UI_TYPE uiType);

		/// <summary>
		/// Uses the same ref int convention as IsAutoUpdateEnabled.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void IsCommunicationEnabled(ref int pbEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableCommunication(int bEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void CheckForUpdates();

		/// <summary>
		/// The returned BSTR is copied into a managed string, and the interop marshaller frees the
		/// native BSTR, so callers release nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		String ReplacePredefinedTokens([MarshalAs(UnmanagedType.BStr)] String pszSrc);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		String GetMetadata([MarshalAs(UnmanagedType.BStr)] String pcszKey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetLangCode([MarshalAs(UnmanagedType.BStr)] String strLangCode);
	}

	[Guid("8AF9B6BE-F65B-4045-AB72-A4495D04C3D6")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface XILicenseManager
	{
		/// <summary>
		/// The nine parameters match the last nine of XILicense.CreateSubLicense in order.
		/// CreateSubLicense adds an id string in front.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		License CreateLicense([MarshalAs(UnmanagedType.BStr)] String pcszFilePath, [MarshalAs(UnmanagedType.BStr)] String pszNLResourceFile, [MarshalAs(UnmanagedType.BStr)] String pszLangPath, [MarshalAs(UnmanagedType.BStr)] String pszPCUDataDLLName, [MarshalAs(UnmanagedType.BStr)] String pszPCUBaseRegistryKey, [MarshalAs(UnmanagedType.BStr)] String pszPCUDTAFileName, [MarshalAs(UnmanagedType.BStr)] String pszPCUProductID, uint dwReserve1, uint dwReserve2);

		/// <summary>
		/// Like GetSubLicense, the ref interface is sent in and replaced by whatever native code
		/// returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetLicense([MarshalAs(UnmanagedType.Interface)] ref License ppILicense);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		License CreateLicenseByXML();
	}

	[Guid("5755E831-EDB4-498B-B1C9-CDD486AC41CD")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface XIMessageManager
	{
		/// <summary>
		/// The license and tracking rule have the same types returned by XILicenseManager and
		/// XIFeatureSet.GetFITRule. bBubbleInThread is a by-value int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Init([MarshalAs(UnmanagedType.Interface)] License pILicense, [MarshalAs(UnmanagedType.Interface)] XIFeatureInvokedTrackingRule pIFeatureInvokedTrackingRule, int bBubbleInThread);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void FeatureInvoked([MarshalAs(UnmanagedType.BStr)] String lpszFeature);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int ShowMessageArchive(int hParent, ref tagRECT rcRect);

		/// <summary>
		/// pnTimeout and rcRect are both ref, so native code can read the caller's values and
		/// overwrite them. The int return is the method's retval, reached only on success.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		int ShowMessageBubble(int hParent, ref tagRECT rcRect, [MarshalAs(UnmanagedType.BStr)] String szContext, ref int pnTimeout);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int ShowMessageCenter(int hParent, ref tagRECT rcRect, [MarshalAs(UnmanagedType.BStr)] String szContext, int bRotate);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetContextMessageCount([MarshalAs(UnmanagedType.BStr)] String szContext);

		/// <summary>
		/// A managed object implementing XIMessageController can be passed here. The runtime wraps
		/// it so native code can call its On* methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetMessageController([MarshalAs(UnmanagedType.Interface)] XIMessageController pIMessageController);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DestroyThreadWindow(int hWnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DestroyMessageCenter();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DestroyMessageArchive();

		/// <summary>
		/// Same shape as ShowMessageArchive, with an extra BSTR appended after the rectangle.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		int ShowMessageArchive2(int hParent, ref tagRECT rcRect, [MarshalAs(UnmanagedType.BStr)] String lpszDefCategory);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int BrowseURL(int hParent, ref tagRECT rcRect, [MarshalAs(UnmanagedType.BStr)] String lpszURL);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DestroyBrowser();

		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetMessageCount([MarshalAs(UnmanagedType.BStr)] String szMessageType);
	}

	/// <summary>
	/// Extends XIMessageController with three callbacks. SetMessageController's parameter has the
	/// base type, so an implementation of this interface can be passed there too.
	/// </summary>
	[Guid("B5442B9F-32A6-476C-905D-B008F7AF4EF5")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface XIMessageController2 : XIMessageController
	{
		/// <summary>
		/// These five must stay first and in the same order as in XIMessageController, so their
		/// slots line up with the native derived interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void OnCanDiscardBubble([MarshalAs(UnmanagedType.BStr)] String szFeature, ref int pnCanDiscarded);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void OnCanShowBubble([MarshalAs(UnmanagedType.BStr)] String szFeature, ref int pnCanShow);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void OnGetBubbleParentWindow([MarshalAs(UnmanagedType.BStr)] String szFeature, ref int phParent, ref tagRECT rcRect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void OnShowBubbleWindow([MarshalAs(UnmanagedType.BStr)] String szFeature, int hParent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void OnCloseBubbleWindow([MarshalAs(UnmanagedType.BStr)] String szFeature, int hParent, int hBubble, int bImmediate);

		/// <summary>
		/// The three new callbacks follow the inherited five, so they occupy the next vtable slots.
		/// Inserting a member before them shifts every later slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnCommandInvoked([MarshalAs(UnmanagedType.BStr)] String pcszCmdName, [MarshalAs(UnmanagedType.BStr)] String pcszCmdArguments);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnInvokeMessageArchive();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnCloseWindow([MarshalAs(UnmanagedType.BStr)] String pszParam);
	}

	/// <summary>
	/// The layout must match the native RECT: four 32-bit ints with no padding, 16 bytes in all.
	/// Field order left, top, right, bottom is part of that contract.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct tagRECT
	{
		/// <summary>
		/// The fields are public and mutable, so a tagRECT passed by ref can be filled in place by
		/// native code, as in OnGetBubbleParentWindow and ShowMessageBubble.
		/// </summary>
		public int left;

		public int top;

		public int right;

		public int bottom;
	}
}
