/*
 * Declares a dual COM interface for an indexed collection of VEItem objects: appending, inserting
 * at an index, two separate index-based removals, and retrieval by index, with every index passed
 * as a signed int.
 */
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib {
    [ComImport, Guid("ED5DCB97-B334-423C-8271-84EC98854CDB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IVEItemArray
    {
        [DispId(2)]
		void Add([In][MarshalAs(UnmanagedType.Interface)] VEItem pIVEItem);
	
		[DispId(3)]
		void Insert([In] int nIndex, [In][MarshalAs(UnmanagedType.Interface)] VEItem pIVEItem);
	
		[DispId(4)]
		void Delete([In] int nIndex);
	
		[DispId(5)]
		void Remove([In] int nIndex);
	
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Interface)]
		VEItem Get([In] int nIndex);
	}
}
