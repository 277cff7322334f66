/*
 * Declares a COM-imported class whose CLSID is its Guid, so constructing it with new has the
 * runtime create the native collection object. Every extern method forwards to that object.
 * ClassInterface None means no managed class interface is generated, so callers reach the methods
 * through the interfaces the class implements.
 */
namespace MediaLibraryLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("DDC8C4E5-5A59-4917-BB1E-4E9BEDEAFB62"), ClassInterface(ClassInterfaceType.None)]
    public class MediaCollectionClass : MediaCollection, IMediaCollection
    {
        [DispId(0x6001000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void refresh();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6001000c)]
        public virtual extern void beginElementUpdate();
        [DispId(0x6001000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void endElementUpdate();
        /// <summary>
        /// The DispIds matter only for late-bound dispatch. Vtable calls through the implemented
        /// interfaces depend on member order instead.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void addMediaItem([In, MarshalAs(UnmanagedType.Interface)] MediaItem pMediaItem);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void removeMediaItem([MarshalAs(UnmanagedType.Interface), In] MediaItem pMediaItem);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setPosition([In] int lPrevMediaItemId, [In] int lMediaItemId);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int isMediaIncluded([MarshalAs(UnmanagedType.Interface), In] MediaItem pMediaItem);
        /// <summary>
        /// addMediaItems and removeMediaItems take a VARIANT, so a managed array passed as object
        /// crosses as a SAFEARRAY. The single-item methods take interface pointers instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        public virtual extern void addMediaItems([MarshalAs(UnmanagedType.Struct), In] object varArr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        public virtual extern void removeMediaItems([In, MarshalAs(UnmanagedType.Struct)] object varArr);
    }
}
