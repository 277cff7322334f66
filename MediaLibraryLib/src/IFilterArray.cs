/*
 * Declares a COM-imported interface over a list of Filter objects, forwarded to the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediaLibraryLib
{
    [ComImport, Guid("A48625C9-F8D0-4509-8ADD-3AF2D4E0A505"), InterfaceType((short)1)]
    public interface IFilterArray
    {
        /// <summary>
        /// Entries are read by int index, while addItem and removeItem take the Filter object
        /// itself rather than a position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Filter getItem([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void addItem([In, MarshalAs(UnmanagedType.Interface)] Filter pFilter);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void removeItem([In, MarshalAs(UnmanagedType.Interface)] Filter pFilter);
    }
}
