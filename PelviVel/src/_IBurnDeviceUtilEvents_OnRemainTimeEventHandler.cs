/*
 * Delegate matching OnRemainTime, which takes the remaining time as an int and is hidden from COM.
 */
using System.Runtime.InteropServices;

namespace PelviVel
{
	[ComVisible (false)]
	public delegate void _IBurnDeviceUtilEvents_OnRemainTimeEventHandler ([In] int lRemainTime);
}
