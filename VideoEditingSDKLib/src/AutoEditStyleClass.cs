/*
 * Wraps a COM object created from the GUID in its Guid attribute and forwards four thumbnail calls
 * to it through dual interfaces. Each call carries a DispId so late-bound callers can reach it.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VideoEditingSDKLib
{
  [ComImport]
  [Guid("DAA126A9-5FE3-4B65-88A3-A26CB8D23704")]
  [TypeLibType(TypeLibTypeFlags.FDual)]
  [ClassInterface(ClassInterfaceType.None)]
  public class AutoEditStyleClass : 
    IAutoEditStyle, 
    AutoEditStyle
  {
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(7)]
    [return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
    public virtual extern int GetThumbnail([In] uint nWidth, [In] uint nHeight);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(8)]
    public virtual extern void GetThumbnailBegin();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(9)]
    public virtual extern void GetThumbnailEnd();
    /// <summary>
    /// One call returns several results through out parameters: width, height, bit count, buffer
    /// size and a buffer value marked with the INT_PTR alias. C# callers must supply a variable for
    /// each of them.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(10)]
    public virtual extern void GetThumbnailEx([In] uint nWidth, [In] uint nHeight, out uint pnActualWidth, out uint pnActualHeight, out uint pnBitCount, out uint pnBufferSize, [ComAliasName("VideoEditingSDKLib.INT_PTR")] out int pBuffer);
  }
}
