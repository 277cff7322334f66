using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace VideoEditingSDKLib
{
   [ClassInterface(ClassInterfaceType.None)]
   internal sealed partial class _IVEProjectEvents_EventProvider : _IVEProjectEvents_Event, IDisposable
   {
      private IConnectionPointContainer m_ConnectionPointContainer;
      /// <summary>
      /// Sinks currently advised, one per add call, each holding its cookie and delegate; null
      /// before the first add and again after the last remove or Dispose.
      /// </summary>
      private ArrayList m_aEventSinkHelpers;
      /// <summary>
      /// Null means nothing is subscribed: add checks it to decide whether to call Init, and remove
      /// and Dispose release it and set it back to null.
      /// </summary>
      private IConnectionPoint m_ConnectionPoint;

      /// <summary>
      /// Looks up the connection point for this provider's event interface and starts an empty sink
      /// list; it runs lazily from the first add, under the lock.
      /// </summary>
      private void Init()
      {
         IConnectionPoint connectionPoint;
         // The Guid(byte[]) constructor needs exactly 16 bytes and throws ArgumentException for
         // any other length.
         Guid eventsGuid = new Guid(new byte[] { 53, 9, 82, 243, 137, 129, 157, 74, 173, 80, 139, 95, 58, 66, 115, 136 });
         // The ComTypes FindConnectionPoint turns a failing HRESULT into an exception, so when the
         // container lacks this interface both fields stay null and the calling add fails with
         // nothing advised.
         m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
         m_ConnectionPoint = connectionPoint;
         m_aEventSinkHelpers = new ArrayList();
      }

      /// <summary>
      /// Only casts and stores the container (InvalidCastException if it is not an
      /// IConnectionPointContainer); no COM connection is made until the first add.
      /// </summary>
      public _IVEProjectEvents_EventProvider(Object container)
      {
         m_ConnectionPointContainer = (IConnectionPointContainer)container;
      }

      #region _IVEProjectEvents_Event Members


      /// <summary>
      /// Each call advises a new sink, so adding the same delegate twice gives two sinks and two
      /// cookies, and a later remove takes away just one of them.
      /// </summary>
      public void add_PreviewPBNotify(_IVEProjectEvents_PreviewPBNotifyEventHandler eventHandler)
      {
          // Locking on this serializes add, remove and Dispose, so Init runs once and the sink
          // list never changes under a running loop.
          Monitor.Enter(this);
          try
          {
              // This is also true again after the last remove or Dispose, so a later add calls
              // Init and gets a fresh connection point.
              if (m_ConnectionPoint == null)
                  Init();
              _IVEProjectEvents_SinkHelper sinkHelper = new _IVEProjectEvents_SinkHelper();
              int cookie;
              // Advise registers the sink with the COM source and returns a cookie for this
              // registration; if it throws, the sink never reaches the list.
              m_ConnectionPoint.Advise(sinkHelper, out cookie);
              // The cookie is kept on the sink because Unadvise in remove and Dispose needs it to
              // cancel exactly this registration.
              sinkHelper.m_dwCookie = cookie;
              sinkHelper.m_PreviewPBNotifyDelegate = eventHandler;
              m_aEventSinkHelpers.Add(sinkHelper);
          }
          finally
          {
              Monitor.Exit(this);
          }
      }
      /// <summary>
      /// Removes the first sink whose delegate equals the handler (same target and method); with no
      /// match, or with a null list because nothing is subscribed, it does nothing.
      /// </summary>
      public void remove_PreviewPBNotify(_IVEProjectEvents_PreviewPBNotifyEventHandler eventHandler)
      {
		 Monitor.Enter(this);
		 try
		 {
			 if (m_aEventSinkHelpers != null)
			 {
				 // Count is read before any removal and serves both as the loop bound and to tell
				 // whether the matched sink was the last one.
				 int Count = m_aEventSinkHelpers.Count;
				 for (int i = 0; i < Count; i++)
				 {
					 _IVEProjectEvents_SinkHelper sinkHelper = (_IVEProjectEvents_SinkHelper)m_aEventSinkHelpers[i];
					 // Sinks without this delegate are skipped.
					 if (null != sinkHelper.m_PreviewPBNotifyDelegate && sinkHelper.m_PreviewPBNotifyDelegate.Equals(eventHandler))
					 {
						 // The sink leaves the list before Unadvise, so if Unadvise throws it is
						 // already gone and the finally still releases the lock.
						 m_aEventSinkHelpers.RemoveAt(i);
						 m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

						 // Example: with Count 1 and a match at i = 0 the list is now empty and
						 // the connection point is released; with Count 3 only that one sink goes
						 // and the connection point stays.
						 if (Count == 1)
						 {
							 // Releasing the runtime wrapper and nulling both fields returns the
							 // provider to its starting state, so the next add runs Init again.
							 Marshal.ReleaseComObject(m_ConnectionPoint);
							 m_ConnectionPoint = null;
							 m_aEventSinkHelpers = null;
						 }
						 // Stops after one match, which also keeps the loop from reading indices
						 // that shifted after RemoveAt, since Count is now stale.
						 break;
					 }
				 }
			 }
		 }
		 finally
		 {
			 Monitor.Exit(this);
		 }
      }



#endregion

      #region IDisposable Members

      /// <summary>
      /// Every sink still advised is unadvised and the connection point released, as the last
      /// remove does.
      /// </summary>
      public void Dispose()
      {
         Monitor.Enter(this);
         try
         {
            // A null connection point means the list is null as well, so this check also keeps the
            // foreach off a null list; a second Dispose skips straight to SuppressFinalize.
            if (m_ConnectionPoint != null)
            {
               foreach (_IVEProjectEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
               {
                  m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
               }
               Marshal.ReleaseComObject(m_ConnectionPoint);
               m_ConnectionPoint = null;
               m_aEventSinkHelpers = null;
            }
         }
         finally
         {
            Monitor.Exit(this);
         }
         // Called outside the lock and whether or not anything was released.
         GC.SuppressFinalize(this);
      }

      #endregion
   }

   [ClassInterface(ClassInterfaceType.None)]
   internal sealed partial class _ISmartSoundClipEvents_EventProvider : _ISmartSoundClipEvents_Event, IDisposable
   {
      private IConnectionPointContainer m_ConnectionPointContainer;
      private ArrayList m_aEventSinkHelpers;
      private IConnectionPoint m_ConnectionPoint;

      /// <summary>
      /// The same lazy lookup as in the project-events provider, with this interface's own
      /// identifier bytes.
      /// </summary>
      private void Init()
      {
         IConnectionPoint connectionPoint;
         Guid eventsGuid = new Guid(new byte[] { 233, 108, 197, 128, 173, 103, 237, 71, 184, 222, 83, 177, 93, 88, 48, 107 });
         m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
         m_ConnectionPoint = connectionPoint;
         m_aEventSinkHelpers = new ArrayList();
      }

      /// <summary>
      /// Only casts and stores the container; the cast throws if it is not an
      /// IConnectionPointContainer.
      /// </summary>
      public _ISmartSoundClipEvents_EventProvider(Object container)
      {
         m_ConnectionPointContainer = (IConnectionPointContainer)container;
      }

      #region IDisposable Members

      public void Dispose()
      {
         GC.SuppressFinalize(this);
      }

      #endregion
   }

   [ClassInterface(ClassInterfaceType.None)]
   internal sealed partial class _IAutoEditManagerEvents_EventProvider : _IAutoEditManagerEvents_Event, IDisposable
   {
      private IConnectionPointContainer m_ConnectionPointContainer;
      private ArrayList m_aEventSinkHelpers;
      private IConnectionPoint m_ConnectionPoint;

      /// <summary>
      /// Looks up this interface's connection point and creates an empty sink list;
      /// add_AutoEditNotify calls it only while the connection point is null.
      /// </summary>
      private void Init()
      {
         IConnectionPoint connectionPoint;
         Guid eventsGuid = new Guid(new byte[] { 220, 167, 246, 247, 196, 238, 124, 77, 136, 88, 242, 251, 234, 141, 63, 91 });
         m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
         m_ConnectionPoint = connectionPoint;
         m_aEventSinkHelpers = new ArrayList();
      }

      public _IAutoEditManagerEvents_EventProvider(Object container)
      {
         m_ConnectionPointContainer = (IConnectionPointContainer)container;
      }

      #region _IAutoEditManagerEvents_Event Members


      /// <summary>
      /// Works like add_PreviewPBNotify: a new sink and cookie for every call, even for a delegate
      /// that is already subscribed.
      /// </summary>
      public void add_AutoEditNotify(_IAutoEditManagerEvents_AutoEditNotifyEventHandler eventHandler)
      {
          Monitor.Enter(this);
          try
          {
              // After the last remove or Dispose this is null again, so a fresh connection point
              // is fetched.
              if (m_ConnectionPoint == null)
                  Init();
              _IAutoEditManagerEvents_SinkHelper sinkHelper = new _IAutoEditManagerEvents_SinkHelper();
              int cookie;
              // If Advise throws, the sink is not listed and the lock is released by finally.
              m_ConnectionPoint.Advise(sinkHelper, out cookie);
              sinkHelper.m_dwCookie = cookie;
              sinkHelper.m_AutoEditNotifyDelegate = eventHandler;
              m_aEventSinkHelpers.Add(sinkHelper);
          }
          finally
          {
              Monitor.Exit(this);
          }
      }

      /// <summary>
      /// Only the first matching sink is unadvised; a null list or a missing delegate leaves
      /// everything unchanged.
      /// </summary>
      public void remove_AutoEditNotify(_IAutoEditManagerEvents_AutoEditNotifyEventHandler eventHandler)
      {
		 Monitor.Enter(this);
		 try
		 {
			 if (m_aEventSinkHelpers != null)
			 {
				 // The count taken before RemoveAt tells whether this sink was the only one, as in
				 // Count == 1 below.
				 int Count = m_aEventSinkHelpers.Count;
				 for (int i = 0; i < Count; i++)
				 {
					 _IAutoEditManagerEvents_SinkHelper sinkHelper = (_IAutoEditManagerEvents_SinkHelper)m_aEventSinkHelpers[i];
					 if (null != sinkHelper.m_AutoEditNotifyDelegate && sinkHelper.m_AutoEditNotifyDelegate.Equals(eventHandler))
					 {
						 m_aEventSinkHelpers.RemoveAt(i);
						 m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

						 // Example: a single AutoEditNotify handler removed empties the list, so
						 // the connection point is released and both fields return to null.
						 if (Count == 1)
						 {
							 Marshal.ReleaseComObject(m_ConnectionPoint);
							 m_ConnectionPoint = null;
							 m_aEventSinkHelpers = null;
						 }
						 // The break is needed because Count no longer matches the shortened list.
						 break;
					 }
				 }
			 }
		 }
		 finally
		 {
			 Monitor.Exit(this);
		 }
      }



#endregion

      #region IDisposable Members

      public void Dispose()
      {
         // Every sink still advised is unadvised and the connection point released, as the last
         // remove does.
         Monitor.Enter(this);
         try
         {
            // Nothing to unadvise when no handler is subscribed; the null list is never
            // enumerated.
            if (m_ConnectionPoint != null)
            {
               foreach (_IAutoEditManagerEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
               {
                  m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
               }
               Marshal.ReleaseComObject(m_ConnectionPoint);
               m_ConnectionPoint = null;
               m_aEventSinkHelpers = null;
            }
         }
         finally
         {
            Monitor.Exit(this);
         }
         // Runs even when nothing was subscribed.
         GC.SuppressFinalize(this);
      }

      #endregion
   }

   [ClassInterface(ClassInterfaceType.None)]
   internal sealed partial class _ITitleTrackEvents_EventProvider : _ITitleTrackEvents_Event, IDisposable
   {
      private IConnectionPointContainer m_ConnectionPointContainer;
      private ArrayList m_aEventSinkHelpers;
      private IConnectionPoint m_ConnectionPoint;

      private void Init()
      {
         IConnectionPoint connectionPoint;
         // Passed straight to the Guid constructor; it must be exactly 16 bytes.
         Guid eventsGuid = new Guid(new byte[] { 173, 58, 0, 225, 76, 200, 104, 76, 130, 113, 181, 128, 198, 224, 38, 206 });
         m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
         m_ConnectionPoint = connectionPoint;
         m_aEventSinkHelpers = new ArrayList();
      }

      public _ITitleTrackEvents_EventProvider(Object container)
      {
         m_ConnectionPointContainer = (IConnectionPointContainer)container;
      }

      #region IDisposable Members

      public void Dispose()
      {
         GC.SuppressFinalize(this);
      }

      #endregion
   }

   [ClassInterface(ClassInterfaceType.None)]
   internal sealed partial class _IVEFilterEditorEvents_EventProvider : _IVEFilterEditorEvents_Event, IDisposable
   {
      private IConnectionPointContainer m_ConnectionPointContainer;
      private ArrayList m_aEventSinkHelpers;
      private IConnectionPoint m_ConnectionPoint;

      private void Init()
      {
         IConnectionPoint connectionPoint;
         Guid eventsGuid = new Guid(new byte[] { 241, 221, 11, 237, 94, 157, 141, 64, 154, 142, 254, 243, 50, 223, 114, 84 });
         m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
         m_ConnectionPoint = connectionPoint;
         m_aEventSinkHelpers = new ArrayList();
      }

      public _IVEFilterEditorEvents_EventProvider(Object container)
      {
         m_ConnectionPointContainer = (IConnectionPointContainer)container;
      }

      #region IDisposable Members

      public void Dispose()
      {
         GC.SuppressFinalize(this);
      }

      #endregion
   }

   [ClassInterface(ClassInterfaceType.None)]
   internal sealed partial class _IExecuteModelEvents_EventProvider : _IExecuteModelEvents_Event, IDisposable
   {
      private IConnectionPointContainer m_ConnectionPointContainer;
      private ArrayList m_aEventSinkHelpers;
      private IConnectionPoint m_ConnectionPoint;

      /// <summary>
      /// Lazy lookup used by add_OnException; a failing FindConnectionPoint throws and leaves both
      /// fields null.
      /// </summary>
      private void Init()
      {
         IConnectionPoint connectionPoint;
         Guid eventsGuid = new Guid(new byte[] { 119, 124, 110, 74, 222, 121, 214, 77, 138, 17, 32, 134, 208, 112, 127, 154 });
         m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
         m_ConnectionPoint = connectionPoint;
         m_aEventSinkHelpers = new ArrayList();
      }

      #region _IExecuteModelEvents_Event Members


      /// <summary>
      /// Each call advises its own sink; duplicates are neither detected nor merged.
      /// </summary>
      public void add_OnException(_IExecuteModelEvents_OnExceptionEventHandler eventHandler)
      {
          Monitor.Enter(this);
          try
          {
              // Null both before the first add and after the last remove, so Init can run more
              // than once over the provider's life.
              if (m_ConnectionPoint == null)
                  Init();
              _IExecuteModelEvents_SinkHelper sinkHelper = new _IExecuteModelEvents_SinkHelper();
              int cookie;
              m_ConnectionPoint.Advise(sinkHelper, out cookie);
              // The cookie is the only handle that Unadvise accepts later, so it is stored on the
              // sink.
              sinkHelper.m_dwCookie = cookie;
              sinkHelper.m_OnExceptionDelegate = eventHandler;
              m_aEventSinkHelpers.Add(sinkHelper);
          }
          finally
          {
              Monitor.Exit(this);
          }
      }

      /// <summary>
      /// Matches by delegate equality and takes away at most one sink per call.
      /// </summary>
      public void remove_OnException(_IExecuteModelEvents_OnExceptionEventHandler eventHandler)
      {
		 Monitor.Enter(this);
		 try
		 {
			 if (m_aEventSinkHelpers != null)
			 {
				 // Example: with two sinks, removing one leaves Count − 1 = 1 sink and keeps the
				 // connection point; removing that last one then sees Count 1 and releases it.
				 int Count = m_aEventSinkHelpers.Count;
				 for (int i = 0; i < Count; i++)
				 {
					 _IExecuteModelEvents_SinkHelper sinkHelper = (_IExecuteModelEvents_SinkHelper)m_aEventSinkHelpers[i];
					 if (null != sinkHelper.m_OnExceptionDelegate && sinkHelper.m_OnExceptionDelegate.Equals(eventHandler))
					 {
						 m_aEventSinkHelpers.RemoveAt(i);
						 m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

						 // Count is the size before removal, so 1 means the list is now empty.
						 if (Count == 1)
						 {
							 Marshal.ReleaseComObject(m_ConnectionPoint);
							 m_ConnectionPoint = null;
							 m_aEventSinkHelpers = null;
						 }
						 // Leaves the loop because indices shifted after RemoveAt.
						 break;
					 }
				 }
			 }
		 }
		 finally
		 {
			 Monitor.Exit(this);
		 }
      }



#endregion

      /// <summary>
      /// Only stores the cast container; the connection point is found on the first
      /// add_OnException.
      /// </summary>
      public _IExecuteModelEvents_EventProvider(Object container)
      {
         m_ConnectionPointContainer = (IConnectionPointContainer)container;
      }

      #region IDisposable Members

      public void Dispose()
      {
         // Every sink still advised is unadvised and the connection point released, as the last
         // remove does.
         Monitor.Enter(this);
         try
         {
            // Null here means no handler is subscribed and the list is null, so the loop is
            // skipped.
            if (m_ConnectionPoint != null)
            {
               foreach (_IExecuteModelEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
               {
                  m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
               }
               Marshal.ReleaseComObject(m_ConnectionPoint);
               m_ConnectionPoint = null;
               m_aEventSinkHelpers = null;
            }
         }
         finally
         {
            Monitor.Exit(this);
         }
         // Called after the lock is released, whether or not anything was advised.
         GC.SuppressFinalize(this);
      }

      #endregion
   }


   [ClassInterface(ClassInterfaceType.None)]
   internal sealed partial class _IAudioTrackEvents_EventProvider : _IAudioTrackEvents_Event, IDisposable
   {
      private IConnectionPointContainer m_ConnectionPointContainer;
      private ArrayList m_aEventSinkHelpers;
      private IConnectionPoint m_ConnectionPoint;

      private void Init()
      {
         IConnectionPoint connectionPoint;
         // The Guid constructor needs exactly 16 bytes, as in the other providers.
         Guid eventsGuid = new Guid(new byte[] { 95, 131, 65, 172, 99, 111, 1, 75, 188, 62, 176, 45, 221, 146, 69, 127 });
         m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
         m_ConnectionPoint = connectionPoint;
         m_aEventSinkHelpers = new ArrayList();
      }

      public _IAudioTrackEvents_EventProvider(Object container)
      {
         m_ConnectionPointContainer = (IConnectionPointContainer)container;
      }

      #region IDisposable Members

      public void Dispose()
      {
         GC.SuppressFinalize(this);
      }

      #endregion
   }

   [ClassInterface(ClassInterfaceType.None)]
   internal sealed partial class _IVideoTrackEvents_EventProvider : _IVideoTrackEvents_Event, IDisposable
   {
      private IConnectionPointContainer m_ConnectionPointContainer;
      private ArrayList m_aEventSinkHelpers;
      private IConnectionPoint m_ConnectionPoint;

      private void Init()
      {
         IConnectionPoint connectionPoint;
         // Same lookup as the other providers, with this interface's own identifier bytes.
         Guid eventsGuid = new Guid(new byte[] { 76, 100, 147, 3, 186, 193, 224, 69, 161, 102, 58, 90, 202, 169, 144, 61 });
         m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
         m_ConnectionPoint = connectionPoint;
         m_aEventSinkHelpers = new ArrayList();
      }

      public _IVideoTrackEvents_EventProvider(Object container)
      {
         m_ConnectionPointContainer = (IConnectionPointContainer)container;
      }

      #region IDisposable Members

      public void Dispose()
      {
         GC.SuppressFinalize(this);
      }

      #endregion
   }

   [ClassInterface(ClassInterfaceType.None)]
   internal sealed partial class _IOverlayTrackEvents_EventProvider : _IOverlayTrackEvents_Event, IDisposable
   {
      private IConnectionPointContainer m_ConnectionPointContainer;
      private ArrayList m_aEventSinkHelpers;
      private IConnectionPoint m_ConnectionPoint;

      private void Init()
      {
         IConnectionPoint connectionPoint;
         // Same lookup as the other providers, with this interface's own identifier bytes.
         Guid eventsGuid = new Guid(new byte[] { 43, 139, 106, 177, 143, 254, 107, 72, 137, 72, 118, 250, 220, 239, 146, 120 });
         m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
         m_ConnectionPoint = connectionPoint;
         m_aEventSinkHelpers = new ArrayList();
      }

      public _IOverlayTrackEvents_EventProvider(Object container)
      {
         m_ConnectionPointContainer = (IConnectionPointContainer)container;
      }

      #region IDisposable Members

      public void Dispose()
      {
         GC.SuppressFinalize(this);
      }

      #endregion
   }
}
