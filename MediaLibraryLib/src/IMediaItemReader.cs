/*
 * Declares the media item reader COM interface. It redeclares the IBaseReader methods and adds
 * getCount, which takes a _EMediaType value and returns an int.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediaLibraryLib
{
    [ComImport, InterfaceType((short)1), Guid("06280F57-C1A6-41C1-86B7-ABE5EEF4B943"), TypeLibType((short)0xc0)]
    public interface IMediaItemReader : IBaseReader
    {
        /// <summary>
        /// The inherited methods are redeclared with new and must stay ahead of getCount, because
        /// the vtable follows declaration order.
        /// </summary>
        [DispId(1610678272)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new int MoveNext();
        [DispId(1610678273)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void Seek([In] int loffset);
        [DispId(1610678275)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void Close();
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int getCount([In] _EMediaType eType);
    }
}
