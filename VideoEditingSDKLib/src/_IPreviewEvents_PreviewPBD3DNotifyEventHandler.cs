/*
 * Managed handler type with the same parameters as the DispId 3 callback. Both object arguments
 * may hold values of any type.
 */
using System.Runtime.InteropServices;
namespace VideoEditingSDKLib
{
  [ComVisible(false)]
  public delegate void _IPreviewEvents_PreviewPBD3DNotifyEventHandler(VE_PB_D3D_Notify eMsg, 
                                                                      [MarshalAs(UnmanagedType.Struct)] object varParam01, 
                                                                      [MarshalAs(UnmanagedType.Struct)] object varParam02);
}
