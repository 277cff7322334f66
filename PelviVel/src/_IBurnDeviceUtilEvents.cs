/*
 * Declares the IDispatch event interface that a COM source calls on its sinks, with each event
 * identified by a DispId from 1 to 6. Device changes, feedback messages, progress and remaining
 * time all arrive as calls, and three events return values through out or ref parameters.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace PelviVel
{
	[ComImport]
	[Guid ("95D89D89-A442-4941-93B3-41378475D748")]
	[TypeLibType (TypeLibTypeFlags.FDispatchable)]
	[InterfaceType (ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IBurnDeviceUtilEvents
	{
		[DispId (1)]
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnDeviceChangeNotify ([In] MBURN_DEV_MSG_ID lMessageID, [In] int lData, [In] int lSourceType);

		[DispId (2)]
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnFeedbackMsg ([In] MBURN_MESSAGES lMessageID, [In] int nType, out int pResult);

		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId (3)]
		void OnFeedbackSMsg ([In] [MarshalAs (UnmanagedType.BStr)] string sMessage, [In] int nType, [In][Out] ref int pResult);

		/// <summary>
		/// The sink must assign pAbort before returning, as C# requires for out parameters, and
		/// that value goes back to the caller.
		/// </summary>
		[DispId (4)]
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnProgress ([In] int lMajor, [In] int lDetail, out bool pAbort);

		[DispId (5)]
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnProgressSetTotalStep ([In] int lTotalStep);

		[DispId (6)]
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnRemainTime ([In] int lRemainTime);
	}
}
