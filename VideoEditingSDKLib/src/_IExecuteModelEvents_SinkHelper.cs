/*
 * Receives OnException calls through _IExecuteModelEvents and passes the function id and
 * occurrence count unchanged to a delegate that callers assign to the public field after
 * construction.
 */
namespace VideoEditingSDKLib
{
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IExecuteModelEvents_SinkHelper : _IExecuteModelEvents
    {
        // Methods
        internal _IExecuteModelEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnExceptionDelegate = null;
        }

        public void OnException(PHDSDKFuncID peID, int nTotalOccurTimes)
        {
            // While the field is still null, for example right after construction, the call is
            // ignored and nothing reaches managed code.
            if (this.m_OnExceptionDelegate != null)
            {
                this.m_OnExceptionDelegate(peID, nTotalOccurTimes);
            }
        }

        // Fields
        public _IExecuteModelEvents_OnExceptionEventHandler m_OnExceptionDelegate;

        public int m_dwCookie;
    }
}
