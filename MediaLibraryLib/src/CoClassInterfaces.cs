using System.Runtime.InteropServices;

namespace MediaLibraryLib
{
    /// <summary>
    /// Coclass interfaces: each carries the IID of its coclass's default interface, so a cast or
    /// QueryInterface on the native object reaches that interface, and CoClass lets new X() create
    /// the XClass object.
    /// </summary>
    [ComImport, Guid("F400E5AE-590E-41C9-A53B-5432D9D9DA7A"), CoClass(typeof(MediaItemClass))]
    public interface MediaItem : IMediaItem
    {
    }

    [ComImport, Guid("BC799C42-D243-458C-819D-A4AAAB16B636"), CoClass(typeof(MediaEventClass))]
    public interface MediaEvent : IMediaEvent
    {
    }

    [ComImport, Guid("47626D7F-B266-4C3B-A4B1-90CCB7F826A5"), CoClass(typeof(MediaCollectionClass))]
    public interface MediaCollection : IMediaCollection
    {
    }

    [ComImport, Guid("84E6D2D3-C0FB-4BAD-A26D-07A345757091"), CoClass(typeof(MediaSmartCollectionClass))]
    public interface MediaSmartCollection : IMediaSmartCollection
    {
    }

    /// <summary>
    /// Also carries the library's events, sourced through _IMedialibraryEvents.
    /// </summary>
    [ComImport, Guid("3D547F5F-E010-48FC-90CA-5280AF09055D"), CoClass(typeof(MedialibraryClass))]
    public interface Medialibrary : IMedialibrary, _IMedialibraryEvents_Event
    {
    }

    [ComImport, Guid("3F563CAC-985C-4158-851F-222D49F61E02"), CoClass(typeof(MediaItemGroupClass))]
    public interface MediaItemGroup : IMediaItemGroup
    {
    }

    [ComImport, Guid("06280F57-C1A6-41C1-86B7-ABE5EEF4B943"), CoClass(typeof(mediaItemReaderClass))]
    public interface mediaItemReader : IMediaItemReader
    {
    }

    [ComImport, Guid("63A36170-A1F3-4B20-B9B4-9B53AA7F824A"), CoClass(typeof(mediaQueryClass))]
    public interface mediaQuery : IMediaQuery
    {
    }

    [ComImport, Guid("03C90353-5BE0-4C5B-AD42-D5A4B9A89B2E"), CoClass(typeof(TagReaderClass))]
    public interface TagReader : ITagReader
    {
    }

    [ComImport, Guid("7F615D8A-E720-446F-80FD-F0C0EC54601D"), CoClass(typeof(TagQueryClass))]
    public interface TagQuery : ITagQuery
    {
    }

    [ComImport, Guid("2F8DABBE-BE7F-4BDD-97F7-E202B5A30615"), CoClass(typeof(faceReaderClass))]
    public interface faceReader : IFaceReader
    {
    }

    [ComImport, Guid("A9FA03B7-48D1-4C7D-A918-4DBCB1C17C1F"), CoClass(typeof(MediaEventReaderClass))]
    public interface MediaEventReader : IMediaEventReader
    {
    }

    [ComImport, Guid("9E0974D0-2C0F-4503-91A0-7B2320A1E586"), CoClass(typeof(MediaCollectionReaderClass))]
    public interface MediaCollectionReader : IMediaCollectionReader
    {
    }

    [ComImport, Guid("78EA2D94-88DA-48B4-8D65-A5D73B541ABF"), CoClass(typeof(MediaSmartCollectionReaderClass))]
    public interface MediaSmartCollectionReader : IMediaSmartCollectionReader
    {
    }

    [ComImport, Guid("7BED57E5-A949-414B-B347-40D92FE10AC4"), CoClass(typeof(MediaItemGroupReaderClass))]
    public interface MediaItemGroupReader : IMediaItemGroupReader
    {
    }

    /// <summary>
    /// A filter array as IFilterArray gives it. No coclass for it stands in the files, so it has
    /// no CoClass attribute.
    /// </summary>
    [ComImport, Guid("A48625C9-F8D0-4509-8ADD-3AF2D4E0A505")]
    public interface FilterArray : IFilterArray
    {
    }

    /// <summary>
    /// The files pass the following objects around but show none of their members or IIDs, so
    /// they are declared without ComImport and Guid and with no members.
    /// </summary>
    public interface Tag
    {
    }

    public interface Filter
    {
    }

    public interface EventQuery
    {
    }

    public interface CollectionQuery
    {
    }

    public interface FaceGroupReader
    {
    }
}
