/*
 * Managed wrapper for one native burn-project COM object. Because the class is ComImport with a
 * Guid, creating it through new activates that COM class, and each extern InternalCall method is
 * forwarded by the runtime to the object's matching interface member. Every call works on that
 * single native object's state, so methods such as set_ProjectType, Secured, Load and Save all
 * affect the same project. GetSyncEditDiscInfo hands out three MediaDataArray objects, and
 * ReleaseSyncEditDiscInfo takes the same three back by reference.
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
    [Guid("4D3A8EBB-A048-4C51-969E-80DAB235F94E")]
    public class MediaBurnPrjClass : IMediaBurnPrj, MediaBurnPrj, IBootableInfo, ISecuredInfo, IDVDVideoInfo, ICDTextAlbumInfo, IBurnPrj
    {
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ImportDiscContent([In] int nDrive);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([MarshalAs(UnmanagedType.BStr), In] string sFileName);
        /// <summary>
        /// Unlike most members here, this setter has no DispId, and the color is passed as a raw
        /// 32-bit unsigned value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_PageIndexForegroundClr([In] uint dwColor);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([MarshalAs(UnmanagedType.BStr), In] string sFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Password([MarshalAs(UnmanagedType.BStr), In] string sPassword);
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ProjectType([In] MBURN_PROJECT_TYPE ProjectType);
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Secured();
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DisSecured();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(19)]
        public virtual extern void GetSyncEditDiscInfo
        (
            out int pAddFiles,
            out int pReplaceFiles,
            out int pRemoveFiles,
            out bool pSyncSuccess,
            out bool pHasNoSyncFiles,
            [MarshalAs(UnmanagedType.Interface)] out MediaDataArray pAddMediaDataArray,
            [MarshalAs(UnmanagedType.Interface)] out MediaDataArray pReplaceMediaDataArray,
            [MarshalAs(UnmanagedType.Interface)] out MediaDataArray pRemoveMediaDataArray
        );
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ReleaseSyncEditDiscInfo
        (
            [ In ]  [ Out ]  
            [MarshalAs(UnmanagedType.Interface)] ref MediaDataArray pAddMediaDataArray,
            [ In ]  [ Out ]  
            [MarshalAs(UnmanagedType.Interface)] ref MediaDataArray pReplaceMediaDataArray,
            [ In ]  [ Out ]  
            [MarshalAs(UnmanagedType.Interface)] ref MediaDataArray pRemoveMediaDataArray
        );
    }
}
#pragma warning restore 1591
