/*
 * Declares a COM-imported collection interface derived from IMediaContainer. Calls go to the
 * native object. Items are added or removed one at a time as MediaItem objects or as a batch
 * passed inside a VARIANT. setPosition takes the id of the preceding item and the id of the item
 * being placed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediaLibraryLib
{
    [ComImport, TypeLibType((short)0xc0), Guid("47626D7F-B266-4C3B-A4B1-90CCB7F826A5"), InterfaceType((short)1)]
    public interface IMediaCollection : IMediaContainer
    {
        /// <summary>
        /// The three IMediaContainer methods are redeclared first with new so they fill the leading
        /// vtable slots. The collection's own methods follow them, in the order the native
        /// interface expects.
        /// </summary>
        [DispId(1610678283)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void refresh();
        [DispId(1610678284)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void beginElementUpdate();
        [DispId(1610678285)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void endElementUpdate();
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void addMediaItem([In, MarshalAs(UnmanagedType.Interface)] MediaItem pMediaItem);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void removeMediaItem([In, MarshalAs(UnmanagedType.Interface)] MediaItem pMediaItem);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void setPosition([In] int lPrevMediaItemId, [In] int lMediaItemId);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int isMediaIncluded([In, MarshalAs(UnmanagedType.Interface)] MediaItem pMediaItem);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so the batch
        /// reaches native code wrapped in one object, not as a typed array.
        /// </summary>
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void addMediaItems([In, MarshalAs(UnmanagedType.Struct)] object varArr);
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void removeMediaItems([In, MarshalAs(UnmanagedType.Struct)] object varArr);
    }
}
