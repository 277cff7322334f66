/*
 * Receives PreviewPBNotify calls through _IVEProjectEvents and passes the notify code and both
 * uint values unchanged to a delegate that callers assign to the public field.
 */
namespace VideoEditingSDKLib
{
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IVEProjectEvents_SinkHelper : _IVEProjectEvents
    {
        // Methods
        internal _IVEProjectEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_PreviewPBNotifyDelegate = null;
        }

        public void PreviewPBNotify(VE_PB_Notify notify, uint val1, uint val2)
        {
            // Until a delegate is assigned, the notification is dropped quietly; any exception the
            // handler throws is not caught here.
            if (this.m_PreviewPBNotifyDelegate != null)
            {
                this.m_PreviewPBNotifyDelegate(notify, val1, val2);
            }
        }

        // Fields
        public _IVEProjectEvents_PreviewPBNotifyEventHandler m_PreviewPBNotifyDelegate;

        public int m_dwCookie;
    }
}
