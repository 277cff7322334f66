using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib
{
    /// <summary>Specifies a type of attribute values.</summary>
    public enum VE_FilterEditor_AttribType
    {
        /// <summary>Invalid type.</summary>
        VE_FILTEREDITOR_ATTRIBTYPE_NONE = 0,
        /// <summary>string type.</summary>
        VE_FILTEREDITOR_ATTRIBTYPE_STRING = 1,
        /// <summary>Integer type</summary>
        VE_FILTEREDITOR_ATTRIBTYPE_INT = 2,
        /// <summary>Floating-point number type.</summary>
        VE_FILTEREDITOR_ATTRIBTYPE_FLOAT = 3,
    }

    /// <summary>
    /// Specifies a filter type.
    /// </summary>
    public enum VE_FilterEditor_FilterType
    {
        /// <summary>Illegal type.</summary>
        VE_FILTEREDITOR_FILTYPE_NONE = 0,
        /// <summary>Transparent image filter.</summary>
        VE_FILTEREDITOR_FILTYPE_ALPHAMAP = 1
    }

    /// <summary>Specifies individual type of filter option category.</summary>
    public enum VE_FilterEditor_OptionCategory
    {
        /// <summary>Illegal type.</summary>
        VE_FILTEREDITOR_OPTIONCATE_NONE = 0,
        /// <summary>Image fitting mode.</summary>
        VE_FILTEREDITOR_OPTIONCATE_FITTINGMODE = 1,
        /// <summary>Image selection method.</summary>
        VE_FILTEREDITOR_OPTIONCATE_SELECTIONMETHOD = 2
    }

    /// <summary>Specifies individual type of filter option.</summary>
    public enum VE_FilterEditor_Option
    {
        /// <summary>Invalid type.</summary>
        VE_FILTEREDITOR_OPTION_NONE = 0,
        /// <summary>Maintain original image ratio.</summary>
        VE_FILTEREDITOR_OPTION_MAINTAINRATIO = 1,
        /// <summary>Cut the part that does not fit.</summary>
        VE_FILTEREDITOR_OPTION_FIT = 2,
        /// <summary>Scale and fill the whole frame.</summary>
        VE_FILTEREDITOR_OPTION_FILLFRAME = 3,
        /// <summary>Image file.</summary>
        VE_FILTEREDITOR_OPTION_IMAGEFILE = 4,
        /// <summary>Media file (video file).</summary>
        VE_FILTEREDITOR_OPTION_MEDIAFILE = 5
    }

    /// <summary>Specifies a type of filter attributes.</summary>
    public enum VE_FilterEditor_Attrib
    {
        /// <summary>Lesser.</summary>
        VE_FILTEREDITOR_ATTRIB_MIN = -2,
        /// <summary>Illegal type.</summary>
        VE_FILTEREDITOR_ATTRIB_NONE = -1,
        /// <summary>Number of filters.</summary>
        VE_FILTEREDITOR_ATTRIB_COUNT = 0,
        /// <summary>Image file to use.</summary>
        VE_FILTEREDITOR_ATTRIB_IMAGEFILE = 1,
        /// <summary>Video file to use.</summary>
        VE_FILTEREDITOR_ATTRIB_MEDIAFILE = 2
    }

    /// <summary>
    /// Provides a means to access properties and methods for special effect of all the transparent image filters.
    /// Stream split and select filter can be edited using this object.
    /// Stream split filter is a filter that reproduce a selected video and photo upon the background video.
    /// The following is the methods and properties that can be used after calling ApplyFilter.
    /// </summary>
    [Guid("FB2D010D-F0EF-426F-81F3-0E7A8A484BFA"), TypeLibType(TypeLibTypeFlags.FDual)]
    public interface IVEFilterEditor
    {
        /// <summary>Applies a filter.</summary>
        /// <param name="hInstance">A handle of a filter editing object.</param>
        /// <remarks><p>GetTargetFilterType Method Returns the type of filter indicated by hInstance handler.</p>
        /// <p>23 Filter editors and holds correct handler values. </p>
        /// <p>However, call this method again after properties and methods for a filter have already been applied in sequence using the filter editor handler. It is assigned with a new handler and the values</p></remarks>
        [DispId(1)]
        void ApplyFilter([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);
        /// <summary>Indicates whether a filter can be applied.</summary>
        /// <param name="eFilterType">A filter type.</param>
        /// <returns><c>true</c> is returned if a filter can be applied, or <c>false</c> otherwise.</returns>
        /// <remarks>Attribute combination of a filter can normally be added to a project. However, there may be case in which it cannot be applied according to the attribute combination of a filter.</remarks>
        [DispId(2)]
        bool CanApplyFilter([In] VE_FilterEditor_FilterType eFilterType);
        /// <summary>Indicates whether an option can be selected.</summary>
        /// <param name="hInstance">An instance handle of filter editor.</param>
        /// <param name="eFltOptCate">A type of filter option category.</param>
        /// <param name="eFltOpt">A type of filter option.</param>
        /// <returns><c>true</c> is returned if a filter option can be selected, or <c>false</c> otherwise.</returns>
        /// <remarks>Attribute combination of a filter can normally be added to a project. However, there may be case in which it cannot be applied according to the attribute combination of a filter.</remarks>
        [DispId(3)]
        bool CanSelectOption([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_OptionCategory eFltOptCate, [In] VE_FilterEditor_Option eFltOpt);
        /// <summary>Creates a filter editing object.</summary>
        /// <param name="eFilterType">A filter type.</param>
        /// <returns>A filter editing object handle is returned.</returns>
        /// <remarks>HINSTANCE_ERROR is returned if a filter editing object handle is invalid.
        /// Create a filter editing object to begin editing.</remarks>
        [DispId(4)]
        [return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
        int CreateEditInstance([In] VE_FilterEditor_FilterType eFilterType);
        /// <summary>Gets the default value of a filter attribute in the VARIANT format.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <param name="eFilterAttrib">Filter attribute (except VE_FILTEREDITOR_ATTRIB_COUNT)</param>
        /// <returns>Filter attribute.</returns>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribDefaultValue([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_Attrib eFilterAttrib);
        /// <summary>Gets the maximum value of filter attribute in the VARIANT form.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <param name="eFilterAttrib">Filter attribute (except VE_FILTEREDITOR_ATTRIB_COUNT)</param>
        /// <returns>Maximum value of filter attribute.</returns>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribMaxValue([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_Attrib eFilterAttrib);
        /// <summary>Gets the minimum value of filter attribute in the VARIANT form.</summary>
        /// <param name="hInstance">A handle of a filter editing object.</param>
        /// <param name="eFilterAttrib">Type of filter attribute (except VE_FILTEREDITOR_ATTRIB_COUNT)</param>
        /// <returns>The minimum value of filter attribute.</returns>
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribMinValue([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_Attrib eFilterAttrib);
        /// <summary>Gets the type of filter attribute.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <param name="eFilterAttrib">Filter attribute</param>
        /// <returns>A type of filter attribute.</returns>
        [DispId(8)]
        VE_FilterEditor_AttribType GetAttribType([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_Attrib eFilterAttrib);
        /// <summary>Gets the value of filter attribute in VARIANT form.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <param name="eFilterAttrib">Filter attribute</param>
        /// <returns>Filter attribute value.</returns>
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribValue([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_Attrib eFilterAttrib);
        /// <summary>Gets the default value of filter option of a specific filter option category.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <param name="eFltOptCate">A type of filter option category (invalid if this is VE_FILTEREDITOR_OPTIONCATE_FITTINGMODE)</param>
        /// <returns>A default option in same category with its type as filter attribute.</returns>
        [DispId(10)]
        VE_FilterEditor_Option GetDefaultOption([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_OptionCategory eFltOptCate);
        /// <summary>Gets the filter options of a particular filter option category.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <param name="eFltOptCate">A type of filter option category (invalid if this is VE_FILTEREDITOR_OPTIONCATE_FITTINGMODE)</param>
        /// <returns>A option in same category with its type as filter attribute.</returns>
        [DispId(11)]
        VE_FilterEditor_Option GetOption([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_OptionCategory eFltOptCate);
        /// <summary>Gets a type of filter corresponding to hInstance.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <returns>A filter type.</returns>
        [DispId(12)]
        VE_FilterEditor_FilterType GetTargetFilterType([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);
        /// <summary>Returns whether a transparent image filter has a specific type of filter attribute.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <param name="eFilterAttrib">Filter attribute</param>
        /// <returns><c>true</c> is returned if it has attribute, or <c>false</c> if it doesn't.</returns>
        [DispId(13)]
        bool HasAttrib([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_Attrib eFilterAttrib);
        /// <summary>Indicates whether a transparent image filter has a specific filter option category.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <param name="eFltOptCate">A type of filter option category.</param>
        /// <returns><c>true</c> is returned if it has option category, or <c>false</c> otherwise.</returns>
        [DispId(14)]
        bool HasOptionCategory([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_OptionCategory eFltOptCate);
        /// <summary>Indicates whether a transparent image filter is applied.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <returns><c>true</c> is returned if it is applied, or <c>false</c> otherwise.</returns>
        [DispId(15)]
        bool IsApplied([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);
        /// <summary>Releases a filter editor handle.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <remarks>If invalid, HINSTANCE_ERROR is returned. Method is changed into "ApplyFilter(hInstance)" when filter editing object is released in order to use a filter. When a filtering object is released after a filter is finished, it disappears completely even an application is removed so it can no longer be used.</remarks>
        [DispId(16)]
        void ReleaseEditInstance([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);
        /// <summary>Releases filter attribute values.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        [DispId(17)]
        void RemoveFilter([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);
        /// <summary>Resets the filter attribute value to the default value.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        [DispId(18)]
        void ResetAllSettings([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);
        /// <summary>Sets the value of filter attribute of a specific transparent image filter.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <param name="eFilterAttrib">Filter attribute</param>
        /// <param name="varValue">Attribute value</param>
        [DispId(19)]
        void SetAttribValue([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_Attrib eFilterAttrib, [In, MarshalAs(UnmanagedType.Struct)] object varValue);
        /// <summary>Sets the transparent image filter options.</summary>
        /// <param name="hInstance">An instance handle of a filter editor.</param>
        /// <param name="eFltOptCate">A type of filter option category (invalid if this is VE_FILTEREDITOR_OPTIONCATE_FITTINGMODE)</param>
        /// <param name="eFltOpt">A type of filter option (option belonged to the same category as option set as eFltOptCate)</param>
        [DispId(20)]
        void SetOption([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] VE_FilterEditor_OptionCategory eFltOptCate, [In] VE_FilterEditor_Option eFltOpt);
    }
}
