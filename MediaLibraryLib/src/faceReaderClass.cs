/*
 * COM class marked FCanCreate whose extern methods have no managed body. Each call goes by its
 * DispId to the underlying COM object, and MoveNext hands back an int while Seek takes an int
 * offset.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Expando;

namespace MediaLibraryLib
{
    [ComImport, Guid("5DCC6D43-87FA-4AD2-ABE3-1335748714E1"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class faceReaderClass : IFaceReader, faceReader
    {
        [DispId(0x60010000)]
        public virtual extern int MoveNext();
        [DispId(0x60010001)]
        public virtual extern void Seek([In] int loffset);
        [DispId(0x60010003)]
        public virtual extern void Close();
    }
}
