/*
 * Declares a COM-imported class that `new` creates from its CLSID; its one extern method is
 * forwarded by the runtime to the COM object and returns its result as a raw IUnknown wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace PASMUTILITYLib
{
    [ComImport(), Guid("18596195-A883-4570-8CEE-139BAF79CFD9")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class MessageManagerProxyClass : IMessageManagerProxy, MessageManagerProxy
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern Object GetMessageManager();
    }
}
