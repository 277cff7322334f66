/*
 * Receives AutoEditNotify calls through _IAutoEditManagerEvents and passes each one, with its
 * notify code and two uint values unchanged, to a delegate that callers store in the public field
 * after construction.
 */
namespace VideoEditingSDKLib
{
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IAutoEditManagerEvents_SinkHelper : _IAutoEditManagerEvents
    {
        // Methods
        internal _IAutoEditManagerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_AutoEditNotifyDelegate = null;
        }

        public void AutoEditNotify(VE_AVE_Notify notify, uint val1, uint val2)
        {
            // If no delegate has been assigned, the notification is dropped quietly instead of
            // raising an error.
            if (this.m_AutoEditNotifyDelegate != null)
            {
                this.m_AutoEditNotifyDelegate(notify, val1, val2);
            }
        }

        // Fields
        public _IAutoEditManagerEvents_AutoEditNotifyEventHandler m_AutoEditNotifyDelegate;

        public int m_dwCookie;
    }
}
