/*
 * Wraps the native SDK entry object. CreateProject returns a new project as the IBurnPrj
 * interface, and DeleteProject takes that interface back by reference so the native side can
 * update the caller's variable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
#pragma warning disable 1591

namespace PelviVel
{
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("BA82CED8-FBD7-4CB1-93E2-E5A943D433BA")]
    public class MediaBurnSDKClass : IMediaBurnSDK, MediaBurnSDK
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBurnPrj CreateProject([In] MBURN_PROJECT_TYPE ProjectType, [In] int nDrive);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void DeleteProject
        (
            [In]
            [Out]
            [MarshalAs(UnmanagedType.Interface)] ref IBurnPrj pBurnPrj
        );
    }
}
#pragma warning restore 1591
