/*
 * Declares the face reader COM interface, which adds no members beyond the three it redeclares
 * from IBaseReader.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediaLibraryLib
{
    [ComImport, Guid("2F8DABBE-BE7F-4BDD-97F7-E202B5A30615"), TypeLibType((short)0xc0), InterfaceType((short)1)]
    public interface IFaceReader : IBaseReader
    {
        /// <summary>
        /// The inherited members are redeclared with new because a COM-imported interface's vtable
        /// is built from its own declarations. Reordering them changes which native slot each call
        /// reaches.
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
    }
}
