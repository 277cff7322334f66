using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediaLibraryLib
{
    /// <summary>
    /// Base of the seven reader interfaces, which redeclare these members with new. The files give
    /// no IID for it, so it is declared without ComImport and Guid; its members are those the
    /// readers repeat, with their DispIds.
    /// </summary>
    public interface IBaseReader
    {
        [DispId(1610678272)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int MoveNext();
        [DispId(1610678273)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Seek([In] int loffset);
        [DispId(1610678275)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Close();
    }
}
