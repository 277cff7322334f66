/*
 * Lets .NET handlers receive a COM event interface by advising one sink helper per handler on a
 * connection point taken from the wrapped container. That connection point is looked up on the
 * first add and shared by all sinks. It is released when the last sink is removed or on Dispose,
 * and a later add looks it up again. Every member that touches the shared fields locks on the
 * instance.
 */
using System;
using System.Runtime.InteropServices;

namespace UtilitySDKLib
{
	#region _IExecuteModelEvents_EventProvider

	[ComVisible(false)]
	internal sealed partial class _IExecuteModelEvents_EventProvider : _IExecuteModelEvents_Event, IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One sink per added handler, each keeping its advise cookie; null whenever no connection
		/// point is held.
		/// </summary>
		private System.Collections.ArrayList /* of _IExecuteModelEvents_SinkHelper */ m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		void Init()
		{
			// initialisation is done in atomically to avoid
			// duplicate initialisation
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
			Guid IID__IExecuteModelEvents = new Guid("{4A6E7C77-79DE-4DD6-8A11-2086D0707F9A}");

			// Asks the container for the connection point of the event interface named by the IID
			// above.
			this.m_ConnectionPointContainer.FindConnectionPoint( ref IID__IExecuteModelEvents, out pConnectionPoint );

			this.m_ConnectionPoint = pConnectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public void add_OnException(_IExecuteModelEvents_OnExceptionEventHandler theHandler)
		{
			lock ( this )
			{
				if (m_ConnectionPoint == null)
					this.Init();

				_IExecuteModelEvents_SinkHelper aEventSinkHelper = new _IExecuteModelEvents_SinkHelper();
				int aCookie = 0;
				// Advise hands back a cookie that identifies this sink and is what Unadvise needs
				// later.
				m_ConnectionPoint.Advise( aEventSinkHelper, out aCookie );

				aEventSinkHelper.m_dwCookie = aCookie;
				aEventSinkHelper.m_OnExceptionDelegate = theHandler;
				this.m_aEventSinkHelpers.Add( aEventSinkHelper );
			}
		}

		public void remove_OnException(_IExecuteModelEvents_OnExceptionEventHandler theHandler)
		{
			lock ( this )
			{
				if (m_aEventSinkHelpers != null)
				{
					int _Count = this.m_aEventSinkHelpers.Count;
					// Only the first sink whose delegate equals theHandler is removed, so a
					// handler added twice needs two removes.
					for (int _Index = 0; _Index < _Count; _Index++)
					{
						_IExecuteModelEvents_SinkHelper _SinkHelper = ((_IExecuteModelEvents_SinkHelper)this.m_aEventSinkHelpers[_Index]);
						if((_SinkHelper.m_OnExceptionDelegate != null) && (_SinkHelper.m_OnExceptionDelegate.Equals( theHandler )))
						{
							// _Count is the size before RemoveAt, so _Count <= 1 means the list is
							// now empty; with two sinks, removing one keeps the connection point.
							this.m_aEventSinkHelpers.RemoveAt( _Index );
							this.m_ConnectionPoint.Unadvise( _SinkHelper.m_dwCookie );

							// if there are no more listeners, release the ConnectionPoint
							if (_Count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		public _IExecuteModelEvents_EventProvider(object container)
		{
			// The cast throws InvalidCastException when container does not implement
			// IConnectionPointContainer.
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			// Every sink still advised is unadvised and the connection point released, as the last
			// remove does.
			lock ( this )
			{
				if (this.m_ConnectionPoint != null)
				{
					foreach (_IExecuteModelEvents_SinkHelper _SinkHelper in this.m_aEventSinkHelpers)
					{
						this.m_ConnectionPoint.Unadvise( _SinkHelper.m_dwCookie );
					}
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			// This runs outside the lock and also when nothing was ever advised.
			GC.SuppressFinalize(this);
		}
	}

	#endregion

}
