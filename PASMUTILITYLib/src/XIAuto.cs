/*
 * Bridges COM connection-point events to .NET handlers for two event interfaces: condition events
 * and product-activation events. Each provider wraps the connection-point container passed to its
 * constructor. The first add looks up the connection point by a fixed interface id and creates the
 * sink list. Each add advises a new sink helper that holds the handler and its cookie. Remove
 * unadvises the first sink whose delegate equals the handler, and when that sink was the only one
 * it releases the connection point and clears the list, so a later add initializes again.
 */
namespace PASMUTILITYLib
{
	using System.Runtime.InteropServices;

	internal sealed partial class _XIMessageManagerEvents_EventProvider : 
		_XIMessageManagerEvents_Event, System.IDisposable
	{	

		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one sink helper per added handler. It is null before the first add and after the
		/// last remove or Dispose, which is why remove checks it for null.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tempIConnectionPoint;

			// Interface id of the event interface whose connection point is requested from the
			// container.
			System.Guid riid = new System.Guid(new byte[] {169, 9, 134, 47, 61, 160, 183, 71, 138, 23, 99, 92, 114, 29, 103, 11});
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out tempIConnectionPoint);
			m_ConnectionPoint = tempIConnectionPoint;

			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Null means the connection point has not been looked up yet or has been released; add
		/// uses this as its cue to call Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;


		public _XIMessageManagerEvents_EventProvider(object container) {
			// The explicit cast throws InvalidCastException here, at construction, if the object
			// is not a connection-point container.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
		}


		public void add_OnCondition(_XIMessageManagerEvents_OnConditionEventHandler handler)
		{
			// Locking the instance serializes adds, removes and Dispose, so Init runs at most once
			// per connected period.
			lock(this) 
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_XIMessageManagerEvents_SinkHelper eventSinkHelper = new _XIMessageManagerEvents_SinkHelper();
				int cookie;
				// The cookie returned by Advise is kept on the helper because Unadvise needs it in
				// remove and Dispose.
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnConditionDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}


		public void remove_OnCondition(_XIMessageManagerEvents_OnConditionEventHandler handler)
		{
			lock(this) 
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					if (count >= 1)
					{
						for(int index = 0; index < count; index++)
						{
							_XIMessageManagerEvents_SinkHelper eventSinkHelper = (_XIMessageManagerEvents_SinkHelper) m_aEventSinkHelpers[index];
							// Delegate equality compares target and method, so a handler added
							// twice needs two removes, each dropping one registration.
							if ((eventSinkHelper.m_OnConditionDelegate != null) && 
								(eventSinkHelper.m_OnConditionDelegate.Equals(handler)))
							{
								m_aEventSinkHelpers.RemoveAt(index); // remove the sink from the list
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								// The count was taken before the removal, so 1 means the list is
								// now empty. For example, with two handlers the first remove sees
								// 2 and keeps the connection, and the second sees 1 and releases
								// it.
								if (count == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}


		public void Dispose() {
			// Every sink still advised is unadvised and the connection point released, as the last
			// remove does.
			lock(this) 
			{
				if (m_ConnectionPoint != null)
				{
					foreach (_XIMessageManagerEvents_SinkHelper eventSinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			// Suppresses finalization even when nothing was connected.
			System.GC.SuppressFinalize(this);
		}
	}


	internal sealed partial class _XILicenseEvents_EventProvider : 
		_XILicenseEvents_Event, System.IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tempIConnectionPoint;

			System.Guid riid = new System.Guid(new byte[] {150, 237, 106, 42, 51, 139, 73, 64, 133, 51, 140, 251, 219, 70, 231, 241});
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out tempIConnectionPoint);
			// The connection point is set up the same way as for condition events, but with this
			// interface's id.
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tempIConnectionPoint;

			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;


		public _XILicenseEvents_EventProvider(object container) {
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
		}


		public void add_OnProductActivate(_XILicenseEvents_OnProductActivateEventHandler handler)
		{
			lock(this) 
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_XILicenseEvents_SinkHelper eventSinkHelper = new _XILicenseEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnProductActivateDelegate = handler;
				// The helper is stored only after Advise succeeds, so a failed Advise leaves no
				// entry to unadvise.
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}


		public void remove_OnProductActivate(_XILicenseEvents_OnProductActivateEventHandler handler)
		{
			lock(this) 
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					if (count >= 1)
					{
						for(int index = 0; index < count; index++)
						{
							_XILicenseEvents_SinkHelper eventSinkHelper = (_XILicenseEvents_SinkHelper) m_aEventSinkHelpers[index];
							if ((eventSinkHelper.m_OnProductActivateDelegate != null) && 
								(eventSinkHelper.m_OnProductActivateDelegate.Equals(handler)))
							{
								m_aEventSinkHelpers.RemoveAt(index); // remove the sink from the list
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								// The same count rule applies as for condition events: the
								// connection point is released only when the matched sink was the
								// last one.
								if (count == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}


		public void Dispose() {
			// Every sink still advised is unadvised and the connection point released, as the last
			// remove does.
			lock(this) 
			{
				if (m_ConnectionPoint != null)
				{
					foreach (_XILicenseEvents_SinkHelper eventSinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			// Called after the lock is released, whether or not a connection point was held.
			System.GC.SuppressFinalize(this);
		}
	}
}
