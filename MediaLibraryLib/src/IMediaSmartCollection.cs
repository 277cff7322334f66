/*
 * Declares a COM-imported smart collection interface derived from IMediaContainer. Unlike
 * IMediaCollection, it declares no add, remove or reorder methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediaLibraryLib
{
    [ComImport, Guid("84E6D2D3-C0FB-4BAD-A26D-07A345757091"), InterfaceType((short)1)]
    public interface IMediaSmartCollection : IMediaContainer
    {
        /// <summary>
        /// Redeclared with new so the container methods fill the leading vtable slots ahead of
        /// isMediaIncluded.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void refresh();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void beginElementUpdate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void endElementUpdate();
        /// <summary>
        /// The inclusion check takes a MediaItem object and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int isMediaIncluded([In, MarshalAs(UnmanagedType.Interface)] MediaItem pMediaItem);
    }
}
