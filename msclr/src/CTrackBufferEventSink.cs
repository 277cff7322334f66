/*
 * Dispatches track buffer events to allocate or free helpers and keeps one static table mapping
 * each AppDocument to a native CafServiceObject pointer held as IntPtr. RegisterNotify creates the
 * table on first use and adds an entry, and UnRegisterNotify removes it.
 */
using System;
using System.Collections.Generic;
using ApplicationDoc;
using ApplicationEditor;

unsafe partial class CTrackBufferEventSink
{
    public CTrackBufferEventSink(CafServiceObject* pNotifyTarget)
    {
        return;
    }

    public CTrackBufferEventSink()
    {
        return;
    }
    
    /// <summary>
    /// Static handler: ALLOCBUFF true routes the event to allocation and false to freeing, passing
    /// sender and args through unchanged.
    /// </summary>
    public static void TrackBufferEventHandler(Object sender, 
        TrackBufEventArgs args)
    {
        // Check params.
        if (args.ALLOCBUFF)
        {
            _AllocTrackBuf(sender, args);
        }
        else
        {
            _FreeTrackBuf(sender, args);
        }

        return;
    }
    
    public static bool RegisterNotify(CafServiceObject* pNotify, AppDocument
        NotifySrc)
    {
        bool bRes = false;
        
        // Check params.
        if ((pNotify == null) || (NotifySrc == null))
        {
            return bRes; // Return result.
        }
        
        // The raw pointer is wrapped in IntPtr so it can be stored as a dictionary value.
        System.IntPtr ptr = new System.IntPtr(pNotify);
        
        // Add to table.
        if (m_NotifyTable == null)
        {
            m_NotifyTable = new Dictionary<AppDocument, System.IntPtr>();
        }
        // Add throws if NotifySrc is already registered, so each document holds at most one entry.
        m_NotifyTable.Add(NotifySrc, ptr);
        bRes = true;
        
        return bRes; // Return result.
    }
    
    public static bool UnRegisterNotify(CafServiceObject* pNotify, AppDocument 
        NotifySrc)
    {
        bool bRes = false; // Initialize.
        
        // Check params.
        if ((pNotify == null) || (NotifySrc == null))
        {
            return bRes; // Return result.
        }
        
        // Check sink base pointer.
        CafServiceObject* sinkBasePtr = null;
        System.IntPtr ptr = System.IntPtr.Zero;
        if (m_NotifyTable != null)
        {
            // On a miss, or when there is no table yet, ptr stays IntPtr.Zero, becomes a null
            // pointer below and the method returns false.
            m_NotifyTable.TryGetValue(NotifySrc, out ptr);
        }
        sinkBasePtr = (CafServiceObject*)ptr.ToPointer();
        if (sinkBasePtr == null)
        {
            return bRes; // Return result.
        }
        
        // Remove from table.
        m_NotifyTable.Remove(NotifySrc);
        bRes = true;
        
        return bRes; // Return result.
    }
    
    private static Dictionary<AppDocument, System.IntPtr> m_NotifyTable;
}
