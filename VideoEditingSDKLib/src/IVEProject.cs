/*
 * Declares a dual COM interface for an editing project: opening and saving by file name, BeginEdit
 * and EndEdit, writing sound, video and still-image files, thumbnail extraction, relinking media
 * files, packaging, and a property store keyed by VE_Project_Property. Several members return bool
 * flags, while the void members can report failure only as exceptions raised from their HRESULTs.
 */
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib {
    [ComImport, Guid("6B0326E8-E341-42DF-9CE5-1F7A83421F74"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IVEProject
    {
        [DispId(1)]
		bool BeginEdit();
	
		[DispId(2)]
		bool CanSmartPackage();
	
		[DispId(3)]
		bool CloseProject();

		/// <summary>
		/// File names are marshaled as BSTRs, so a null string arrives on the native side as a null
		/// BSTR.
		/// </summary>
		[DispId(4)]
		void CreateSoundFile([In][MarshalAs(UnmanagedType.BStr)] string szFileName);
	
		[DispId(5)]
		void CreateVideoFile([In][MarshalAs(UnmanagedType.BStr)] string szFileName, [In] VE_Create_Video_Template eTemplate);
	
		[DispId(6)]
		bool EndEdit();

		/// <summary>
		/// Properties travel as VARIANTs, so GetProperty and SetProperty exchange boxed values
		/// whose type depends on the property key.
		/// </summary>
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetProperty([In] VE_Project_Property eProjectProperty);
	
		[DispId(20)]
		[return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
		int GetThumbnail([In] int nFrame, [In] uint nWidth, [In] uint nHeight);
	
		[DispId(21)]
		void GetThumbnailBegin();
	
		[DispId(22)]
		void GetThumbnailEnd();
	
		/// <summary>
		/// Like the item interface, the extended thumbnail call returns its actual dimensions, bit
		/// count, buffer size and buffer handle only through out parameters.
		/// </summary>
		[DispId(23)]
		void GetThumbnailEx([In] int nFrame, [In] uint nWidth, [In] uint nHeight, out uint pnActualWidth, out uint pnActualHeight, out uint pnBitCount, out uint pnBufferSize, [ComAliasName("VideoEditingSDKLib.INT_PTR")] out int pBuffer);

        [DispId(24)]
		void Open([In][MarshalAs(UnmanagedType.BStr)] string szFileName);
	
		[DispId(25)]
		bool OpenProject();
	
		[DispId(26)]
		void Save([In][MarshalAs(UnmanagedType.BStr)] string szFileName);
	
		/// <summary>
		/// The frame index here is unsigned, while the thumbnail members take a signed int frame
		/// number.
		/// </summary>
		[DispId(27)]
		void SaveAsStillImage([In][MarshalAs(UnmanagedType.BStr)] string szImageFileName, [In] uint nIndexFrame, [In] VE_IMAGE_FORMAT eFormat);
	
		[DispId(28)]
		void SetProperty([In] VE_Project_Property eProjectProperty, [In][MarshalAs(UnmanagedType.Struct)] object pVar);
	
		[DispId(29)]
		void SetRelinkFile([In][MarshalAs(UnmanagedType.BStr)] string szFileNameOrg, [In][MarshalAs(UnmanagedType.BStr)] string szFileNameNew);
	
		[DispId(30)]
		void SmartPackage([In][MarshalAs(UnmanagedType.BStr)] string szPackagePath);
	}
}
