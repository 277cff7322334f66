/*
 * COM reader class whose extern members bind to the same MoveNext, Seek and Close DispIds as
 * faceReaderClass (0x60010000, 0x60010001, 0x60010003). It adds getCount, which takes an
 * _EMediaType. mediaQuery.getMediaItems returns its mediaItemReader interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Expando;

namespace MediaLibraryLib
{
    [ComImport, Guid("8ED3CAD9-1B58-4E0C-AFFB-2B51DB326FEB"), ClassInterface(ClassInterfaceType.None)]
    public class mediaItemReaderClass : IMediaItemReader, mediaItemReader
    {
        [DispId(0x60010000)]
        public virtual extern int MoveNext();
        [DispId(0x60010001)]
        public virtual extern void Seek([In] int loffset);
        [DispId(0x60010003)]
        public virtual extern void Close();
        [DispId(0x60020001)]
        public virtual extern int getCount([In] _EMediaType eType);
    }
}
