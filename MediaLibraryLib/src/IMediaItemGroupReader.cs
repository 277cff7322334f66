/*
 * Declares the media item group reader COM interface, which only redeclares the three IBaseReader
 * methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediaLibraryLib
{
    [ComImport, InterfaceType((short)1), Guid("7BED57E5-A949-414B-B347-40D92FE10AC4")]
    public interface IMediaItemGroupReader : IBaseReader
    {
        /// <summary>
        /// Redeclared with new so the inherited methods keep their leading vtable slots in this
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new int MoveNext();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void Seek([In] int loffset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void Close();
    }
}
