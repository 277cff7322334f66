using System;
using System.Runtime.InteropServices;
using System.Windows;
using ApplicationDoc;

unsafe partial class CTrackBufferEventSink
{
    /// <summary>
    /// Asks the service object registered for the event's document for the track's buffer, over
    /// the event's area and start position; the buffer goes back through DIBBUFFER. A document with
    /// no service object gets none.
    /// </summary>
    private static void _AllocTrackBuf(Object sender, TrackBufEventArgs args)
    {
        CafServiceObject* pService = _GetServiceObject(args.AttachedDoc);
        if (pService == null)
        {
            return;
        }

        Rect rc = args.COORDINATE;
        tagRECT rcBuffer;
        *(int*)&rcBuffer = (int)rc.Left;
        *((int*)&rcBuffer + 1) = (int)rc.Top;
        *((int*)&rcBuffer + 2) = (int)rc.Right;
        *((int*)&rcBuffer + 3) = (int)rc.Bottom;

        void* pBuffer = null;
        IntPtr szTrackGUID = Marshal.StringToHGlobalAnsi(args.TRACKGUID);
        IntPtr szFileName = Marshal.StringToHGlobalAnsi(args.Filename);
        try
        {
            if (Module1.AllocTrackBuffer(pService, (sbyte*)szTrackGUID.ToPointer(), (sbyte*)szFileName.ToPointer(), &rcBuffer, args.STARTPOSITION, &pBuffer))
            {
                args.DIBBUFFER = new IntPtr(pBuffer);
            }
        }
        finally
        {
            Marshal.FreeHGlobal(szFileName);
            Marshal.FreeHGlobal(szTrackGUID);
        }
    }

    /// <summary>
    /// Hands the event's buffer back to the service object registered for its document and clears
    /// DIBBUFFER.
    /// </summary>
    private static void _FreeTrackBuf(Object sender, TrackBufEventArgs args)
    {
        CafServiceObject* pService = _GetServiceObject(args.AttachedDoc);
        if (pService == null)
        {
            return;
        }

        IntPtr szTrackGUID = Marshal.StringToHGlobalAnsi(args.TRACKGUID);
        try
        {
            Module1.FreeTrackBuffer(pService, (sbyte*)szTrackGUID.ToPointer(), args.DIBBUFFER.ToPointer());
            args.DIBBUFFER = IntPtr.Zero;
        }
        finally
        {
            Marshal.FreeHGlobal(szTrackGUID);
        }
    }

    /// <summary>
    /// Answers the document's track-ID requests: for each entry of the event's buffer, the service
    /// object registered for the document gives the track ID of the event's file as a resource of
    /// the entry's kind. A document with no service object, or a refused request, leaves the
    /// entry's ID as it is.
    /// </summary>
    public static void TrackIDEventHandler(Object sender, TrackBufEventArgs args)
    {
        CafServiceObject* pService = _GetServiceObject(args.AttachedDoc);
        if (pService == null || args.buffer == null)
        {
            return;
        }

        const uint cchTrackGUID = 260u;
        sbyte* szTrackGUID = stackalloc sbyte[(int)cchTrackGUID];
        IntPtr szFileName = Marshal.StringToHGlobalAnsi(args.Filename);
        try
        {
            foreach (IDtoTrackType entry in args.buffer)
            {
                szTrackGUID[0] = 0;
                if (Module1.RequestTrackID(pService, (int)entry.Type, (sbyte*)szFileName.ToPointer(), szTrackGUID, cchTrackGUID))
                {
                    entry.trackID = new string(szTrackGUID);
                }
            }
        }
        finally
        {
            Marshal.FreeHGlobal(szFileName);
        }
    }

    private static CafServiceObject* _GetServiceObject(AppDocument doc)
    {
        System.IntPtr ptr = System.IntPtr.Zero;
        if (m_NotifyTable != null && doc != null)
        {
            m_NotifyTable.TryGetValue(doc, out ptr);
        }

        return (CafServiceObject*)ptr.ToPointer();
    }
}
