/*
 * Declares the media event reader COM interface, which only redeclares the three IBaseReader
 * methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediaLibraryLib
{
    [ComImport, InterfaceType((short)1), Guid("A9FA03B7-48D1-4C7D-A918-4DBCB1C17C1F")]
    public interface IMediaEventReader : IBaseReader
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
