/*
 * Declares managed bindings for a COM media library: each class is a ComImport coclass whose
 * extern InternalCall members the runtime forwards to the native object, so none of these methods
 * has a managed body. MedialibraryClass is the entry point; it creates, adds, fetches and
 * enumerates events, collections, smart collections, tags and media items, and hands back
 * interface references such as MediaItem or the reader interfaces. Readers are stepped with
 * MoveNext and Seek and ended with Close. The structs and enums at the end mirror native layouts
 * and values, so their field order, packing and member order must stay as they are.
 */
namespace MediaLibraryLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Creating this class with new asks COM for the object registered under this Guid.
    /// ClassInterface None means no class interface is exposed, so callers work through IMediaItem
    /// or MediaItem. Unlike the group, library and tag query classes, it carries no FCanCreate
    /// flag.
    /// </summary>
    [ComImport, Guid("30956672-8974-45C8-9765-0585302CF12A"), ClassInterface(ClassInterfaceType.None)]
    public class MediaItemClass : IMediaItem, MediaItem
    {
        /// <summary>
        /// Each call here is dispatched to the COM object, and a failing HRESULT surfaces as an
        /// exception rather than as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ThumbNail getThumbnail([In] int lIndex);
        /// <summary>
        /// The thumbnail goes in by reference but is marked In only, so changes the callee makes to
        /// the struct are not copied back. Only the pointer value in m_pData crosses over, not the
        /// bytes it points to; putBigThumbnail passes its struct the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void putThumbnail([In] int lIndex, [In] ref ThumbNail ThumbNail);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ThumbNail getBigThumbnail([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void putBigThumbnail([In] int lIndex, [In] ref ThumbNail ThumbNail);
        /// <summary>
        /// Returns int rather than bool, so treat the result as a number from the server rather
        /// than assuming a true of 1; isAssociated and IsThumbnailReady do the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int isMemberOf([In, MarshalAs(UnmanagedType.Interface)] mediaQuery pMediaQuery);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void move([In, MarshalAs(UnmanagedType.Interface)] MediaEvent pDestEvent);
        /// <summary>
        /// Unlike move, which returns nothing, copy returns a MediaItem reference, so a caller that
        /// needs to work with the copy must keep this value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MediaItem copy([In, MarshalAs(UnmanagedType.Interface)] MediaEvent pDestEvent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void associate([In, MarshalAs(UnmanagedType.Interface)] MediaItem pMediaItem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int isAssociated();
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern mediaItemReader getAssociations();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void addTag([In, MarshalAs(UnmanagedType.Interface)] Tag pTag);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void removeTag([In, MarshalAs(UnmanagedType.Interface)] Tag pTag);
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TagReader getTags();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void refresh();
        /// <summary>
        /// One attribute is chosen by _EMediaAttrib, and its value is marshaled as a BSTR in both
        /// directions, so every attribute, whatever its kind, travels as text through getItemInfo
        /// and setItemInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getItemInfo([In] _EMediaAttrib eAttrib);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void setItemInfo([In] _EMediaAttrib eAttrib, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void releaseThumbnail();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void beginElementUpdate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void endElementUpdate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void reparseMetadata();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsThumbnailReady([In] int bIsBig);
    }

    /// <summary>
    /// Marked FCanCreate, so it can be created directly. Each of its two members, the group string
    /// and the mediaItemReader, is fetched from the native object on every call.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("19A09B67-E1A1-4520-9C90-CBEA3EA6580D"), ClassInterface(ClassInterfaceType.None)]
    public class MediaItemGroupClass : IMediaItemGroup, MediaItemGroup
    {
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string groupStr();
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern mediaItemReader mediaItemReader();
    }

    /// <summary>
    /// Shares the reader shape with MediaSmartCollectionReaderClass and TagReaderClass: MoveNext
    /// returning int, Seek taking an int offset, and Close. Code that walks one of these readers
    /// can be repeated for the others.
    /// </summary>
    [ComImport, Guid("AFE5DE39-0587-465F-85A7-99672C77E241"), ClassInterface(ClassInterfaceType.None)]
    public class MediaItemGroupReaderClass : IMediaItemGroupReader, MediaItemGroupReader
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int MoveNext();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Seek([In] int loffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();
    }

    /// <summary>
    /// Besides the refresh and element update members also found on MediaItemClass and
    /// MedialibraryClass, isMediaIncluded takes a MediaItem and answers with an int.
    /// </summary>
    [ComImport, Guid("AD214CFC-BDDC-4003-8957-1410A819362D"), ClassInterface(ClassInterfaceType.None)]
    public class MediaSmartCollectionClass : IMediaSmartCollection, MediaSmartCollection
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void beginElementUpdate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void endElementUpdate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int isMediaIncluded([In, MarshalAs(UnmanagedType.Interface)] MediaItem pMediaItem);
    }

    [ComImport, Guid("44A9EE7E-DD17-493A-B784-B6B12169CF3A"), ClassInterface(ClassInterfaceType.None)]
    public class MediaSmartCollectionReaderClass : IMediaSmartCollectionReader, MediaSmartCollectionReader
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int MoveNext();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Seek([In] int loffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();
    }

    /// <summary>
    /// This is the root object. FCanCreate lets new create it, and ComSourceInterfaces names
    /// _IMedialibraryEvents as its outgoing event interface. The name string ends in two null
    /// characters, as that attribute's list format requires.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("6803F7C4-C40B-4547-8933-A5E715A1372E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("MediaLibraryLib._IMedialibraryEvents\0\0")]
    public class MedialibraryClass : IMedialibrary, Medialibrary, _IMedialibraryEvents_Event
    {
        /// <summary>
        /// Unlike the other classes, these members carry explicit DispId values, which fix the
        /// dispatch identifier each call uses when the object is reached through IDispatch. The
        /// values must match the server's and must not be renumbered.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001000b)]
        public virtual extern void refresh();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001000c)]
        public virtual extern void beginElementUpdate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001000d)]
        public virtual extern void endElementUpdate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        public virtual extern int isLibraryEmpty();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        public virtual extern int registerApp([In, MarshalAs(UnmanagedType.BStr)] string bstrAuth, [In, MarshalAs(UnmanagedType.BStr)] string bstrVer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        public virtual extern void unregisterApp([In] int lCookie);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MediaEvent createEvent([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr)] string bstrEventPath);
        /// <summary>
        /// The event reference is passed In and Out by reference, so after the call the variable
        /// may point to a different object than the one passed. Read it back rather than keeping an
        /// earlier copy. addCollection, addSmartCollection and addTag pass their references the
        /// same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        public virtual extern void addEvent([In] int bRevealBeforeImport, [In] int bCreateEventFolder, [In, Out, MarshalAs(UnmanagedType.Interface)] ref MediaEvent ppEvent);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        public virtual extern void removeEvent([In, MarshalAs(UnmanagedType.Interface)] MediaEvent pEvent);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MediaEvent getEvent([In] int lEventId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MediaEvent getEventByFolderPath([In, MarshalAs(UnmanagedType.BStr)] string bstrFolderPath);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MediaCollection createCollection([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        public virtual extern void addCollection([In, Out, MarshalAs(UnmanagedType.Interface)] ref MediaCollection ppCollection);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
        public virtual extern void removeCollection([In, MarshalAs(UnmanagedType.Interface)] MediaCollection pCollection);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MediaCollection getCollection([In] int lCollectionId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MediaSmartCollection createSmartCollection([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)]
        public virtual extern void addSmartCollection([In, Out, MarshalAs(UnmanagedType.Interface)] ref MediaSmartCollection ppSmartCollection);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000f)]
        public virtual extern void removeSmartCollection([In, MarshalAs(UnmanagedType.Interface)] MediaSmartCollection pSmartCollection);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MediaSmartCollection getSmartCollection([In] int lSmartCollectionId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Tag createTag([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020012)]
        public virtual extern void addTag([In, Out, MarshalAs(UnmanagedType.Interface)] ref Tag ppTag);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020013)]
        public virtual extern void removeTag([In, MarshalAs(UnmanagedType.Interface)] Tag pTag);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020014)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Tag getTag([In] int lTagId);
        /// <summary>
        /// There are two ways to obtain a MediaItem: from an _EMediaType value, or from a uri
        /// string through createMediaItemEx. Both return an interface reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020015)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MediaItem createMediaItem([In] _EMediaType eType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020016)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MediaItem createMediaItemEx([In, MarshalAs(UnmanagedType.BStr)] string uri);
        /// <summary>
        /// Two related calls. This one passes the item In and Out, so the server can replace the
        /// caller's reference; isMediaItemDuplicatedCheck leaves the caller's reference alone and
        /// returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020017)]
        public virtual extern void isMediaItemDuplicated([In, Out, MarshalAs(UnmanagedType.Interface)] ref MediaItem ppMediaItem);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020018)]
        public virtual extern int isMediaItemDuplicatedCheck([In, MarshalAs(UnmanagedType.Interface)] MediaItem pMediaItem);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020019)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MediaItem getMediaItem([In] int lMediaId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001a)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MediaEventReader getEvents([In, MarshalAs(UnmanagedType.Interface)] FilterArray pFilterArray);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001b)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EventQuery getEventQuery();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001c)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MediaCollectionReader getCollections([In, MarshalAs(UnmanagedType.Interface)] FilterArray pFilterArray);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001d)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CollectionQuery getCollectionQuery();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001e)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MediaSmartCollectionReader getSmartCollections([In, MarshalAs(UnmanagedType.Interface)] FilterArray pFilterArray);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001f)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TagReader getTags([In, MarshalAs(UnmanagedType.Interface)] FilterArray pFilterArray);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020020)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TagQuery getTagQuery();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020021)]
        public virtual extern void disableCataloging([In] int bStopCataloging);
        /// <summary>
        /// idArr is marshaled as a VARIANT, so a managed array passed here reaches the server as a
        /// SAFEARRAY inside that VARIANT. removeCollections takes its argument the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020022)]
        public virtual extern void setMediasState([In, MarshalAs(UnmanagedType.Struct)] object idArr, [In] _EMediaState newVal);
        /// <summary>
        /// fileSize is a 64-bit value passed by pointer but marked In only, so the caller's
        /// variable is not updated. The file name and modify date go across as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020023)]
        public virtual extern int isDuplicate([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In] ref long fileSize, [In, MarshalAs(UnmanagedType.BStr)] string modifydate);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020024)]
        public virtual extern void reCatalog();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020025)]
        public virtual extern void removeCollections([In, MarshalAs(UnmanagedType.Struct)] object idArr);
        /// <summary>
        /// The events of _IMedialibraryEvents; a handler attached here reaches
        /// _IMedialibraryEvents_EventProvider.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IMedialibraryEvents_ContainerChangeEventHandler ContainerChange;
        /// <summary>
        /// Like ContainerChange, each of the remaining four events is backed by runtime-provided
        /// add and remove methods, so no managed field here stores the handler list.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IMedialibraryEvents_TagChangeEventHandler TagChange;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IMedialibraryEvents_FaceTagChangeEventHandler FaceTagChange;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IMedialibraryEvents_MediaChangeEventHandler MediaChange;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IMedialibraryEvents_MediaCatalogEventHandler MediaCatalog;
    }

    /// <summary>
    /// Marked FCanCreate, so it can be created directly. Its one member returns a TagReader, the
    /// same reader type returned by getTags on MedialibraryClass and MediaItemClass.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("64483F48-3369-4E8B-B7A1-6488BBA8A405"), ClassInterface(ClassInterfaceType.None)]
    public class TagQueryClass : ITagQuery, TagQuery
    {
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TagReader getMediaTags();
    }

    [ComImport, Guid("176D4063-A5B3-43E6-ADF1-2FBE2DA4ED3F"), ClassInterface(ClassInterfaceType.None)]
    public class TagReaderClass : ITagReader, TagReader
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int MoveNext();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Seek([In] int loffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();
    }

    /// <summary>
    /// Sequential layout with Pack 4 keeps fields at most 4-byte aligned to match the native
    /// struct. Reordering fields or changing the packing would make the server read the wrong
    /// bytes.
    /// </summary>
    [ComConversionLoss, StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ThumbNail
    {
        /// <summary>
        /// The bitmap header is held by value, so its own layout becomes part of this struct's
        /// layout.
        /// </summary>
        public EBitMapInfoHeader m_bitMapInfo;
        /// <summary>
        /// m_pData is a raw native pointer. The garbage collector neither tracks nor frees what it
        /// points to, and copying the struct copies only the address, so several copies can refer
        /// to the same data.
        /// </summary>
        [ComConversionLoss]
        public System.IntPtr m_pData;
    }

    /// <summary>
    /// The BStr field makes this struct non-blittable, so the marshaler converts szVideoFormat
    /// between a managed string and a BSTR whenever the struct crosses to native code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct VideoInfo
    {
        /// <summary>
        /// Enum fields are marshaled as their underlying int, 4 bytes each, so the float that
        /// follows needs no padding under the 4-byte packing.
        /// </summary>
        public _EVideoType eVideoType;
        public _ETVSystem eTVSystem;
        public float fVideoFrameRate;
        public uint dwPictAspectRatioX;
        public uint dwPictAspectRatioY;
        public uint dwBitRate;
        [MarshalAs(UnmanagedType.BStr)]
        public string szVideoFormat;
    }

    /// <summary>
    /// Nests VideoInfo and then AudioInfo in sequence, so the native side sees all the video fields
    /// followed by AudioInfo's fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct VideoMetaData
    {
        public MediaLibraryLib.VideoInfo VideoInfo;
        public MediaLibraryLib.AudioInfo AudioInfo;
    }

    /// <summary>
    /// Members have no explicit values, so they number from 0 in order: Audio_UNKNOWN is 0 and
    /// Audio_WAV is 6. Inserting or reordering members would shift every later value and break
    /// agreement with the native side.
    /// </summary>
    public enum _EAudioType
    {
        Audio_UNKNOWN,
        Audio_AC3,
        Audio_MPA,
        Audio_PCM,
        Audio_MP3,
        Audio_WMA,
        Audio_WAV
    }

    /// <summary>
    /// Each named codec is a single bit, so values combine with bitwise OR: MLE_CODECV_MPEG2 |
    /// MLE_CODECA_MP3 gives 0x4 | 0x100 = 0x104. Test a bit with (value &amp; MLE_CODECA_MP3) != 0.
    /// Without a Flags attribute, ToString on a combined value prints the number 260, not the
    /// names.
    /// </summary>
    public enum _ECodecInfo
    {
        /// <summary>
        /// Video codecs occupy bits 0x2 through 0x40 and audio codecs 0x80 through 0x8000; no
        /// member uses 0x1.
        /// </summary>
        MLE_CODECV_MPEG1 = 2,
        MLE_CODECV_MPEG2 = 4,
        MLE_CODECV_MPEG4 = 8,
        MLE_CODECV_H263 = 0x10,
        MLE_CODECV_H264 = 0x20,
        MLE_CODECV_DIVX = 0x40,
        MLE_CODECA_MPA = 0x80,
        MLE_CODECA_MP3 = 0x100,
        MLE_CODECA_AC3 = 0x200,
        MLE_CODECA_AC3516 = 0x400,
        MLE_CODECA_AAC = 0x800,
        MLE_CODECA_AMR = 0x1000,
        MLE_CODECA_DTS = 0x2000,
        MLE_CODECA_PROLOGIC = 0x4000,
        MLE_CODECA_SRS = 0x8000,
        /// <summary>
        /// Zero means no bit is set, so (value &amp; MLE_CODECA_UNKNOWN) != 0 is always false.
        /// Compare with == MLE_CODECA_UNKNOWN instead.
        /// </summary>
        MLE_CODECA_UNKNOWN = 0
    }
}
