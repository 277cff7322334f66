/*
 * Handler type mirroring the DispId 2 callback; the text argument is converted from a COM BSTR.
 */
using System.Runtime.InteropServices;
namespace VideoEditingSDKLib
{
  [ComVisible(false)]
  public delegate void _IPreviewEvents_PreviewPBMENotifyEventHandler(VE_PB_Notify eMsg, 
                                                                     [MarshalAs(UnmanagedType.BStr)] string szURIInfo);
}
