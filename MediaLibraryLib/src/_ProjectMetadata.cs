/*
 * Mirrors a native struct field for field: an int followed by a BSTR marshaled as a managed
 * string, laid out in declaration order with 4-byte packing.
 */
using System.Runtime.InteropServices;

namespace MediaLibraryLib
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _ProjectMetadata
    {
        public int subProjType;
        [MarshalAs(UnmanagedType.BStr)]
        public string projOwnerId;
    }
}
