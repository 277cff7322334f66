using System.Runtime.InteropServices;

namespace MediaLibraryLib
{
    /// <summary>
    /// The Win32 bitmap info header that heads a ThumbNail: 40 bytes, with biSize holding that
    /// size and a positive biHeight meaning a bottom-up image.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct EBitMapInfoHeader
    {
        public uint biSize;
        public int biWidth;
        public int biHeight;
        public ushort biPlanes;
        public ushort biBitCount;
        public uint biCompression;
        public uint biSizeImage;
        public int biXPelsPerMeter;
        public int biYPelsPerMeter;
        public uint biClrUsed;
        public uint biClrImportant;
    }
}
