/*
 * Declares the media collection reader COM interface, which only redeclares the three IBaseReader
 * methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediaLibraryLib
{
    [ComImport, Guid("9E0974D0-2C0F-4503-91A0-7B2320A1E586"), InterfaceType((short)1)]
    public interface IMediaCollectionReader : IBaseReader
    {
        /// <summary>
        /// Redeclared with new so the inherited methods occupy the leading vtable slots in this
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
