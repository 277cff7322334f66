using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib
{
    /// <summary>
    ///  Event interface of VEFilterEditor (interface name derived from CLSID).
    /// </summary>
    [Guid("FDD9E9F7-F2EA-4B13-AC87-5C21D36C448E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IVEFilterEditorEvents
    {
    }

    /// <summary>
    /// Provides a means to access properties and methods for special effect of all the transparent image filters.
    /// Stream split and select filter can be edited using this object.
    /// Stream split filter is a filter that reproduce a selected video and photo upon the background video.
    /// The following is the methods and properties that can be used after calling ApplyFilter.
    /// </summary>
    [ComImport]
    [Guid("2B8D2708-0925-4149-B562-A55A8BD13FD5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("VideoEditingSDKLib._IVEFilterEditorEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class VEFilterEditorClass : IVEFilterEditor, VEFilterEditor, _IVEFilterEditorEvents_Event
    {
        /// <summary>Applies a filter.</summary>
        /// <param name="hInstance">A handle of a filter editing object.</param>
        /// <remarks><p>GetTargetFilterType Method Returns the type of filter indicated by hInstance handler.</p>
        /// <p>23 Filter editors and holds correct handler values. </p>
        /// <p>However, call this method again after properties and methods for a filter have already been applied in sequence using the filter editor handler. It is assigned with a new handler and the values</p></remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void ApplyFilter([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);
        /// <summary>Indicates whether a filter can be applied.</summary>
        /// <param name="eFilterType">A filter type.</param>
        /// <returns><c>true</c> is returned if a filter can be applied, or <c>false</c> otherwise.</returns>
        /// <remarks>Attribute combination of a filter can normally be added to a project. However, there may be case in which it cannot be applied according to the attribute combination of a filter.</remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern bool CanApplyFilter([In] VE_FilterEditor_FilterType eFilterType);
        /// <summary>Indicates whether an option can be selected.</summary>
        /// <param name="hInstance">An instance handle of filter editor.</param>
        /// <param name="eFltOptCate">A type of filter option category.</param>
        /// <param name="eFltOpt">A type of filter option.</param>
        /// <returns><c>true</c> is returned if a filter option can be selected, or <c>false</c> otherwise.</returns>
        /// <remarks>Attribute combination of a filter can normally be added to a project. However, there may be case in which it cannot be applied according to the attribute combination of a filter.</remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern bool CanSelectOption([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_OptionCategory eFltOptCate, [In] VE_FilterEditor_Option eFltOpt);
        /// <summary>Creates a filter editing object.</summary>
        /// <param name="eFilterType">A filter type.</param>
        /// <returns>A filter editing object handle is returned.</returns>
        /// <remarks>HINSTANCE_ERROR is returned if a filter editing object handle is invalid.
        /// Create a filter editing object to begin editing.</remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
        public virtual extern int CreateEditInstance([In] VE_FilterEditor_FilterType eFilterType);
        /// <summary>Gets the default value of a filter attribute in the VARIANT format.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <param name="eFilterAttrib">Filter attribute</param>
        /// <returns>Filter attribute.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribDefaultValue([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_Attrib eFilterAttrib);
        /// <summary>Gets the maximum value of filter attribute in the VARIANT form.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <param name="eFilterAttrib">Filter attribute</param>
        /// <returns>Maximum value of filter attribute.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribMaxValue([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_Attrib eFilterAttrib);
        /// <summary>Gets the minimum value of filter attribute in the VARIANT form.</summary>
        /// <param name="hInstance">A handle of a filter editing object.</param>
        /// <param name="eFilterAttrib">Type of filter attribute</param>
        /// <returns>The minimum value of filter attribute.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribMinValue([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_Attrib eFilterAttrib);
        /// <summary>Gets the type of filter attribute.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <param name="eFilterAttrib">Filter attribute</param>
        /// <returns>A type of filter attribute.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern VE_FilterEditor_AttribType GetAttribType([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_Attrib eFilterAttrib);
        /// <summary>Gets the value of filter attribute in VARIANT form.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <param name="eFilterAttrib">Filter attribute</param>
        /// <returns>Filter attribute value.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribValue([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_Attrib eFilterAttrib);
        /// <summary>Gets the default value of filter option of a specific filter option category.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <param name="eFltOptCate">A type of filter option category</param>
        /// <returns>A default option in same category with its type as filter attribute.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern VE_FilterEditor_Option GetDefaultOption([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_OptionCategory eFltOptCate);
        /// <summary>Gets the filter options of a particular filter option category.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <param name="eFltOptCate">A type of filter option category</param>
        /// <returns>A option in same category with its type as filter attribute.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern VE_FilterEditor_Option GetOption([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_OptionCategory eFltOptCate);
        /// <summary>Gets a type of filter corresponding to hInstance.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <returns>A filter type.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern VE_FilterEditor_FilterType GetTargetFilterType([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);
        /// <summary>Returns whether a transparent image filter has a specific type of filter attribute.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <param name="eFilterAttrib">Filter attribute</param>
        /// <returns><c>true</c> is returned if it has attribute, or <c>false</c> if it doesn't.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern bool HasAttrib([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_Attrib eFilterAttrib);
        /// <summary>Indicates whether a transparent image filter has a specific filter option category.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <param name="eFltOptCate">A type of filter option category.</param>
        /// <returns><c>true</c> is returned if it has option category, or <c>false</c> otherwise.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern bool HasOptionCategory([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_OptionCategory eFltOptCate);
        /// <summary>Indicates whether a transparent image filter is applied.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <returns><c>true</c> is returned if it is applied, or <c>false</c> otherwise.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern bool IsApplied([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);
        /// <summary>Releases a filter editor handle.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <remarks>If invalid, HINSTANCE_ERROR is returned. Method is changed into "ApplyFilter(hInstance)" when filter editing object is released in order to use a filter. When a filtering object is released after a filter is finished, it disappears completely even an application is removed so it can no longer be used.</remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void ReleaseEditInstance([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);
        /// <summary>Releases filter attribute values.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void RemoveFilter([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);
        /// <summary>Resets the filter attribute value to the default value.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void ResetAllSettings([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);
        /// <summary>Sets the value of filter attribute of a specific transparent image filter.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <param name="eFilterAttrib">Filter attribute</param>
        /// <param name="varValue">Attribute value</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void SetAttribValue([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_Attrib eFilterAttrib, [In, MarshalAs(UnmanagedType.Struct)] object varValue);
        /// <summary>Sets the transparent image filter options.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <param name="eFltOptCate">A type of filter option category</param>
        /// <param name="eFltOpt">A type of filter option (option belonged to the same category as option set as eFltOptCate)</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void SetOption([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_OptionCategory eFltOptCate, [In] VE_FilterEditor_Option eFltOpt);
    }
}
