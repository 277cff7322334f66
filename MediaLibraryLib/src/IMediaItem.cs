/*
 * Declares the COM interface for a single media item, forwarded to the native object. It covers
 * normal and big thumbnails addressed by index, query membership, and move or copy into a
 * MediaEvent. It also covers item associations, tags, and text attributes keyed by _EMediaAttrib.
 * The remaining calls are refresh, metadata reparsing, update bracketing, and a thumbnail
 * readiness check.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediaLibraryLib
{
    [ComImport, InterfaceType((short)1), Guid("F400E5AE-590E-41C9-A53B-5432D9D9DA7A")]
    public interface IMediaItem
    {
        /// <summary>
        /// The normal and big thumbnail methods form separate get/put pairs, each addressed by the
        /// same int index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        ThumbNail getThumbnail([In] int lIndex);
        /// <summary>
        /// The ThumbNail argument is passed by reference but marked In, so marshaling runs only
        /// toward native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void putThumbnail([In] int lIndex, [In] ref ThumbNail ThumbNail);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        ThumbNail getBigThumbnail([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void putBigThumbnail([In] int lIndex, [In] ref ThumbNail ThumbNail);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int isMemberOf([In, MarshalAs(UnmanagedType.Interface)] mediaQuery pMediaQuery);
        /// <summary>
        /// move takes the destination event and returns nothing, while copy returns the MediaItem
        /// produced in that event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void move([In, MarshalAs(UnmanagedType.Interface)] MediaEvent pDestEvent);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        MediaItem copy([In, MarshalAs(UnmanagedType.Interface)] MediaEvent pDestEvent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void remove();
        /// <summary>
        /// Associations are added one MediaItem at a time and read back as a whole through a
        /// mediaItemReader from getAssociations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void associate([In, MarshalAs(UnmanagedType.Interface)] MediaItem pMediaItem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int isAssociated();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        mediaItemReader getAssociations();
        /// <summary>
        /// Tags are attached and detached as Tag objects and listed through the TagReader returned
        /// by getTags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void addTag([In, MarshalAs(UnmanagedType.Interface)] Tag pTag);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void removeTag([In, MarshalAs(UnmanagedType.Interface)] Tag pTag);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        TagReader getTags();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void refresh();
        /// <summary>
        /// Attribute values travel as BSTR strings in both directions, selected by the
        /// _EMediaAttrib value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string getItemInfo([In] _EMediaAttrib eAttrib);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void setItemInfo([In] _EMediaAttrib eAttrib, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void releaseThumbnail();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void beginElementUpdate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void endElementUpdate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void reparseMetadata();
        /// <summary>
        /// The int argument selects which thumbnail kind is checked, matching the separate normal
        /// and big thumbnail methods above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int IsThumbnailReady([In] int bIsBig);
    }
}
