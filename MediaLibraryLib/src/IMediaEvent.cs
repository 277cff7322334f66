/*
 * Declares a COM-imported event interface derived from IMediaContainer. Its media items can be
 * added from a BSTR URI, from a batch of URIs inside a VARIANT, or from an existing MediaItem. It
 * also declares removal, a call to stop adding items, and one call that sets a state on all of its
 * items.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediaLibraryLib
{
    [ComImport, InterfaceType((short)1), Guid("BC799C42-D243-458C-819D-A4AAAB16B636")]
    public interface IMediaEvent : IMediaContainer
    {
        /// <summary>
        /// Redeclared with new so the container methods fill the leading vtable slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void refresh();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void beginElementUpdate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void endElementUpdate();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        MediaItem addMediaItem([In, MarshalAs(UnmanagedType.BStr)] string bstrUri);
        /// <summary>
        /// The URI batch is marshaled as a VARIANT because of UnmanagedType.Struct on the object
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void addMediaItems([In, MarshalAs(UnmanagedType.Struct)] object varUris);
        /// <summary>
        /// The item reference is marshaled both ways, so the caller's variable may hold a different
        /// MediaItem when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void addMediaItemByObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref MediaItem ppMediaItem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void removeMediaItem([In, MarshalAs(UnmanagedType.Interface)] MediaItem pMediaItem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void stopAddMediaItems([In] int bStopAdding);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void setAllMediasState([In] _EMediaState newVal);
    }
}
