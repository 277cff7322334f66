using System;
using System.Runtime.InteropServices;
namespace PelviVel
{
	/// <summary>
	/// Handles Events from the IBurnMgrEvents interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), ComVisible(false)]
	internal sealed partial class _IBurnMgrEvents_EventProvider : _IBurnMgrEvents_Event, IDisposable
	{
		/// <summary>
		/// Used to convert a managed object to an unmanaged object with an IConnectionPointContainer interface.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per subscription, shared by all event kinds of this interface. It
		/// is null before the first add and after the last remove, and Init and remove set it
		/// together with m_ConnectionPoint.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means no connection is active. The add methods test it to decide whether Init must
		/// run.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// Initializes the instance with the unmanaged COM object.
		/// </summary>
		private void Init()
		{
			// IID of the source interface this provider advises on. The container must expose a
			// connection point for it, or FindConnectionPoint fails.
			System.Guid sourceIID = new System.Guid(new byte[] {0x83, 0xa3, 0x51, 0x73, 0xed, 0x76, 0x15, 0x4f, 0xb9, 0xd8, 0x7f, 0xac, 0x64, 0x50, 0x58, 0x7e});
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;

			// If this throws, neither field is assigned. m_ConnectionPoint stays null and the next
			// add retries the lookup.
			m_ConnectionPointContainer.FindConnectionPoint(ref sourceIID, out tempConnectionPoint);
			m_ConnectionPoint = tempConnectionPoint;
			// A new list is made each time Init runs, because the last remove dropped the previous
			// one.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Adds the specified function to the list to be called when the interface receives an OnFunction event from the COM object.
		/// </summary>
		public void add_OnFunction(_IBurnMgrEvents_OnFunctionEventHandler Function)
		{
			// Every add and remove locks this same instance. This keeps Init to one run per
			// connection and makes the list, the cookies and the connection point change together.
			System.Threading.Monitor.Enter(this);
			try
			{
				// Connects lazily, on the first subscription or the first one after all were
				// removed.
				if (m_ConnectionPoint == null)
					Init();
				// Each subscription gets its own sink and its own Advise, so the object calls each
				// subscriber's sink separately rather than through one combined delegate.
				_IBurnMgrEvents_SinkHelper EventSinkHelper = new _IBurnMgrEvents_SinkHelper();
				int dwCookie = 0;
				// The cookie from Advise is the only handle Unadvise accepts, so it is kept on the
				// helper that remove later finds by its delegate.
				m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
				EventSinkHelper.m_dwCookie = dwCookie;
				EventSinkHelper.m_OnFunctionDelegate = Function;
				// This line is reached only if Advise succeeded. A failing Advise leaves the list
				// unchanged, and the finally block still releases the lock.
				m_aEventSinkHelpers.Add(EventSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes the specified function to the list of functions to be called when the interface receives an OnFunction event from the COM object.
		/// </summary>
		public void remove_OnFunction(_IBurnMgrEvents_OnFunctionEventHandler Function)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// The list is null when nothing is subscribed, so remove then does nothing. A
				// delegate that was never added, or null, is also ignored because no entry
				// matches.
				if (m_aEventSinkHelpers != null)
				{
					// nCount is read once, before any removal. The loop must break right after
					// RemoveAt, because the later entries have shifted down one index.
					int nCount = m_aEventSinkHelpers.Count;
					for (int nCurr = 0; nCurr < nCount; nCurr ++)
					{
						_IBurnMgrEvents_SinkHelper EventSinkHelper = (_IBurnMgrEvents_SinkHelper) m_aEventSinkHelpers[nCurr];
						// The list mixes helpers for every event of this interface, and only
						// helpers whose OnFunction field is set can match. Delegate Equals
						// compares target and method, so a new delegate built for the same method
						// and target also matches.
						if ((EventSinkHelper.m_OnFunctionDelegate != null) && EventSinkHelper.m_OnFunctionDelegate.Equals(Function))
						{
							// Only the first matching helper is removed, so each remove undoes
							// exactly one add. A delegate added twice needs two removes.
							m_aEventSinkHelpers.RemoveAt(nCurr);
							// The helper is taken out of the list before Unadvise runs.
							m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
							// nCount is the list size before RemoveAt, so 1 means the helper just
							// removed was the last of any event kind. Only then is the connection
							// point released and both fields cleared, which makes the next add
							// call Init and look it up again.
							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds the specified function to the list to be called when the interface receives an OnProgress event from the COM object.
		/// </summary>
		public void add_OnProgress(_IBurnMgrEvents_OnProgressEventHandler Function)
		{
			// Same steps as add_OnFunction; only the delegate field set on the helper differs.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_IBurnMgrEvents_SinkHelper EventSinkHelper = new _IBurnMgrEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
				EventSinkHelper.m_dwCookie = dwCookie;
				EventSinkHelper.m_OnProgressDelegate = Function;
				m_aEventSinkHelpers.Add(EventSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes the specified function to the list of functions to be called when the interface receives an OnProgress event from the COM object.
		/// </summary>
		public void remove_OnProgress(_IBurnMgrEvents_OnProgressEventHandler Function)
		{
			// Same steps as remove_OnFunction, matching on the OnProgress field. The connection
			// point is still released only when no subscription of any kind is left.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int nCurr = 0; nCurr < nCount; nCurr ++)
					{
						_IBurnMgrEvents_SinkHelper EventSinkHelper = (_IBurnMgrEvents_SinkHelper) m_aEventSinkHelpers[nCurr];
						if ((EventSinkHelper.m_OnProgressDelegate != null) && EventSinkHelper.m_OnProgressDelegate.Equals(Function))
						{
							m_aEventSinkHelpers.RemoveAt(nCurr);
							m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds the specified function to the list to be called when the interface receives an OnProgressSetTotalStep event from the COM object.
		/// </summary>
		public void add_OnProgressSetTotalStep(_IBurnMgrEvents_OnProgressSetTotalStepEventHandler Function)
		{
			// Same steps as add_OnFunction, storing the delegate in the OnProgressSetTotalStep
			// field.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_IBurnMgrEvents_SinkHelper EventSinkHelper = new _IBurnMgrEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
				EventSinkHelper.m_dwCookie = dwCookie;
				EventSinkHelper.m_OnProgressSetTotalStepDelegate = Function;
				m_aEventSinkHelpers.Add(EventSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes the specified function to the list of functions to be called when the interface receives an OnProgressSetTotalStep event from the COM object.
		/// </summary>
		public void remove_OnProgressSetTotalStep(_IBurnMgrEvents_OnProgressSetTotalStepEventHandler Function)
		{
			// Same steps as remove_OnFunction, matching on the OnProgressSetTotalStep field.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int nCurr = 0; nCurr < nCount; nCurr ++)
					{
						_IBurnMgrEvents_SinkHelper EventSinkHelper = (_IBurnMgrEvents_SinkHelper) m_aEventSinkHelpers[nCurr];
						if ((EventSinkHelper.m_OnProgressSetTotalStepDelegate != null) && EventSinkHelper.m_OnProgressSetTotalStepDelegate.Equals(Function))
						{
							m_aEventSinkHelpers.RemoveAt(nCurr);
							m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds the specified function to the list to be called when the interface receives an OnRemainTime event from the COM object.
		/// </summary>
		public void add_OnRemainTime(_IBurnMgrEvents_OnRemainTimeEventHandler Function)
		{
			// Same steps as add_OnFunction, storing the delegate in the OnRemainTime field.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_IBurnMgrEvents_SinkHelper EventSinkHelper = new _IBurnMgrEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
				EventSinkHelper.m_dwCookie = dwCookie;
				EventSinkHelper.m_OnRemainTimeDelegate = Function;
				m_aEventSinkHelpers.Add(EventSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes the specified function to the list of functions to be called when the interface receives an OnRemainTime event from the COM object.
		/// </summary>
		public void remove_OnRemainTime(_IBurnMgrEvents_OnRemainTimeEventHandler Function)
		{
			// Same steps as remove_OnFunction, matching on the OnRemainTime field.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int nCurr = 0; nCurr < nCount; nCurr ++)
					{
						_IBurnMgrEvents_SinkHelper EventSinkHelper = (_IBurnMgrEvents_SinkHelper) m_aEventSinkHelpers[nCurr];
						if ((EventSinkHelper.m_OnRemainTimeDelegate != null) && EventSinkHelper.m_OnRemainTimeDelegate.Equals(Function))
						{
							m_aEventSinkHelpers.RemoveAt(nCurr);
							m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Constructor.  Requires the address of an unmanaged COM object to connect to.
		/// </summary>
		public _IBurnMgrEvents_EventProvider(Object RCWToConnectTo)
		{
			// The cast asks the RCW for IConnectionPointContainer and throws InvalidCastException
			// if the object lacks it. Nothing is advised here; that waits for the first add.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) RCWToConnectTo; 
		}

		/// <summary>
		/// Disposes the connection point.
		/// </summary>
		public void Dispose()
		{
			// Every sink still advised is unadvised and the connection point released, as the last
			// remove does.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (_IBurnMgrEvents_SinkHelper EventSinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
			System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Handles Events from the IBurnDeviceUtilEvents interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), ComVisible(false)]
	internal sealed partial class _IBurnDeviceUtilEvents_EventProvider : _IBurnDeviceUtilEvents_Event, IDisposable
	{
		/// <summary>
		/// Used to convert a managed object to an unmanaged object with an IConnectionPointContainer interface.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Shared by all six events of this interface. It is null while nothing is subscribed, so
		/// one count decides when the connection point is released.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// Initializes the instance with the unmanaged COM object.
		/// </summary>
		private void Init()
		{
			// IID of this interface's source. Init runs under the caller's lock, as in the burn
			// manager provider.
			System.Guid sourceIID = new System.Guid(new byte[] {0x89, 0x9d, 0xd8, 0x95, 0x42, 0xa4, 0x41, 0x49, 0x93, 0xb3, 0x41, 0x37, 0x84, 0x75, 0xd7, 0x48});
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;

			m_ConnectionPointContainer.FindConnectionPoint(ref sourceIID, out tempConnectionPoint);
			m_ConnectionPoint = tempConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Adds the specified function to the list to be called when the interface receives an OnDeviceChangeNotify event from the COM object.
		/// </summary>
		public void add_OnDeviceChangeNotify(_IBurnDeviceUtilEvents_OnDeviceChangeNotifyEventHandler Function)
		{
			// Same locking, lazy Init, per-subscription Advise and cookie storage as the burn
			// manager provider.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_IBurnDeviceUtilEvents_SinkHelper EventSinkHelper = new _IBurnDeviceUtilEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
				EventSinkHelper.m_dwCookie = dwCookie;
				EventSinkHelper.m_OnDeviceChangeNotifyDelegate = Function;
				m_aEventSinkHelpers.Add(EventSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes the specified function to the list of functions to be called when the interface receives an OnDeviceChangeNotify event from the COM object.
		/// </summary>
		public void remove_OnDeviceChangeNotify(_IBurnDeviceUtilEvents_OnDeviceChangeNotifyEventHandler Function)
		{
			// Only the first helper whose OnDeviceChangeNotify field equals the argument is
			// removed. The loop breaks at once because the indices shift.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int nCurr = 0; nCurr < nCount; nCurr ++)
					{
						_IBurnDeviceUtilEvents_SinkHelper EventSinkHelper = (_IBurnDeviceUtilEvents_SinkHelper) m_aEventSinkHelpers[nCurr];
						if ((EventSinkHelper.m_OnDeviceChangeNotifyDelegate != null) && EventSinkHelper.m_OnDeviceChangeNotifyDelegate.Equals(Function))
						{
							m_aEventSinkHelpers.RemoveAt(nCurr);
							m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
							// True only when the removed helper was the last of any event kind on
							// this interface.
							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds the specified function to the list to be called when the interface receives an OnFeedbackMsg event from the COM object.
		/// </summary>
		public void add_OnFeedbackMsg(_IBurnDeviceUtilEvents_OnFeedbackMsgEventHandler Function)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_IBurnDeviceUtilEvents_SinkHelper EventSinkHelper = new _IBurnDeviceUtilEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
				EventSinkHelper.m_dwCookie = dwCookie;
				EventSinkHelper.m_OnFeedbackMsgDelegate = Function;
				m_aEventSinkHelpers.Add(EventSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes the specified function to the list of functions to be called when the interface receives an OnFeedbackMsg event from the COM object.
		/// </summary>
		public void remove_OnFeedbackMsg(_IBurnDeviceUtilEvents_OnFeedbackMsgEventHandler Function)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int nCurr = 0; nCurr < nCount; nCurr ++)
					{
						_IBurnDeviceUtilEvents_SinkHelper EventSinkHelper = (_IBurnDeviceUtilEvents_SinkHelper) m_aEventSinkHelpers[nCurr];
						if ((EventSinkHelper.m_OnFeedbackMsgDelegate != null) && EventSinkHelper.m_OnFeedbackMsgDelegate.Equals(Function))
						{
							m_aEventSinkHelpers.RemoveAt(nCurr);
							m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds the specified function to the list to be called when the interface receives an OnFeedbackSMsg event from the COM object.
		/// </summary>
		public void add_OnFeedbackSMsg(_IBurnDeviceUtilEvents_OnFeedbackSMsgEventHandler Function)
		{
			// OnFeedbackSMsg has its own helper field, so removing an OnFeedbackMsg handler never
			// matches it.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_IBurnDeviceUtilEvents_SinkHelper EventSinkHelper = new _IBurnDeviceUtilEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
				EventSinkHelper.m_dwCookie = dwCookie;
				EventSinkHelper.m_OnFeedbackSMsgDelegate = Function;
				m_aEventSinkHelpers.Add(EventSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes the specified function to the list of functions to be called when the interface receives an OnFeedbackSMsg event from the COM object.
		/// </summary>
		public void remove_OnFeedbackSMsg(_IBurnDeviceUtilEvents_OnFeedbackSMsgEventHandler Function)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int nCurr = 0; nCurr < nCount; nCurr ++)
					{
						_IBurnDeviceUtilEvents_SinkHelper EventSinkHelper = (_IBurnDeviceUtilEvents_SinkHelper) m_aEventSinkHelpers[nCurr];
						if ((EventSinkHelper.m_OnFeedbackSMsgDelegate != null) && EventSinkHelper.m_OnFeedbackSMsgDelegate.Equals(Function))
						{
							m_aEventSinkHelpers.RemoveAt(nCurr);
							m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds the specified function to the list to be called when the interface receives an OnProgress event from the COM object.
		/// </summary>
		public void add_OnProgress(_IBurnDeviceUtilEvents_OnProgressEventHandler Function)
		{
			// This OnProgress belongs to this interface's connection point, separate from the burn
			// manager's OnProgress.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_IBurnDeviceUtilEvents_SinkHelper EventSinkHelper = new _IBurnDeviceUtilEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
				EventSinkHelper.m_dwCookie = dwCookie;
				EventSinkHelper.m_OnProgressDelegate = Function;
				m_aEventSinkHelpers.Add(EventSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes the specified function to the list of functions to be called when the interface receives an OnProgress event from the COM object.
		/// </summary>
		public void remove_OnProgress(_IBurnDeviceUtilEvents_OnProgressEventHandler Function)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int nCurr = 0; nCurr < nCount; nCurr ++)
					{
						_IBurnDeviceUtilEvents_SinkHelper EventSinkHelper = (_IBurnDeviceUtilEvents_SinkHelper) m_aEventSinkHelpers[nCurr];
						if ((EventSinkHelper.m_OnProgressDelegate != null) && EventSinkHelper.m_OnProgressDelegate.Equals(Function))
						{
							m_aEventSinkHelpers.RemoveAt(nCurr);
							m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds the specified function to the list to be called when the interface receives an OnProgressSetTotalStep event from the COM object.
		/// </summary>
		public void add_OnProgressSetTotalStep(_IBurnDeviceUtilEvents_OnProgressSetTotalStepEventHandler Function)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_IBurnDeviceUtilEvents_SinkHelper EventSinkHelper = new _IBurnDeviceUtilEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
				EventSinkHelper.m_dwCookie = dwCookie;
				EventSinkHelper.m_OnProgressSetTotalStepDelegate = Function;
				m_aEventSinkHelpers.Add(EventSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes the specified function to the list of functions to be called when the interface receives an OnProgressSetTotalStep event from the COM object.
		/// </summary>
		public void remove_OnProgressSetTotalStep(_IBurnDeviceUtilEvents_OnProgressSetTotalStepEventHandler Function)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int nCurr = 0; nCurr < nCount; nCurr ++)
					{
						_IBurnDeviceUtilEvents_SinkHelper EventSinkHelper = (_IBurnDeviceUtilEvents_SinkHelper) m_aEventSinkHelpers[nCurr];
						if ((EventSinkHelper.m_OnProgressSetTotalStepDelegate != null) && EventSinkHelper.m_OnProgressSetTotalStepDelegate.Equals(Function))
						{
							m_aEventSinkHelpers.RemoveAt(nCurr);
							m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds the specified function to the list to be called when the interface receives an OnRemainTime event from the COM object.
		/// </summary>
		public void add_OnRemainTime(_IBurnDeviceUtilEvents_OnRemainTimeEventHandler Function)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_IBurnDeviceUtilEvents_SinkHelper EventSinkHelper = new _IBurnDeviceUtilEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
				EventSinkHelper.m_dwCookie = dwCookie;
				EventSinkHelper.m_OnRemainTimeDelegate = Function;
				m_aEventSinkHelpers.Add(EventSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes the specified function to the list of functions to be called when the interface receives an OnRemainTime event from the COM object.
		/// </summary>
		public void remove_OnRemainTime(_IBurnDeviceUtilEvents_OnRemainTimeEventHandler Function)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int nCurr = 0; nCurr < nCount; nCurr ++)
					{
						_IBurnDeviceUtilEvents_SinkHelper EventSinkHelper = (_IBurnDeviceUtilEvents_SinkHelper) m_aEventSinkHelpers[nCurr];
						if ((EventSinkHelper.m_OnRemainTimeDelegate != null) && EventSinkHelper.m_OnRemainTimeDelegate.Equals(Function))
						{
							m_aEventSinkHelpers.RemoveAt(nCurr);
							m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Constructor.  Requires the address of an unmanaged COM object to connect to.
		/// </summary>
		public _IBurnDeviceUtilEvents_EventProvider(Object RCWToConnectTo)
		{
			// The cast throws InvalidCastException if the object is not an
			// IConnectionPointContainer. The connection is made on the first add.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) RCWToConnectTo; 
		}

		/// <summary>
		/// Disposes the connection point.
		/// </summary>
		public void Dispose()
		{
			// Every sink still advised is unadvised and the connection point released, as the last
			// remove does.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (_IBurnDeviceUtilEvents_SinkHelper EventSinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
			System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Handles Events from the IExecuteModelEvents interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), ComVisible(false)]
	internal sealed partial class _IExecuteModelEvents_EventProvider : _IExecuteModelEvents_Event, IDisposable
	{
		/// <summary>
		/// Used to convert a managed object to an unmanaged object with an IConnectionPointContainer interface.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds OnException helpers only, but it is still null before the first add and after the
		/// last remove.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// Initializes the instance with the unmanaged COM object.
		/// </summary>
		private void Init()
		{
			// IID of this interface's source; FindConnectionPoint fails if the container does not
			// expose it.
			System.Guid sourceIID = new System.Guid(new byte[] {0x77, 0x7c, 0x6e, 0x4a, 0xde, 0x79, 0xd6, 0x4d, 0x8a, 0x11, 0x20, 0x86, 0xd0, 0x70, 0x7f, 0x9a});
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;

			m_ConnectionPointContainer.FindConnectionPoint(ref sourceIID, out tempConnectionPoint);
			m_ConnectionPoint = tempConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Adds the specified function to the list to be called when the interface receives an OnException event from the COM object.
		/// </summary>
		public void add_OnException(_IExecuteModelEvents_OnExceptionEventHandler Function)
		{
			// Same steps as the other add methods: lock, connect lazily, advise a new sink, keep
			// its cookie.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_IExecuteModelEvents_SinkHelper EventSinkHelper = new _IExecuteModelEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
				EventSinkHelper.m_dwCookie = dwCookie;
				EventSinkHelper.m_OnExceptionDelegate = Function;
				m_aEventSinkHelpers.Add(EventSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes the specified function to the list of functions to be called when the interface receives an OnException event from the COM object.
		/// </summary>
		public void remove_OnException(_IExecuteModelEvents_OnExceptionEventHandler Function)
		{
			// With only one event kind here, the connection point is released when the last
			// OnException handler is removed.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int nCurr = 0; nCurr < nCount; nCurr ++)
					{
						_IExecuteModelEvents_SinkHelper EventSinkHelper = (_IExecuteModelEvents_SinkHelper) m_aEventSinkHelpers[nCurr];
						if ((EventSinkHelper.m_OnExceptionDelegate != null) && EventSinkHelper.m_OnExceptionDelegate.Equals(Function))
						{
							m_aEventSinkHelpers.RemoveAt(nCurr);
							m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Constructor.  Requires the address of an unmanaged COM object to connect to.
		/// </summary>
		public _IExecuteModelEvents_EventProvider(Object RCWToConnectTo)
		{
			// The cast throws InvalidCastException for an object that is not an
			// IConnectionPointContainer.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) RCWToConnectTo; 
		}

		/// <summary>
		/// Disposes the connection point.
		/// </summary>
		public void Dispose()
		{
			// Every sink still advised is unadvised and the connection point released, as the last
			// remove does.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (_IExecuteModelEvents_SinkHelper EventSinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
			System.GC.SuppressFinalize(this);
		}
	}

}
