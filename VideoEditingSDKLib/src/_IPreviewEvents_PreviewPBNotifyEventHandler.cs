/*
 * Handler type mirroring the DispId 1 preview callback, kept hidden from COM.
 */
using System.Runtime.InteropServices;
namespace VideoEditingSDKLib
{
  [ComVisible(false)]
  public delegate void _IPreviewEvents_PreviewPBNotifyEventHandler(VE_PB_Notify eMsg, uint nParam01, uint nParam02);
}
