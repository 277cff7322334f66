/*
 * Declares the COM interface through which managed code drives a native media library. It covers
 * refreshing the library, registering and unregistering a client, and creating, adding, fetching
 * and removing events, collections, smart collections, tags and media items. Every member is an
 * extern stub that the runtime implements, so each call is marshaled to the native object and no
 * managed code runs. The listing methods take a FilterArray and return reader objects, while the
 * query methods return query objects. Values cross the boundary as BSTR strings, interface
 * pointers, VARIANTs and plain ints.
 */
namespace MediaLibraryLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceType 1 is the IUnknown-only layout, so calls bind by vtable slot rather than by
    /// DispId. The members must keep this exact order and these signatures, or calls land on the
    /// wrong native method. The Guid is the interface ID the runtime asks the object for when
    /// casting to this interface.
    /// </summary>
    [ComImport, Guid("3D547F5F-E010-48FC-90CA-5280AF09055D"), TypeLibType((short) 0xc0), InterfaceType((short) 1)]
    public interface IMedialibrary : IMediaContainer
    {
        /// <summary>
        /// These three repeat members the interface also inherits. For an imported COM interface,
        /// the runtime builds the vtable only from members declared in that interface, so they must
        /// appear here to fill the first slots after IUnknown's.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6001000b)]
        void refresh();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6001000c)]
        void beginElementUpdate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6001000d)]
        void endElementUpdate();
        /// <summary>
        /// No member sets PreserveSig, so a failure HRESULT from the native side is thrown as an
        /// exception. A non-void return such as this int is the native out-value, not the status
        /// code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        int isLibraryEmpty();
        /// <summary>
        /// Each BStr string is copied into a BSTR that the marshaler frees after the call returns,
        /// so the native side only sees it for the length of the call.
        /// </summary>
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int registerApp([In, MarshalAs(UnmanagedType.BStr)] string bstrAuth, [In, MarshalAs(UnmanagedType.BStr)] string bstrVer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        void unregisterApp([In] int lCookie);
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MediaEvent createEvent([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr)] string bstrEventPath);
        /// <summary>
        /// The two int flags cross as plain 32-bit values. The event is passed by reference in both
        /// directions, so after the call the caller's variable holds whatever object the native
        /// side put back, which may differ from the one passed in.
        /// </summary>
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void addEvent([In] int bRevealBeforeImport, [In] int bCreateEventFolder, [MarshalAs(UnmanagedType.Interface)] [In, Out] ref MediaEvent ppEvent);
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void removeEvent([MarshalAs(UnmanagedType.Interface), In] MediaEvent pEvent);
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MediaEvent getEvent([In] int lEventId);
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MediaEvent getEventByFolderPath([In, MarshalAs(UnmanagedType.BStr)] string bstrFolderPath);
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MediaCollection createCollection([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// Uses the same in-out pattern as addEvent, as do addSmartCollection and addTag. Keep
        /// using the variable after the call rather than an earlier copy of the reference.
        /// </summary>
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void addCollection([In, Out, MarshalAs(UnmanagedType.Interface)] ref MediaCollection ppCollection);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b)]
        void removeCollection([In, MarshalAs(UnmanagedType.Interface)] MediaCollection pCollection);
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MediaCollection getCollection([In] int lCollectionId);
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MediaSmartCollection createSmartCollection([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [DispId(0x6002000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void addSmartCollection([Out, In, MarshalAs(UnmanagedType.Interface)] ref MediaSmartCollection ppSmartCollection);
        [DispId(0x6002000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void removeSmartCollection([In, MarshalAs(UnmanagedType.Interface)] MediaSmartCollection pSmartCollection);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        MediaSmartCollection getSmartCollection([In] int lSmartCollectionId);
        [DispId(0x60020011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Tag createTag([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [DispId(0x60020012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void addTag([In, Out, MarshalAs(UnmanagedType.Interface)] ref Tag ppTag);
        [DispId(0x60020013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void removeTag([MarshalAs(UnmanagedType.Interface), In] Tag pTag);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020014)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Tag getTag([In] int lTagId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020015)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MediaItem createMediaItem([In] _EMediaType eType);
        [DispId(0x60020016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MediaItem createMediaItemEx([In, MarshalAs(UnmanagedType.BStr)] string uri);
        /// <summary>
        /// isMediaItemDuplicated takes the item by reference and may replace it.
        /// isMediaItemDuplicatedCheck passes the item in only and reports through an int, leaving
        /// the caller's reference untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020017)]
        void isMediaItemDuplicated([MarshalAs(UnmanagedType.Interface), Out, In] ref MediaItem ppMediaItem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020018)]
        int isMediaItemDuplicatedCheck([MarshalAs(UnmanagedType.Interface), In] MediaItem pMediaItem);
        [DispId(0x60020019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MediaItem getMediaItem([In] int lMediaId);
        /// <summary>
        /// The filter array is passed as an interface pointer, and the result is a reader over the
        /// matching events. getCollections, getSmartCollections and getTags follow the same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MediaEventReader getEvents([In, MarshalAs(UnmanagedType.Interface)] FilterArray pFilterArray);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EventQuery getEventQuery();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6002001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        MediaCollectionReader getCollections([In, MarshalAs(UnmanagedType.Interface)] FilterArray pFilterArray);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CollectionQuery getCollectionQuery();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6002001e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        MediaSmartCollectionReader getSmartCollections([In, MarshalAs(UnmanagedType.Interface)] FilterArray pFilterArray);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6002001f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        TagReader getTags([MarshalAs(UnmanagedType.Interface), In] FilterArray pFilterArray);
        [DispId(0x60020020), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TagQuery getTagQuery();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020021)]
        void disableCataloging([In] int bStopCataloging);
        /// <summary>
        /// idArr is marshaled as a VARIANT, so a managed array placed in it crosses as a SAFEARRAY.
        /// The new state is sent as the enum's integer value.
        /// </summary>
        [DispId(0x60020022), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void setMediasState([MarshalAs(UnmanagedType.Struct), In] object idArr, [In] _EMediaState newVal);
        /// <summary>
        /// fileSize is passed as a pointer to a 64-bit value, so the native side can write to it
        /// and the caller's variable sees that write.
        /// </summary>
        [DispId(0x60020023), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int isDuplicate([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In] ref long fileSize, [MarshalAs(UnmanagedType.BStr), In] string modifydate);
        [DispId(0x60020024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void reCatalog();
        /// <summary>
        /// Uses the same VARIANT marshaling as the idArr of setMediasState.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020025)]
        void removeCollections([MarshalAs(UnmanagedType.Struct), In] object idArr);
    }
}
