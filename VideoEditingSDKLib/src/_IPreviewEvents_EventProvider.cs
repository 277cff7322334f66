/*
 * Connects managed handlers for three COM events, PreviewPBNotify, PreviewPBMENotify and
 * PreviewPBD3DNotify, to a COM object through its connection-point container. All three share one
 * lazily found connection point and one list of sink helpers. Each add advises a new sink that
 * carries the handler in the field for its own event only, and it records the sink's cookie. Each
 * remove scans the shared list for a sink whose field for that event equals the handler, unadvises
 * it, and releases the connection point once the list's last sink of any event is gone. Dispose
 * unadvises every sink, and every method locks on the provider instance.
 */
namespace VideoEditingSDKLib
{
    using System.Runtime.InteropServices;
    using System;
    using System.ComponentModel;
    using System.Collections;
    [
    EditorBrowsableAttribute(EditorBrowsableState.Never),
    ComVisible(false)
    ]
    internal sealed class _IPreviewEvents_EventProvider : _IPreviewEvents_Event, IDisposable
    {
        
        //Local storage for the ConnectionPoint
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
         m_ConnectionPointContainer;
        //Local storage for the SinkHelper
        private ArrayList m_aEventSinkHelpers;
        //Local storage for the ConnectionPoint
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        //Find the connection point
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The GUID names the event interface for the connection point; one GUID serves all
            // three events, since they share one connection point.
            Guid IID_Dispatch = new Guid(new byte[] {
                    195,
                    101,
                    221,
                    154,
                    54,
                    21,
                    196,
                    71,
                    161,
                    91,
                    241,
                    7,
                    147,
                    197,
                    167,
                    213});
            // If FindConnectionPoint throws, m_ConnectionPoint stays null and whichever add comes
            // next retries Init.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_Dispatch, out pCP);
            this.m_ConnectionPoint = pCP;
            // Every sink for every event type goes into this one list.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        public void add_PreviewPBNotify(_IPreviewEvents_PreviewPBNotifyEventHandler handler)
        {
            // The lock is taken on the instance and shared by all six accessors and Dispose, so
            // additions and removals for different events cannot race on the shared list.
            System.Threading.Monitor.Enter(this);
            try {
                // Whichever of the three events is added first triggers Init.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // A fresh sink is made per handler, even for the same event, and this method
                // leaves its other two delegate fields unset.
                _IPreviewEvents_SinkHelper newSink = new _IPreviewEvents_SinkHelper();

                Int32 cookie = 0;
                // The cookie returned by Advise is the only key Unadvise accepts, so it is stored
                // on the sink.
                this.m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_PreviewPBNotifyDelegate = handler;
                this.m_aEventSinkHelpers.Add(newSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_PreviewPBNotify(_IPreviewEvents_PreviewPBNotifyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                // Null means no connection is held, so nothing is removed.
                if ((this.m_aEventSinkHelpers != null)) {
                    Int32 cnt = this.m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; (i < cnt); i = (i + 1)) {
                        _IPreviewEvents_SinkHelper sink = ((_IPreviewEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Only this event's field is compared, so sinks added for the other two
                        // events are skipped.
                        if (((sink.m_PreviewPBNotifyDelegate != null) 
                                    && sink.m_PreviewPBNotifyDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // cnt counts sinks of all three events: with cnt 3, only this sink
                            // goes and the connection stays; with cnt 1 the list is now empty.
                            if ((cnt > 1)) {
                                break;
                            }
                            else {
                                // Releasing the wrapper and clearing both fields makes the next
                                // add of any event run Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_PreviewPBNotify, but the handler goes into the sink's
        /// PreviewPBMENotify field.
        /// </summary>
        public void add_PreviewPBMENotify(_IPreviewEvents_PreviewPBMENotifyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPreviewEvents_SinkHelper newSink = new _IPreviewEvents_SinkHelper();

                Int32 cookie = 0;
                // Advise is called per sink, so the COM object holds one connection for each
                // handler across all events.
                this.m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_PreviewPBMENotifyDelegate = handler;
                this.m_aEventSinkHelpers.Add(newSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_PreviewPBMENotify(_IPreviewEvents_PreviewPBMENotifyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    Int32 cnt = this.m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; (i < cnt); i = (i + 1)) {
                        _IPreviewEvents_SinkHelper sink = ((_IPreviewEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // A null field here means the sink belongs to another event or was added
                        // with a null handler; either way it is skipped.
                        if (((sink.m_PreviewPBMENotifyDelegate != null) 
                                    && sink.m_PreviewPBMENotifyDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // Sinks for other events keep the connection alive: removing the last
                            // PreviewPBMENotify handler while one PreviewPBNotify sink remains
                            // gives cnt 2 and breaks here without releasing.
                            if ((cnt > 1)) {
                                break;
                            }
                            else {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps again, writing only the sink's PreviewPBD3DNotify field.
        /// </summary>
        public void add_PreviewPBD3DNotify(_IPreviewEvents_PreviewPBD3DNotifyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPreviewEvents_SinkHelper newSink = new _IPreviewEvents_SinkHelper();

                Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_PreviewPBD3DNotifyDelegate = handler;
                this.m_aEventSinkHelpers.Add(newSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_PreviewPBD3DNotify(_IPreviewEvents_PreviewPBD3DNotifyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    Int32 cnt = this.m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; (i < cnt); i = (i + 1)) {
                        _IPreviewEvents_SinkHelper sink = ((_IPreviewEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Delegate equality compares method and target; if the same handler was
                        // added twice, only the first listed sink is removed.
                        if (((sink.m_PreviewPBD3DNotifyDelegate != null) 
                                    && sink.m_PreviewPBD3DNotifyDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if ((cnt > 1)) {
                                break;
                            }
                            else {
                                // Reached only when this sink was the sole entry in the shared
                                // list.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The three events are implemented explicitly, so they are reachable only through an
        /// _IPreviewEvents_Event reference, while the add_ and remove_ methods stay public.
        /// </summary>
        event _IPreviewEvents_PreviewPBNotifyEventHandler _IPreviewEvents_Event.PreviewPBNotify
        {
            add { this.add_PreviewPBNotify(value); }
            remove { this.remove_PreviewPBNotify(value); }
        }
        
        event _IPreviewEvents_PreviewPBMENotifyEventHandler _IPreviewEvents_Event.PreviewPBMENotify
        {
            add { this.add_PreviewPBMENotify(value); }
            remove { this.remove_PreviewPBMENotify(value); }
        }
        
        event _IPreviewEvents_PreviewPBD3DNotifyEventHandler _IPreviewEvents_Event.PreviewPBD3DNotify
        {
            add { this.add_PreviewPBD3DNotify(value); }
            remove { this.remove_PreviewPBD3DNotify(value); }
        }
        
        public _IPreviewEvents_EventProvider(object TheObject)
        {
            // The cast throws InvalidCastException if the object lacks IConnectionPointContainer;
            // no sink is advised until the first add.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(TheObject));
        }
        
        public void Dispose()
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    Int32 cnt = this.m_aEventSinkHelpers.Count;
                    // Sinks of all three events are unadvised in one pass over the shared list,
                    // whatever handler they hold.
                    for (Int32 i = 0; (i < cnt); i = (i + 1)) {
                        _IPreviewEvents_SinkHelper sink = ((_IPreviewEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    }
                    // Clearing both fields keeps the container, so a later add reconnects through
                    // Init instead of failing.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
            System.GC.SuppressFinalize(this);
        }
    }
}
