/*
 * Declares a dual COM interface for editing filter settings through instance handles:
 * CreateEditInstance returns a handle for a filter type, and every other member except
 * CanApplyFilter takes such a handle back. Attributes are exchanged as VARIANTs, so their .NET
 * type is object and depends on the attribute, with GetAttribType and the default, minimum and
 * maximum getters giving per-attribute metadata. Options are grouped into categories and are read,
 * defaulted, checked or set per category. Because no member uses PreserveSig, a failing HRESULT
 * surfaces as an exception, and each declared return value is the native out-retval parameter.
 */
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib {
    /// <summary>
    /// The Guid is the interface ID used when the runtime queries the COM object, so it must stay
    /// identical to the native type library's IID; the flags mark the interface as dual and derived
    /// from IDispatch.
    /// </summary>
    [ComImport, Guid("82A2EB69-3AD1-4FDD-B94B-D5DE36E2804D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IVEFilterEditor
    {
        /// <summary>
        /// For a ComImport interface, the order of these declarations defines the vtable slots used
        /// by early-bound calls, so reordering or inserting members misroutes calls; DispId values
        /// serve late-bound calls and must match the type library.
        /// </summary>
        [DispId(1)]
		void ApplyFilter([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);
	
		[DispId(2)]
		bool CanApplyFilter([In] VE_FilterEditor_FilterType eFilterType);
	
		[DispId(3)]
		bool CanSelectOption([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_OptionCategory eFltOptCate, [In] VE_FilterEditor_Option eFltOpt);
	
		[DispId(4)]
		[return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
		int CreateEditInstance([In] VE_FilterEditor_FilterType eFilterType);
	
		/// <summary>
		/// VARIANT results arrive as boxed .NET values, for example a VT_I4 as int and a VT_R8 as
		/// double, so callers must cast according to the attribute.
		/// </summary>
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAttribDefaultValue([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_Attrib eFilterAttrib);
	
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAttribMaxValue([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_Attrib eFilterAttrib);
	
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAttribMinValue([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_Attrib eFilterAttrib);
	
		[DispId(8)]
		VE_FilterEditor_AttribType GetAttribType([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_Attrib eFilterAttrib);
	
		[DispId(9)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAttribValue([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_Attrib eFilterAttrib);
	
		[DispId(10)]
		VE_FilterEditor_Option GetDefaultOption([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_OptionCategory eFltOptCate);
	
		[DispId(11)]
		VE_FilterEditor_Option GetOption([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_OptionCategory eFltOptCate);
	
		[DispId(12)]
		VE_FilterEditor_FilterType GetTargetFilterType([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);
	
		[DispId(13)]
		bool HasAttrib([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_Attrib eFilterAttrib);
	
		[DispId(14)]
		bool HasOptionCategory([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_OptionCategory eFltOptCate);
	
		[DispId(15)]
		bool IsApplied([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);
	
		[DispId(16)]
		void ReleaseEditInstance([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);
	
		[DispId(17)]
		void RemoveFilter([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);
	
		[DispId(18)]
		void ResetAllSettings([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);
	
		/// <summary>
		/// varValue becomes a VARIANT built from the runtime type of the boxed object, so passing 5
		/// yields VT_I4 while passing 5.0 yields VT_R8.
		/// </summary>
		[DispId(19)]
		void SetAttribValue([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_Attrib eFilterAttrib, [In][MarshalAs(UnmanagedType.Struct)] object varValue);
	
		[DispId(20)]
		void SetOption([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_OptionCategory eFltOptCate, [In] VE_FilterEditor_Option eFltOpt);
	}
}
