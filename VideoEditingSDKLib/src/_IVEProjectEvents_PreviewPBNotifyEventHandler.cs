/*
 * Handler type for the single project callback; ComVisible(false) keeps it out of COM's view.
 */
using System.Runtime.InteropServices;
namespace VideoEditingSDKLib
{
  [ComVisible(false)]
  public delegate void _IVEProjectEvents_PreviewPBNotifyEventHandler(VE_PB_Notify eMsg, 
                                                                     uint nParam01, uint nParam02);
}
