/*
 * COM query class whose two extern methods return reader interfaces: getMediaItems returns a
 * mediaItemReader, and getMediaItemGroups returns a MediaItemGroupReader for the given
 * _EGroupType. MarshalAs(Interface) wraps each returned COM pointer for managed use.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Expando;

namespace MediaLibraryLib
{
    [ComImport, Guid("AD95EDC7-4813-4FA3-8995-415AAB804758"), ClassInterface(ClassInterfaceType.None)]
    public class mediaQueryClass : IMediaQuery, mediaQuery
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern mediaItemReader getMediaItems();
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MediaItemGroupReader getMediaItemGroups([In] _EGroupType eType);
    }
}
