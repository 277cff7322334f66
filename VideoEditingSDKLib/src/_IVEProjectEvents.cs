/*
 * Declares a second dispatch-only event interface with a single callback. It shares the name,
 * parameters and DispId 1 of the first preview callback.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace VideoEditingSDKLib
{
  [ComImport]
  [Guid("F3520935-8189-4A9D-AD50-8B5F3A427388")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [TypeLibType(TypeLibTypeFlags.FDispatchable)]
  public interface _IVEProjectEvents
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    void PreviewPBNotify(VE_PB_Notify eMsg, uint nParam01, uint nParam02);
  }
}
