/*
 * Declares the IUnknown-based COM interface for a tag reader, whose calls bind by vtable slot in
 * declared order: MoveNext returns an int, Seek takes an int offset, and Close takes nothing.
 */
namespace MediaLibraryLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("03C90353-5BE0-4C5B-AD42-D5A4B9A89B2E"), InterfaceType((short) 1)]
    public interface ITagReader : IBaseReader
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int MoveNext();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Seek([In] int loffset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Close();
    }
}
