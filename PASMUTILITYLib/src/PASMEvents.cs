/*
 * Exposes two COM source interfaces as .NET events. Each _Event interface names its COM source
 * interface and a provider class. The provider implements that interface's event explicitly and
 * hands each subscribe and unsubscribe to its own add_ and remove_ methods. The sink helpers
 * implement the COM source interfaces themselves: each holds one handler delegate and a cookie,
 * and relays each incoming call to that delegate.
 */
using System;
using System.Runtime.InteropServices;

namespace PASMUTILITYLib
{
    /// <summary>
    /// The attribute pairs this event interface with its COM source interface and with the provider
    /// class that carries out its add and remove. ComVisible(false) keeps it a .NET-only view.
    /// </summary>
    [ComEventInterface(typeof(_XIMessageManagerEvents), typeof(_XIMessageManagerEvents_EventProvider)), ComVisible(false), TypeLibType((short)16)]
    public interface _XIMessageManagerEvents_Event
    {
        event _XIMessageManagerEvents_OnConditionEventHandler OnCondition;
    }

    [ComEventInterface(typeof(_XILicenseEvents), typeof(_XILicenseEvents_EventProvider)), ComVisible(false), TypeLibType((short)16)]
    public interface _XILicenseEvents_Event
    {
        event _XILicenseEvents_OnProductActivateEventHandler OnProductActivate;
    }

    internal sealed partial class _XIMessageManagerEvents_EventProvider
    {
        event _XIMessageManagerEvents_OnConditionEventHandler _XIMessageManagerEvents_Event.OnCondition { add { add_OnCondition(value); } remove { remove_OnCondition(value); } }
    }

    internal sealed partial class _XILicenseEvents_EventProvider
    {
        event _XILicenseEvents_OnProductActivateEventHandler _XILicenseEvents_Event.OnProductActivate { add { add_OnProductActivate(value); } remove { remove_OnProductActivate(value); } }
    }

    /// <summary>
    /// The sink one OnCondition handler is advised with: it passes each call on to its delegate.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType((short)16)]
    public sealed class _XIMessageManagerEvents_SinkHelper : _XIMessageManagerEvents
    {
        public _XIMessageManagerEvents_OnConditionEventHandler m_OnConditionDelegate;

        /// <summary>
        /// Starts at 0. It is public, like the delegate, so code outside the class can set it.
        /// </summary>
        public int m_dwCookie;

        internal _XIMessageManagerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnConditionDelegate = null;
        }

        public void OnCondition(string szFeature, int nInvokeTimes, string szToken)
        {
            // A sink whose delegate is still null drops the call rather than throwing.
            if (this.m_OnConditionDelegate != null)
            {
                this.m_OnConditionDelegate(szFeature, nInvokeTimes, szToken);
            }
        }
    }

    /// <summary>
    /// The sink one OnProductActivate handler is advised with: it passes each call on to its delegate.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType((short)16)]
    public sealed class _XILicenseEvents_SinkHelper : _XILicenseEvents
    {
        public _XILicenseEvents_OnProductActivateEventHandler m_OnProductActivateDelegate;

        public int m_dwCookie;

        internal _XILicenseEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnProductActivateDelegate = null;
        }

        public void OnProductActivate()
        {
            if (this.m_OnProductActivateDelegate != null)
            {
                this.m_OnProductActivateDelegate();
            }
        }
    }
}
