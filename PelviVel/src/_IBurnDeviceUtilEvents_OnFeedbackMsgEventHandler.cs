/*
 * Delegate matching OnFeedbackMsg, whose handlers must assign the out parameter pResult.
 */
using System.Runtime.InteropServices;

namespace PelviVel
{
	[ComVisible (false)]
	public delegate void _IBurnDeviceUtilEvents_OnFeedbackMsgEventHandler ([In] MBURN_MESSAGES lMessageID, [In] int nType, out int pResult);
}
