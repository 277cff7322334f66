/*
 * Declares a COM-imported interface for one group of media items: its group string as a BSTR and a
 * reader over the items in the group.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediaLibraryLib
{
    [ComImport, InterfaceType((short)1), Guid("3F563CAC-985C-4158-851F-222D49F61E02")]
    public interface IMediaItemGroup
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string groupStr();
        /// <summary>
        /// The method shares its name with its return type, mediaItemReader, and returns a reader
        /// over this group's items.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        mediaItemReader mediaItemReader();
    }
}
