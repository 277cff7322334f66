/*
 * Declares a COM-imported query interface that returns either a flat reader over matching media
 * items or a reader over groups of them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediaLibraryLib
{
    [ComImport, Guid("63A36170-A1F3-4B20-B9B4-9B53AA7F824A"), InterfaceType((short)1)]
    public interface IMediaQuery
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        mediaItemReader getMediaItems();
        /// <summary>
        /// The _EGroupType value chooses how the native side groups the items in the returned
        /// MediaItemGroupReader.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        MediaItemGroupReader getMediaItemGroups([In] _EGroupType eType);
    }
}
