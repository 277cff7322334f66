/*
 * Subscribes .NET handlers to the OnRetrieveTimeCodeProgress callback of a COM event interface,
 * with one advised sink helper per handler. The container's connection point is fetched under the
 * lock when the first handler is added and while none is held. It is released once the last
 * handler is removed or when Dispose runs. The sink list and the connection point are set and
 * cleared together.
 */
using System;
using System.Runtime.InteropServices;

namespace UtilitySDKLib
{
	#region _IUtilitySDKEvents_EventProvider

	[ComVisible(false)]
	internal sealed partial class _IUtilitySDKEvents_EventProvider : _IUtilitySDKEvents_Event, IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds a sink for each added handler together with its cookie; null whenever the
		/// connection point has been released.
		/// </summary>
		private System.Collections.ArrayList /* of _IUtilitySDKEvents_SinkHelper */ m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		void Init()
		{
			// initialisation is done in atomically to avoid
			// duplicate initialisation
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
			Guid IID__IUtilitySDKEvents = new Guid("{49747782-1943-4814-BA10-20D17CD13ABC}");

			// The IID above selects which connection point the container returns.
			this.m_ConnectionPointContainer.FindConnectionPoint( ref IID__IUtilitySDKEvents, out pConnectionPoint );

			this.m_ConnectionPoint = pConnectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public void add_OnRetrieveTimeCodeProgress(_IUtilitySDKEvents_OnRetrieveTimeCodeProgressEventHandler theHandler)
		{
			lock ( this )
			{
				if (m_ConnectionPoint == null)
					this.Init();

				_IUtilitySDKEvents_SinkHelper aEventSinkHelper = new _IUtilitySDKEvents_SinkHelper();
				int aCookie = 0;
				// The cookie returned here is the only handle that removes this sink again.
				m_ConnectionPoint.Advise( aEventSinkHelper, out aCookie );

				aEventSinkHelper.m_dwCookie = aCookie;
				// The handler is stored after Advise has succeeded, so a failed Advise leaves the
				// list unchanged.
				aEventSinkHelper.m_OnRetrieveTimeCodeProgressDelegate = theHandler;
				this.m_aEventSinkHelpers.Add( aEventSinkHelper );
			}
		}

		public void remove_OnRetrieveTimeCodeProgress(_IUtilitySDKEvents_OnRetrieveTimeCodeProgressEventHandler theHandler)
		{
			lock ( this )
			{
				if (m_aEventSinkHelpers != null)
				{
					int _Count = this.m_aEventSinkHelpers.Count;
					// The search stops at the first sink whose delegate equals theHandler; a
					// handler that is not found changes nothing.
					for (int _Index = 0; _Index < _Count; _Index++)
					{
						_IUtilitySDKEvents_SinkHelper _SinkHelper = ((_IUtilitySDKEvents_SinkHelper)this.m_aEventSinkHelpers[_Index]);
						if((_SinkHelper.m_OnRetrieveTimeCodeProgressDelegate != null) && (_SinkHelper.m_OnRetrieveTimeCodeProgressDelegate.Equals( theHandler )))
						{
							// _Count was read before RemoveAt: if one sink existed, _Count is 1
							// and the connection point is released; if three existed, two stay
							// advised.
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

		public _IUtilitySDKEvents_EventProvider(object container)
		{
			// The constructor only stores the container; no COM call is made until a handler is
			// added.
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
					// Each cookie still in the list is unadvised before the shared connection
					// point is released.
					foreach (_IUtilitySDKEvents_SinkHelper _SinkHelper in this.m_aEventSinkHelpers)
					{
						this.m_ConnectionPoint.Unadvise( _SinkHelper.m_dwCookie );
					}
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			GC.SuppressFinalize(this);
		}
	}

	#endregion

}
