/*
 * Receives the library's event calls once _IMedialibraryEvents_EventProvider has advised it, and
 * forwards each call, with its arguments unchanged, to the one delegate the provider stored for
 * that event. A sink created for one event leaves the other four delegates null, so calls for
 * those events return without effect.
 */
namespace MediaLibraryLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sink for the library's events; each of its five callbacks has its own delegate, so handlers
    /// are attached per callback.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IMedialibraryEvents_SinkHelper : _IMedialibraryEvents
    {
        // Methods
        internal _IMedialibraryEvents_SinkHelper()
        {
            // The cookie stays 0 until the provider sets it after Advise, and every delegate
            // starts null, so calls that arrive before assignment are dropped.
            this.m_dwCookie = 0;
            this.m_ContainerChangeDelegate = null;
            this.m_TagChangeDelegate = null;
            this.m_FaceTagChangeDelegate = null;
            this.m_MediaChangeDelegate = null;
            this.m_MediaCatalogDelegate = null;
        }

        public void ContainerChange(_EContainerChangeEventType eType, int lContainerId, int lMediaId)
        {
            if (this.m_ContainerChangeDelegate != null)
            {
                // The delegate runs on whatever thread COM delivers the call on; an exception it
                // throws leaves this method and reaches the COM caller as a failure result.
                this.m_ContainerChangeDelegate(eType, lContainerId, lMediaId);
            }
        }

        public void TagChange(_ETagChangeEventType eType, int lTagId)
        {
            if (this.m_TagChangeDelegate != null)
            {
                this.m_TagChangeDelegate(eType, lTagId);
            }
        }

        public void FaceTagChange(_EFaceTagChangeEventType eType, int lTagId)
        {
            if (this.m_FaceTagChangeDelegate != null)
            {
                this.m_FaceTagChangeDelegate(eType, lTagId);
            }
        }

        public void MediaChange(_EMediaChangeEventType eType, int lMediaId)
        {
            if (this.m_MediaChangeDelegate != null)
            {
                this.m_MediaChangeDelegate(eType, lMediaId);
            }
        }

        public void MediaCatalog(_EMediaCatalogEventType eType, string bstrFileUri, int lMediaEventId, int lMediaId, int lCurrentNum, int lTotalNum)
        {
            if (this.m_MediaCatalogDelegate != null)
            {
                this.m_MediaCatalogDelegate(eType, bstrFileUri, lMediaEventId, lMediaId, lCurrentNum, lTotalNum);
            }
        }

        // Fields
        public _IMedialibraryEvents_ContainerChangeEventHandler m_ContainerChangeDelegate;

        public _IMedialibraryEvents_TagChangeEventHandler m_TagChangeDelegate;

        public _IMedialibraryEvents_FaceTagChangeEventHandler m_FaceTagChangeDelegate;

        public _IMedialibraryEvents_MediaChangeEventHandler m_MediaChangeDelegate;

        public _IMedialibraryEvents_MediaCatalogEventHandler m_MediaCatalogDelegate;

        /// <summary>
        /// Set by the provider from Advise, and passed to Unadvise when this sink is removed or the
        /// provider is disposed.
        /// </summary>
        public int m_dwCookie;
    }
}
