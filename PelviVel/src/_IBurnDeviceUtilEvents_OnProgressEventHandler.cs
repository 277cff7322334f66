/*
 * Delegate matching OnProgress, whose handlers must assign pAbort, which returns to the caller.
 */
using System.Runtime.InteropServices;

namespace PelviVel
{
	[ComVisible (false)]
	public delegate void _IBurnDeviceUtilEvents_OnProgressEventHandler ([In] int lMajor, [In] int lDetail, out bool pAbort);
}
