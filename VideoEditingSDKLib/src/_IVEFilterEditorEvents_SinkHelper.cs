/*
 * Implements _IVEFilterEditorEvents and adds only an integer field that starts at zero.
 * ClassInterfaceType.None means COM reaches the object only through that interface.
 */
namespace VideoEditingSDKLib
{
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IVEFilterEditorEvents_SinkHelper : _IVEFilterEditorEvents
    {
        // Methods
        internal _IVEFilterEditorEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }

        // Fields
        public int m_dwCookie;
    }
}
