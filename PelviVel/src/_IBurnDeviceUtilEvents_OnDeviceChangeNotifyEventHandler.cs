/*
 * Delegate matching the OnDeviceChangeNotify event signature, hidden from COM by
 * ComVisible(false).
 */
using System.Runtime.InteropServices;

namespace PelviVel
{
	[ComVisible (false)]
	public delegate void _IBurnDeviceUtilEvents_OnDeviceChangeNotifyEventHandler ([In] MBURN_DEV_MSG_ID lMessageID, [In] int lData, [In] int lSourceType);
}
