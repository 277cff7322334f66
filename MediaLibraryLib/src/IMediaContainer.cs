/*
 * Declares the COM base interface whose three methods IMediaCollection, IMediaEvent and
 * IMediaSmartCollection each redeclare first, in the same order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediaLibraryLib
{
    [ComImport, Guid("66A4FC57-0E1C-49DB-92C9-9DF09AB8E021"), InterfaceType((short)1)]
    public interface IMediaContainer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void refresh();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void beginElementUpdate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void endElementUpdate();
    }
}
