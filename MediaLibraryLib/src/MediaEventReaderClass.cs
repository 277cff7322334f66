/*
 * Declares the COM-imported reader class for events, activated by the CLSID in its Guid. MoveNext,
 * Seek and Close are extern stubs that forward to the native object, as in the collection reader
 * class.
 */
namespace MediaLibraryLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), ComImport, Guid("56C4A3BA-B1B0-4A70-BD74-11AB5F6D8AF8")]
    public class MediaEventReaderClass : MediaEventReader, IMediaEventReader
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int MoveNext();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Seek([In] int loffset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close();
    }
}
