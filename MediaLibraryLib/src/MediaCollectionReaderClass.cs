/*
 * Declares the COM-imported reader class for collections. Creating it with new activates the
 * native object by the CLSID in its Guid, and MoveNext, Seek and Close forward to it with no
 * managed logic.
 */
namespace MediaLibraryLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("2EDE792D-CDCB-4459-8CCA-E6A5A74FE3B2"), ComImport]
    public class MediaCollectionReaderClass : MediaCollectionReader, IMediaCollectionReader
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int MoveNext();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Seek([In] int loffset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close();
    }
}
