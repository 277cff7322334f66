/*
 * Wraps a COM connection-point container for one event interface: Init fetches that interface's
 * connection point and starts an empty sink list, and Dispose runs finalization itself.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace UtilitySDKLib
{
	#region _IPHDSDKErrorHandlingEvents_EventProvider

	[ComVisible(false)]
	internal sealed partial class _IPHDSDKErrorHandlingEvents_EventProvider : _IPHDSDKErrorHandlingEvents_Event, IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList /* of _IPHDSDKErrorHandlingEvents_SinkHelper */ m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		void Init()
		{
			// initialisation is done in atomically to avoid
			// duplicate initialisation
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
			Guid IID__IPHDSDKErrorHandlingEvents = new Guid("{5D56A008-B368-4285-8210-912320B17352}");

			// The IID above picks which of the container's connection points is returned.
			this.m_ConnectionPointContainer.FindConnectionPoint( ref IID__IPHDSDKErrorHandlingEvents, out pConnectionPoint );

			this.m_ConnectionPoint = pConnectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public _IPHDSDKErrorHandlingEvents_EventProvider(object container)
		{
			// The cast throws InvalidCastException when container does not implement
			// IConnectionPointContainer.
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			// Finalize is protected, so it is reached through reflection and invoked on this
			// instance.
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			// After that, the runtime is told not to finalize this object again.
			GC.SuppressFinalize(this);
		}
	}

	#endregion

}
