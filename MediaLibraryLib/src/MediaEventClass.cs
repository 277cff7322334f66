/*
 * Declares the COM-imported event class: new activates the native object by the CLSID in its Guid,
 * and each extern method forwards to it. Items can be added by URI string, by a VARIANT holding
 * many URIs, or as an existing MediaItem passed by reference.
 */
namespace MediaLibraryLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("2C4AC956-A8DB-44D2-AF23-FC54B2A752BB"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class MediaEventClass : MediaEvent, IMediaEvent
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void refresh();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void beginElementUpdate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void endElementUpdate();
        /// <summary>
        /// addMediaItem returns the MediaItem the native side creates for the URI.
        /// addMediaItemByObject returns nothing and may instead replace the caller's reference in
        /// place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MediaItem addMediaItem([MarshalAs(UnmanagedType.BStr), In] string bstrUri);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void addMediaItems([MarshalAs(UnmanagedType.Struct), In] object varUris);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void addMediaItemByObject([MarshalAs(UnmanagedType.Interface), In, Out] ref MediaItem ppMediaItem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void removeMediaItem([In, MarshalAs(UnmanagedType.Interface)] MediaItem pMediaItem);
        /// <summary>
        /// The flag is sent as a plain int, and setAllMediasState sends the enum's integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void stopAddMediaItems([In] int bStopAdding);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setAllMediasState([In] _EMediaState newVal);
    }
}
