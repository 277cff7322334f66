/*
 * Implements _IPreviewEvents by sending each of its three notification methods to its own public
 * delegate field, and all three start out null. Each method checks only its own field, so callers
 * can assign handlers for any subset, and calls for unassigned ones are dropped without error.
 * Arguments pass through unchanged.
 */
namespace VideoEditingSDKLib
{
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IPreviewEvents_SinkHelper : _IPreviewEvents
    {
        // Methods
        internal _IPreviewEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_PreviewPBNotifyDelegate = null;
            this.m_PreviewPBMENotifyDelegate = null;
            this.m_PreviewPBD3DNotifyDelegate = null;
        }

        /// <summary>
        /// val1 and val2 arrive as object here, unlike the uint pair in PreviewPBNotify, and they
        /// go to the handler unconverted.
        /// </summary>
        public void PreviewPBD3DNotify(VE_PB_D3D_Notify notify, object val1, object val2)
        {
            if (this.m_PreviewPBD3DNotifyDelegate != null)
            {
                this.m_PreviewPBD3DNotifyDelegate(notify, val1, val2);
            }
        }

        /// <summary>
        /// Takes the same VE_PB_Notify type as PreviewPBNotify but carries one string and goes to a
        /// separate delegate.
        /// </summary>
        public void PreviewPBMENotify(VE_PB_Notify notify, string val)
        {
            if (this.m_PreviewPBMENotifyDelegate != null)
            {
                this.m_PreviewPBMENotifyDelegate(notify, val);
            }
        }

        public void PreviewPBNotify(VE_PB_Notify notify, uint val1, uint val2)
        {
            if (this.m_PreviewPBNotifyDelegate != null)
            {
                this.m_PreviewPBNotifyDelegate(notify, val1, val2);
            }
        }

        // Fields
        public _IPreviewEvents_PreviewPBD3DNotifyEventHandler m_PreviewPBD3DNotifyDelegate;

        public _IPreviewEvents_PreviewPBMENotifyEventHandler m_PreviewPBMENotifyDelegate;

        public _IPreviewEvents_PreviewPBNotifyEventHandler m_PreviewPBNotifyDelegate;

        public int m_dwCookie;
    }
}
