/*
 * Declares a dual COM interface for a filter object: cloning it, comparing it with another filter,
 * remapping it by an unsigned duration, and showing a dialog whose result comes back through an
 * out parameter instead of a return value.
 */
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib {
    [ComImport, Guid("A7564106-5AA3-4976-B465-F66522E902C2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IVEFilter
    {
        [DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		VEFilter Clone();
	
		[DispId(2)]
		bool Compare([In][MarshalAs(UnmanagedType.Interface)] VEFilter pIVEFilter);
	
		[DispId(5)]
		void Remap([In] uint nDuration);
	
		/// <summary>
		/// The two window parameters carry handle values under the INT_PTR alias, but the alias is
		/// only metadata, so the declared C# int decides how they are marshaled.
		/// </summary>
		[DispId(6)]
		void ShowCustomizedDialog(out int pnResult, [In][MarshalAs(UnmanagedType.Interface)] IClipBase pIClip, [In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hParentWnd, [In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hPlayWnd);
	}
}
