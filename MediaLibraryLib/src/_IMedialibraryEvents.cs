/*
 * Declares the IDispatch event interface through which the COM media library notifies managed code
 * of container, tag, face-tag, media and catalog changes, plus one delegate per callback with a
 * matching signature. In each callback the first argument is a change-type enum that says what
 * happened, and the integer ids name the objects affected.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediaLibraryLib
{
    [ComImport, Guid("E2209BF9-06E8-4488-8DD9-2C6B87D32C36"), TypeLibType(TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IMedialibraryEvents
    {
        /// <summary>
        /// The source dispatches by DispId, not by declaration order. FaceTagChange is declared
        /// third but uses 5, so each id must stay with its method when members are reordered.
        /// </summary>
        [DispId(1)]
        void ContainerChange(_EContainerChangeEventType eType, int lContainerId, int lMediaId);
        [DispId(2)]
        void TagChange(_ETagChangeEventType eType, int lTagId);
        [DispId(5)]
        void FaceTagChange(_EFaceTagChangeEventType eType, int lTagId);
        [DispId(3)]
        void MediaChange(_EMediaChangeEventType eType, int lMediaId);
        /// <summary>
        /// The BStr marshaling turns the native BSTR into a managed string for bstrFileUri; the
        /// four ints pass through unchanged.
        /// </summary>
        [DispId(4)]
        void MediaCatalog(_EMediaCatalogEventType eType, [MarshalAs(UnmanagedType.BStr)] string bstrFileUri, int lMediaEventId, int lMediaId, int lCurrentNum, int lTotalNum);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM exposure. Each one mirrors one interface
    /// method's parameters, including the BStr marshaling on bstrFileUri.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IMedialibraryEvents_ContainerChangeEventHandler(_EContainerChangeEventType eType, int lContainerId, int lMediaId);

    [ComVisible(false)]
    public delegate void _IMedialibraryEvents_FaceTagChangeEventHandler(_EFaceTagChangeEventType eType, int lTagId);

    [ComVisible(false)]
    public delegate void _IMedialibraryEvents_MediaCatalogEventHandler(_EMediaCatalogEventType eType, [MarshalAs(UnmanagedType.BStr)] string bstrFileUri, int lMediaEventId, int lMediaId, int lCurrentNum, int lTotalNum);

    [ComVisible(false)]
    public delegate void _IMedialibraryEvents_MediaChangeEventHandler(_EMediaChangeEventType eType, int lMediaId);

    [ComVisible(false)]
    public delegate void _IMedialibraryEvents_TagChangeEventHandler(_ETagChangeEventType eType, int lTagId);

}
