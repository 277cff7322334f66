/*
 * Wraps a COM clip object created from the GUID in its Guid attribute and forwards each call to it
 * as an extern runtime method. Because it implements IClipBase, an instance can be added to a
 * ClipArrayClass through its typed Add or Insert. Thumbnails come back in one of two forms.
 * GetThumbnail returns a single INT_PTR-aliased value. GetThumbnailEx returns size, bit count and
 * buffer through out parameters.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VideoEditingSDKLib
{
  [ComImport]
  [Guid("BB14FA6A-F4B5-4A0C-B26C-456CB55845A7")]
  [TypeLibType(TypeLibTypeFlags.FDual)]
  [ClassInterface(ClassInterfaceType.None)]
  public class ColorClipClass : 
    IColorClip, 
    ColorClip, 
    IOverlayClipBase, 
    IClipBase
  {
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void ApplyFilter([MarshalAs(UnmanagedType.Interface), In] VEFilter pIVEFilter);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern uint Compare([MarshalAs(UnmanagedType.Interface), In] IClipBase pClip);
    /// <summary>
    /// The result is a VARIANT boxed into object, so its runtime type is whatever the COM object
    /// puts in it. Callers must check or cast it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetProperty([In] VE_Clip_Property eProperty);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
    public virtual extern int GetThumbnail([In] int nFrame, [In] uint nWidth, [In] uint nHeight);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void GetThumbnailBegin();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void GetThumbnailEnd();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void GetThumbnailEx([In] int nFrame, [In] uint nWidth, [In] uint nHeight, out uint pnActualWidth, out uint pnActualHeight, out uint pnBitCount, out uint pnBufferSize, [ComAliasName("VideoEditingSDKLib.INT_PTR")] out int pBuffer);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void RemoveFilter([In] int nIndex);
    /// <summary>
    /// nIndexFrame is unsigned, while GetThumbnail and GetThumbnailEx take a signed nFrame. Convert
    /// explicitly when passing a frame number from one to the other.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void SaveAsStillImage([MarshalAs(UnmanagedType.BStr), In] string szImageFileName, [In] uint nIndexFrame, [In] VE_IMAGE_FORMAT eFormat);
    /// <summary>
    /// The parent window handle is passed as an int marked with the INT_PTR alias.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void ShowPropertyInfoDB([In, ComAliasName("VideoEditingSDKLib.INT_PTR")] int hParentWnd);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern VEItem ToItem();
  }
}
