/*
 * Declares a COM-imported interface for face lookups. The runtime forwards each call to the native
 * object and the managed side keeps no state. Group queries return FaceGroupReader objects.
 * searchNumber and searchFace return a reader over media items or faces, chosen by an int
 * argument. searchName returns its results through two reader references supplied by the caller.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediaLibraryLib
{
    [ComImport, TypeLibType((short)0x10c0), Guid("CD0D1E05-B52D-45A5-A859-9A305B111002")]
    public interface IFaceQuery
    {
        [DispId(1610743808)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        FaceGroupReader getNameGroups();
        [DispId(1610743809)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        FaceGroupReader getNumberGroups();
        /// <summary>
        /// Both reader arguments are marshaled in and out, so the native side can replace the
        /// references the caller passes. Read the results from those variables after the call
        /// returns.
        /// </summary>
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void searchName([In, MarshalAs(UnmanagedType.BStr)] string faceName, [In, Out, MarshalAs(UnmanagedType.Interface)] ref faceReader ppSimilarReader, [In, Out, MarshalAs(UnmanagedType.Interface)] ref faceReader ppConfirmedReader);
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        mediaItemReader searchNumber([In] int faceNum);
        [DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        faceReader searchFace([In] int lMediaId);
    }
}
