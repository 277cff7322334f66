/*
 * Declares a dispatch-only COM interface with three callbacks, each found by its DispId rather
 * than by name or position. The delegate types in the following files copy each signature one for
 * one.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace VideoEditingSDKLib
{
  [ComImport]
  [Guid("9ADD65C3-1536-47C4-A15B-F10793C5A7D5")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [TypeLibType(TypeLibTypeFlags.FDispatchable)]
  public interface _IPreviewEvents
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    void PreviewPBNotify(VE_PB_Notify eMsg, uint nParam01, 
                         uint nParam02);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    void PreviewPBMENotify(VE_PB_Notify eMsg, 
                           [MarshalAs(UnmanagedType.BStr)] string szURIInfo);

    /// <summary>
    /// Both extra arguments arrive as VARIANT-converted objects of any type, so a handler must
    /// check what it got.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    void PreviewPBD3DNotify(VE_PB_D3D_Notify eMsg, 
                            [MarshalAs(UnmanagedType.Struct)] object varParam01, 
                            [MarshalAs(UnmanagedType.Struct)] object varParam02);
  }
}
