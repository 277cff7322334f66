/*
 * Lets .NET code subscribe to the five library events by advising sink objects on one COM
 * connection point. Init finds the connection point lazily on the first add_ call. Each add_
 * advises a fresh _IMedialibraryEvents_SinkHelper that holds only that handler, and each remove_
 * unadvises the first sink whose matching delegate equals the handler. When the last sink goes,
 * the connection point is released and both fields are nulled, so a later add_ looks it up again.
 * Every add_, remove_ and Dispose runs under a lock on the provider itself, so the sink list and
 * connection point change for one caller at a time.
 */
namespace MediaLibraryLib
{
    using System.Runtime.InteropServices;
    using System;
    using System.ComponentModel;
    using System.Collections;
    /// <summary>
    /// Bridges the library's event connection point to .NET events. Each attached handler gets its
    /// own sink object with its own Advise cookie. All five events share one connection point and
    /// one sink list.
    /// </summary>
    [
    EditorBrowsableAttribute(EditorBrowsableState.Never),
    ComVisible(false)
    ]
    internal sealed class _IMedialibraryEvents_EventProvider : _IMedialibraryEvents_Event, IDisposable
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
            // Interface ID of _IMedialibraryEvents. FindConnectionPoint fails if the library
            // exposes no connection point for it.
            Guid IID__IMedialibraryEvents = new Guid(new byte[] {
                    249,
                    155,
                    32,
                    226,
                    232,
                    6,
                    136,
                    68,
                    141,
                    217,
                    44,
                    107,
                    135,
                    211,
                    44,
                    54});
            // Init runs only while m_ConnectionPoint is null: at first use, and again after the
            // last sink was removed or Dispose ran. If this call throws, the exception leaves the
            // calling add_ through its finally, m_ConnectionPoint stays null and the handler is
            // not attached.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID__IMedialibraryEvents, out pCP);
            this.m_ConnectionPoint = pCP;
            // A fresh list comes with each new connection point, because the old list was set to
            // null together with the old connection point.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Attaches one ContainerChange handler. The sink is advised first and only then given its
        /// cookie and delegate, so a callback that reaches it in between finds a null delegate and
        /// is dropped by the sink's null check. Attaching the same handler twice advises two sinks,
        /// and the handler then runs twice per event.
        /// </summary>
        public void add_ContainerChange(_IMedialibraryEvents_ContainerChangeEventHandler handler)
        {
            // Locks on this, the same monitor that every add_, remove_ and Dispose takes, so Init
            // cannot run twice at once and the list is never read while another thread changes it.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IMedialibraryEvents_SinkHelper newSink = new _IMedialibraryEvents_SinkHelper();

                Int32 cookie = 0;
                // If Advise throws, the sink is never added to the list, so nothing is left to
                // unadvise later.
                this.m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_ContainerChangeDelegate = handler;
                // The stored sink keeps its cookie, which remove_ and Dispose pass to Unadvise.
                this.m_aEventSinkHelpers.Add(newSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches one ContainerChange handler. A linear scan finds the first sink whose
        /// ContainerChange delegate equals it, removes that sink from the list and unadvises its
        /// cookie. Sinks made for other events are skipped because their ContainerChange delegate
        /// is null. A handler attached twice needs two calls, and a handler never attached leaves
        /// everything as it was.
        /// </summary>
        public void remove_ContainerChange(_IMedialibraryEvents_ContainerChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                // The list is null before the first add_ and after the last sink was removed or
                // Dispose ran; removing at those times does nothing.
                if ((this.m_aEventSinkHelpers != null)) {
                    // cnt is the count before removal; the loop stops right after RemoveAt, so it
                    // never reads past the shortened list.
                    Int32 cnt = this.m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; (i < cnt); i = (i + 1)) {
                        _IMedialibraryEvents_SinkHelper sink = ((_IMedialibraryEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Delegate.Equals compares target and method, so a new delegate built from
                        // the same method on the same object also matches.
                        if (((sink.m_ContainerChangeDelegate != null) 
                                    && sink.m_ContainerChangeDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // cnt counts sinks of all five events, so the connection point stays
                            // while any handler of any event is attached. Example: with one
                            // ContainerChange and one TagChange handler attached, removing the
                            // first sees cnt 2 and breaks; removing the second then sees cnt 1 and
                            // releases.
                            if ((cnt > 1)) {
                                break;
                            }
                            else {
                                // Releasing the connection point and nulling both fields returns
                                // the provider to its starting state, so the next add_ calls Init
                                // and looks the connection point up again.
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
        /// Same steps as add_ContainerChange, storing the handler in the sink's TagChange delegate;
        /// the sink's other four delegates stay null.
        /// </summary>
        public void add_TagChange(_IMedialibraryEvents_TagChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IMedialibraryEvents_SinkHelper newSink = new _IMedialibraryEvents_SinkHelper();

                Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_TagChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(newSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Mirrors remove_ContainerChange, matching on the TagChange delegate; removing the last
        /// sink of any event releases the connection point.
        /// </summary>
        public void remove_TagChange(_IMedialibraryEvents_TagChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    Int32 cnt = this.m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; (i < cnt); i = (i + 1)) {
                        _IMedialibraryEvents_SinkHelper sink = ((_IMedialibraryEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sink.m_TagChangeDelegate != null) 
                                    && sink.m_TagChangeDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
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
        /// Same steps as add_ContainerChange, using the FaceTagChange delegate.
        /// </summary>
        public void add_FaceTagChange(_IMedialibraryEvents_FaceTagChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IMedialibraryEvents_SinkHelper newSink = new _IMedialibraryEvents_SinkHelper();

                Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_FaceTagChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(newSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Mirrors remove_ContainerChange, matching on the FaceTagChange delegate.
        /// </summary>
        public void remove_FaceTagChange(_IMedialibraryEvents_FaceTagChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    Int32 cnt = this.m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; (i < cnt); i = (i + 1)) {
                        _IMedialibraryEvents_SinkHelper sink = ((_IMedialibraryEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sink.m_FaceTagChangeDelegate != null) 
                                    && sink.m_FaceTagChangeDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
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
        /// Same steps as add_ContainerChange, using the MediaChange delegate.
        /// </summary>
        public void add_MediaChange(_IMedialibraryEvents_MediaChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IMedialibraryEvents_SinkHelper newSink = new _IMedialibraryEvents_SinkHelper();

                Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_MediaChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(newSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Mirrors remove_ContainerChange, matching on the MediaChange delegate.
        /// </summary>
        public void remove_MediaChange(_IMedialibraryEvents_MediaChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    Int32 cnt = this.m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; (i < cnt); i = (i + 1)) {
                        _IMedialibraryEvents_SinkHelper sink = ((_IMedialibraryEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sink.m_MediaChangeDelegate != null) 
                                    && sink.m_MediaChangeDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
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
        /// Same steps as add_ContainerChange, using the MediaCatalog delegate, whose callback
        /// passes six values.
        /// </summary>
        public void add_MediaCatalog(_IMedialibraryEvents_MediaCatalogEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IMedialibraryEvents_SinkHelper newSink = new _IMedialibraryEvents_SinkHelper();

                Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_MediaCatalogDelegate = handler;
                this.m_aEventSinkHelpers.Add(newSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Mirrors remove_ContainerChange, matching on the MediaCatalog delegate.
        /// </summary>
        public void remove_MediaCatalog(_IMedialibraryEvents_MediaCatalogEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    Int32 cnt = this.m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; (i < cnt); i = (i + 1)) {
                        _IMedialibraryEvents_SinkHelper sink = ((_IMedialibraryEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sink.m_MediaCatalogDelegate != null) 
                                    && sink.m_MediaCatalogDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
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
        
        // The events of _IMedialibraryEvents_Event, each passed to its add_/remove_ method.
        event _IMedialibraryEvents_ContainerChangeEventHandler _IMedialibraryEvents_Event.ContainerChange { add { add_ContainerChange(value); } remove { remove_ContainerChange(value); } }
        event _IMedialibraryEvents_TagChangeEventHandler _IMedialibraryEvents_Event.TagChange { add { add_TagChange(value); } remove { remove_TagChange(value); } }
        event _IMedialibraryEvents_FaceTagChangeEventHandler _IMedialibraryEvents_Event.FaceTagChange { add { add_FaceTagChange(value); } remove { remove_FaceTagChange(value); } }
        event _IMedialibraryEvents_MediaChangeEventHandler _IMedialibraryEvents_Event.MediaChange { add { add_MediaChange(value); } remove { remove_MediaChange(value); } }
        event _IMedialibraryEvents_MediaCatalogEventHandler _IMedialibraryEvents_Event.MediaCatalog { add { add_MediaCatalog(value); } remove { remove_MediaCatalog(value); } }
        
        /// <summary>
        /// Keeps only the container. The cast throws InvalidCastException if the object does not
        /// implement IConnectionPointContainer, and no COM call is made until the first add_.
        /// </summary>
        public _IMedialibraryEvents_EventProvider(object TheObject)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(TheObject));
        }
        
        /// <summary>
        /// Unadvises every remaining sink, releases the connection point and nulls both fields,
        /// which is the same end state as removing the last handler. A later add_ therefore calls
        /// Init again. Calling Dispose a second time, or on a provider that never had a subscriber,
        /// finds m_ConnectionPoint null and skips straight to the finalizer suppression.
        /// </summary>
        public void Dispose()
        {
            System.Threading.Monitor.Enter(this);
            try {
                // m_ConnectionPoint and the list are set and cleared together, so a non-null
                // connection point means the list is there too.
                if ((this.m_ConnectionPoint != null)) {
                    Int32 cnt = this.m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; (i < cnt); i = (i + 1)) {
                        _IMedialibraryEvents_SinkHelper sink = ((_IMedialibraryEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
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
