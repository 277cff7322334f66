/*
 * Declares the smart collection reader COM interface, which only redeclares the three IBaseReader
 * methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediaLibraryLib
{
    [ComImport, InterfaceType((short)1), Guid("78EA2D94-88DA-48B4-8D65-A5D73B541ABF")]
    public interface IMediaSmartCollectionReader : IBaseReader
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
