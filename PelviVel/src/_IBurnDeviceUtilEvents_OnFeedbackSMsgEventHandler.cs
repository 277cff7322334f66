/*
 * Delegate matching OnFeedbackSMsg, where pResult arrives holding a value and handlers may
 * overwrite it.
 */
using System.Runtime.InteropServices;

namespace PelviVel
{
	[ComVisible (false)]
	public delegate void _IBurnDeviceUtilEvents_OnFeedbackSMsgEventHandler ([In] [MarshalAs (UnmanagedType.BStr)] string sMessage, [In] int nType, [In][Out] ref int pResult);
}
