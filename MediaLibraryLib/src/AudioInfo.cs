using System.Runtime.InteropServices;

namespace MediaLibraryLib
{
    /// <summary>
    /// The audio half of VideoMetaData. No file shows its fields and no method passes it, so it
    /// is declared without members.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct AudioInfo
    {
    }
}
