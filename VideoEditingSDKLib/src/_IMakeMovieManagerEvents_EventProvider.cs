/*
 * Connects managed MakeMovieNotify handlers to a COM object's outgoing events through the COM
 * connection-point protocol. The constructor keeps the object as a connection-point container, and
 * the first add looks up the connection point lazily. Each add advises a new sink helper holding
 * one handler and keeps it, with its cookie, in a list. Remove unadvises the matching sink and, if
 * it was the only one, releases the connection point. Dispose unadvises every sink the same way,
 * and all three lock on the provider instance.
 */
namespace VideoEditingSDKLib
{
    using System.Runtime.InteropServices;
    using System;
    using System.ComponentModel;
    using System.Collections;
    [EditorBrowsableAttribute(EditorBrowsableState.Never),
    ComVisible(false)]
    internal sealed class _IMakeMovieManagerEvents_EventProvider : _IMakeMovieManagerEvents_Event, IDisposable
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
            // The GUID names the event interface whose connection point is requested; its bytes
            // are in the layout the Guid(byte[]) constructor expects.
            Guid IID_Dispatch = new Guid(new byte[] {
                    193,
                    38,
                    35,
                    188,
                    97,
                    248,
                    9,
                    72,
                    155,
                    50,
                    120,
                    34,
                    137,
                    131,
                    241,
                    203});
            // If this lookup throws, m_ConnectionPoint stays null, so the next add runs Init
            // again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_Dispatch, out pCP);
            this.m_ConnectionPoint = pCP;
            // Init runs only while m_ConnectionPoint is null, and remove and Dispose clear both
            // fields together, so a fresh list never holds sinks from an earlier connection.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        public void add_MakeMovieNotify(_IMakeMovieManagerEvents_MakeMovieNotifyEventHandler handler)
        {
            // Locking on the instance serializes add, remove and Dispose, so the lazy Init and the
            // list updates cannot interleave.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Each handler gets its own sink and cookie, so adding one handler twice advises
                // two sinks and needs two removes.
                _IMakeMovieManagerEvents_SinkHelper newSink = new _IMakeMovieManagerEvents_SinkHelper();

                Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_MakeMovieNotifyDelegate = handler;
                this.m_aEventSinkHelpers.Add(newSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_MakeMovieNotify(_IMakeMovieManagerEvents_MakeMovieNotifyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means nothing is connected, so remove does nothing.
                if ((this.m_aEventSinkHelpers != null)) {
                    Int32 cnt = this.m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; (i < cnt); i = (i + 1)) {
                        _IMakeMovieManagerEvents_SinkHelper sink = ((_IMakeMovieManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Delegate equality compares method and target, so an equal delegate
                        // instance matches; only the first matching sink is removed.
                        if (((sink.m_MakeMovieNotifyDelegate != null) 
                                    && sink.m_MakeMovieNotifyDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // cnt is the count before RemoveAt, so a value of 1 means the list is
                            // now empty and the connection is torn down.
                            if ((cnt > 1)) {
                                break;
                            }
                            else {
                                // Clearing both fields after the release lets a later add call
                                // Init and reconnect through the kept container.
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
        
        event _IMakeMovieManagerEvents_MakeMovieNotifyEventHandler _IMakeMovieManagerEvents_Event.MakeMovieNotify
        {
            add { this.add_MakeMovieNotify(value); }
            remove { this.remove_MakeMovieNotify(value); }
        }
        
        public _IMakeMovieManagerEvents_EventProvider(object TheObject)
        {
            // The cast throws InvalidCastException if the object does not expose
            // IConnectionPointContainer; no connection is made until the first add.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(TheObject));
        }
        
        public void Dispose()
        {
            System.Threading.Monitor.Enter(this);
            try {
                // Without a connection point there are no advised sinks to detach.
                if ((this.m_ConnectionPoint != null)) {
                    Int32 cnt = this.m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; (i < cnt); i = (i + 1)) {
                        _IMakeMovieManagerEvents_SinkHelper sink = ((_IMakeMovieManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    }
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
