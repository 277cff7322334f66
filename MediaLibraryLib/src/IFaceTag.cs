/*
 * Declares a COM-imported interface that writes a byte array through putPotraitData and reads one
 * back through getPotraitData.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediaLibraryLib
{
    [ComImport, Guid("734A38FD-64C4-45E4-9594-0722529CF215"), InterfaceType((short)1)]
    public interface IFaceTag
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void putPotraitData([In] byte[] newVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        byte[] getPotraitData();
    }
}
