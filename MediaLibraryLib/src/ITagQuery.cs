/*
 * Declares an IUnknown-based COM interface whose single vtable method returns a TagReader from the
 * native object; a failure HRESULT surfaces as an exception.
 */
namespace MediaLibraryLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("7F615D8A-E720-446F-80FD-F0C0EC54601D"), InterfaceType((short) 1), ComImport]
    public interface ITagQuery
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TagReader getMediaTags();
    }
}
