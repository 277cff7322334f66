using System.Runtime.InteropServices;

namespace MediaLibraryLib
{
    /// <summary>
    /// The .NET events of _IMedialibraryEvents, one per method; handlers attached through it go to
    /// _IMedialibraryEvents_EventProvider, which advises the library's connection point.
    /// </summary>
    [ComEventInterface(typeof(_IMedialibraryEvents), typeof(_IMedialibraryEvents_EventProvider)), ComVisible(false), TypeLibType((short)16)]
    public interface _IMedialibraryEvents_Event
    {
        event _IMedialibraryEvents_ContainerChangeEventHandler ContainerChange;
        event _IMedialibraryEvents_TagChangeEventHandler TagChange;
        event _IMedialibraryEvents_FaceTagChangeEventHandler FaceTagChange;
        event _IMedialibraryEvents_MediaChangeEventHandler MediaChange;
        event _IMedialibraryEvents_MediaCatalogEventHandler MediaCatalog;
    }
}
