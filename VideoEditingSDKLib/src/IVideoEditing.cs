/*
 * Declares the top-level dual COM interface: Initialize and Uninitialize, creating a named project
 * and deleting a project object, and string-keyed preferences whose values are exchanged as
 * VARIANTs.
 */
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib {
    [ComImport, Guid("0F98AD4F-9A0B-4AC0-9705-C323EDC7DC56"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IVideoEditing
    {
        [DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		VEProject CreateProject([In][MarshalAs(UnmanagedType.BStr)] string szProjectName);
	
		[DispId(2)]
		void DeleteProject([In][MarshalAs(UnmanagedType.Interface)] VEProject pIVEProject);

        /// <summary>
        /// Preference values come back as boxed VARIANT contents, so the caller's cast must match
        /// the value type stored under szType.
        /// </summary>
        [DispId(6)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetPreference([In][MarshalAs(UnmanagedType.BStr)] string szType);
	
		[DispId(7)]
		void Initialize();

        [DispId(8)]
		void SetPreference([In][MarshalAs(UnmanagedType.BStr)] string szType, [In][MarshalAs(UnmanagedType.Struct)] object pVar);
	
		[DispId(9)]
		void Uninitialize();
	}
}
