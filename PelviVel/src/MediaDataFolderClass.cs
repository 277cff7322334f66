/*
 * Wraps a native folder node in the media tree. CreateFolder returns another MediaDataFolder, so
 * nested folders are built by calling it on the result. CreateFile adds a file from a path and has
 * an overload that also takes a desired name. DeleteData takes an item by reference, so the
 * caller's variable can be updated by the native side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
#pragma warning disable 1591

namespace PelviVel
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("5A5C771E-8AF8-498C-BC33-E63C5960C27B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MediaDataFolderClass : IMediaDataFolder, MediaDataFolder, IMediaBase, IMediaData, IMediaDataFolder2
    {
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteData([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IMediaData pMediaData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MediaDataFolder CreateFolder([MarshalAs(UnmanagedType.BStr), In] string sFolderName);
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MediaDataFile CreateFile([MarshalAs(UnmanagedType.BStr), In] string sFilePath);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern MediaDataFile CreateFile([MarshalAs(UnmanagedType.BStr), In] string sFilePath, [MarshalAs(UnmanagedType.BStr), In] string sDesiredFileName);
    }
}
#pragma warning restore 1591
