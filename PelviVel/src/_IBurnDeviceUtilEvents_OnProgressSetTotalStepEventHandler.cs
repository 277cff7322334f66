/*
 * Delegate matching OnProgressSetTotalStep, hidden from COM by ComVisible(false).
 */
using System.Runtime.InteropServices;

namespace PelviVel
{
	[ComVisible (false)]
	public delegate void _IBurnDeviceUtilEvents_OnProgressSetTotalStepEventHandler ([In] int lTotalStep);
}
