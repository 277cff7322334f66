/*
 * Four int edges in the order left, top, right, bottom, laid out in sequence as 16 bytes. Width is
 * right minus left, so edges of 10 and 50 give 40.
 */
using System.Runtime.InteropServices;

namespace MediaLibraryLib
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagRECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }
}
