/*
 * Implements _IAudioTrackEvents and adds only an integer field that starts at zero.
 * ClassInterfaceType.None means COM reaches the object only through that interface.
 */
namespace VideoEditingSDKLib
{
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IAudioTrackEvents_SinkHelper : _IAudioTrackEvents
    {
        // Methods
        internal _IAudioTrackEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }

        // Fields
        public int m_dwCookie;
    }
}
