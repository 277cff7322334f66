/*
 * Declares managed views of COM interfaces exposed by a native library, so that .NET code can call
 * native objects through runtime-callable wrappers. Each interface is marked ComImport with a
 * fixed Guid. Casting a COM object to one of these types makes the runtime query the object for
 * that Guid, and the cast fails with InvalidCastException if the object does not support it.
 * Strings cross the boundary as BSTRs and interface-typed parameters cross as COM interface
 * pointers, and the interop marshaler converts both in each direction. Some members hand objects
 * back to the native side, such as an IBurnPrj returned by CreateProject and later passed to
 * DeleteProject by reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelviVel
{
    // IBurnDeviceUtil — PelviVel.dll
    [ComImport, Guid("58F135D8-E17E-4951-A200-C27CF74D3482"), TypeLibType((short)4288)]
    public interface IBurnDeviceUtil
    {
        /// <summary>
        /// InternalCall leaves every member here without a managed body, and the runtime turns each
        /// call into a COM call. No member uses PreserveSig, so a failing HRESULT is thrown as an
        /// exception and a non-void result comes from the native retval slot. No InterfaceType
        /// attribute is given, so the interface is treated as dual. Early-bound calls use vtable
        /// slots in declaration order, so moving, adding or removing a member shifts every slot
        /// after it. DispId only governs late-bound IDispatch calls and must match the native type
        /// library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void InitDevice([In, MarshalAs(UnmanagedType.BStr)] string sModuleName);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void ReleaseDevice();

        /// <summary>
        /// In COM interop each bool parameter marshals by default as a VARIANT_BOOL, so true
        /// arrives as -1 and false as 0. The same rule applies to bool results such as IsPauseAudio
        /// and IsPlayAudio further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void CloseLastSession([In] int nDrive, [In] bool bEject, [In] bool bCloseDisc, [In] uint dwNotify, [In] bool bCreateThread);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void CertifyDisc([In] int nDrive);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void AutoEject([In] int nDrive);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void Eject([In] int nDrive, [In] bool bEject);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void PauseAudio();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void StopAudio();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        bool IsPauseAudio();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        bool IsPlayAudio();

        /// <summary>
        /// UnmanagedType.Interface passes the wrapper's COM interface pointer, so the native side
        /// sees the same object the caller holds. PlayAudioFile and PlayAudioTrack below take a
        /// path or an AudioTrack instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void PlayAudioData([In, MarshalAs(UnmanagedType.Interface)] MediaDataFile pAudioFile);

        /// <summary>
        /// For an input BStr the marshaler allocates a BSTR from the managed string for the call
        /// and frees it afterwards. A null string arrives as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void PlayAudioFile([In, MarshalAs(UnmanagedType.BStr)] string sFilePath);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void PlayAudioTrack([In, MarshalAs(UnmanagedType.Interface)] AudioTrack pAudioTrack);

        /// <summary>
        /// Enum arguments such as MBURN_ERASE_MODE cross as their underlying integer value, with no
        /// validation on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void EraseDisc([In] int nDrive, [In] MBURN_ERASE_MODE nEraseModeFlag, [In] bool bCreateThread);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        void FormatDisc([In] int nDrive, [In] int nFileSys, [In] MBURN_FORMAT_MODE nMode, [In] bool bCreateThread);

        /// <summary>
        /// Returns a uint duration for a file path, while GetDuration below returns the same kind
        /// of value for an IMediaBase object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        uint GetFileDuration([In, MarshalAs(UnmanagedType.BStr)] string sFilePath);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        uint GetDuration([In, MarshalAs(UnmanagedType.Interface)] IMediaBase pMediaBase);

        /// <summary>
        /// The native side fills both out ints in one call, and the caller reads them only after
        /// the call returns. GetDiscInfoEx has the identical signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        void GetDiscInfo([In] int nIndex, out int plDiscInfo, out int plDiscInfoEx);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void GetDiscInfoEx([In] int nIndex, out int plDiscInfo, out int plDiscInfoEx);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
        uint GetDiscType([In] int nIndex);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        uint GetDiscTypeEx([In] int nIndex);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        void GetDeviceCapability([In] int nIndex, out uint pCap, out uint pCapEx);

        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string and frees the native BSTR,
        /// so the caller owns only the managed copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(24)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeviceName([In] int nIndex);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
        MBURN_MEDIA_CONTENT GetDiscContentType([In] int nIndex);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
        MBURN_MEDIA_CONTENT GetImageContentType([In, MarshalAs(UnmanagedType.BStr)] string sFilePath);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(27)]
        int GetDeviceNum([In] uint dwDevType);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
        int GetDeviceIndex([In] int cDrive);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(29)]
        int GetDriveLetter([In] int nIndex);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        uint GetDriveReadMaxSpeed([In] int nDrive);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(31)]
        uint GetDriveWriteMaxSpeed([In] int nDrive);

        /// <summary>
        /// The label comes back as a BSTR converted to a managed string, and the speed comes back
        /// as a plain uint. Both are written by the native side for the given drive and index pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
        void GetDriveReadSpeedInfo([In] int nDrive, [In] int nIndex, [MarshalAs(UnmanagedType.BStr)] out string pSpeedLabel, out uint pSpeed);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(33)]
        void GetDriveWriteSpeedInfo([In] int nDrive, [In] int nIndex, [MarshalAs(UnmanagedType.BStr)] out string pSpeedLabel, out uint pSpeed);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(34)]
        int GetDriveReadSpeedNum([In] int nDrive);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(35)]
        bool IsBurnDriveBusy([In] int nDrive);

        /// <summary>
        /// The result comes back as a VARIANT_BOOL converted to bool. The two ints and the flag are
        /// passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(36)]
        bool WaitForReady([In] int nDrive, [In] int nSeconds, [In] bool bUntilTimeOut);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(37)]
        void LockBurnDrive([In] int nDrive, [In] bool bLock);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(38)]
        void LockDriveDoor([In] int nDrive, [In] bool bLock);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(39)]
        int GetDriveWriteSpeedNum([In] int nDrive);

        /// <summary>
        /// One call returns four uint values through out parameters, all of them filled by the
        /// native side for the given index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(41)]
        void GetDiscSpaceInfo([In] int nIndex, out uint pTotal, out uint pFree, out uint pAvail, out uint pBytePerBlock);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(42)]
        void EnableOSAutoPlay([In] bool bEnable);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(43)]
        uint GetDiscToImageCapacity([In] int nDrive, [In] uint dwConvert);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(44)]
        bool CheckDvdVideoFolderFromHDD([In, MarshalAs(UnmanagedType.BStr)] string sFolderPath, [In] bool bNoCopyBDMV);
    }

    // IBurnMgr — PelviVel.dll
    [ComImport, TypeLibType((short)4288), Guid("F89B77B4-6FA7-4CBD-8276-4E0C4A9F017D")]
    public interface IBurnMgr
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Burn([In] bool bCreateThread);

        /// <summary>
        /// Named like a property setter but declared as a method, so C# callers invoke
        /// set_ImagePath(path) directly rather than assigning a property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
        void set_ImagePath([In, MarshalAs(UnmanagedType.BStr)] string sImagePath);
    }

    // ICopyDiscPrj — PelviVel.dll
    [ComImport, Guid("18BE6477-164A-430F-B098-4125F46F25E7"), TypeLibType((short)4288)]
    public interface ICopyDiscPrj
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void set_MinusVR2Video([In] bool bEnable);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void set_PlusVR2Video([In] bool bEnable);
    }

    // IDVDVideoInfo — PelviVel.dll
    [ComImport, Guid("D0D1C2C5-1893-4741-88B7-4DF082C38B97"), TypeLibType((short)4288)]
    public interface IDVDVideoInfo
    {
        /// <summary>
        /// 0x36 is 54 in decimal, and the attribute accepts either form. The uint colour is passed
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36)]
        void set_PageIndexForegroundClr([In] uint dwColor);
    }

    // IMediaBurnPrj — PelviVel.dll
    [ComImport, Guid("EDAC1285-6826-4B60-B3D3-F8A3F0149B28"), TypeLibType((short)4288)]
    public interface IMediaBurnPrj
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void ImportDiscContent([In] int nDrive);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Load([In, MarshalAs(UnmanagedType.BStr)] string sFileName);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void Save([In, MarshalAs(UnmanagedType.BStr)] string sFileName);

        /// <summary>
        /// Exposed as a method in the same way as set_ImagePath, taking the MBURN_PROJECT_TYPE as
        /// its integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void set_ProjectType([In] MBURN_PROJECT_TYPE ProjectType);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        void Secured();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        void DisSecured();

        /// <summary>
        /// Returns three counts, two flags and three MediaDataArray objects, all through out
        /// parameters. The three arrays match the ref parameters of ReleaseSyncEditDiscInfo in type
        /// and order, so the same variables can be passed straight back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        void GetSyncEditDiscInfo(out int pAddFiles, out int pReplaceFiles, out int pRemoveFiles, out bool pSyncSuccess, out bool pHasNoSyncFiles,
                                [MarshalAs(UnmanagedType.Interface)] out MediaDataArray pAddMediaDataArray,
                                [MarshalAs(UnmanagedType.Interface)] out MediaDataArray pReplaceMediaDataArray,
                                [MarshalAs(UnmanagedType.Interface)] out MediaDataArray pRemoveMediaDataArray);

        /// <summary>
        /// Each [In, Out] ref argument is sent to the native side and then overwritten with
        /// whatever the native side writes back. After the call, the caller's variables may no
        /// longer refer to the objects they held before.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void ReleaseSyncEditDiscInfo([In, Out, MarshalAs(UnmanagedType.Interface)] ref MediaDataArray pAddMediaDataArray,
                                     [In, Out, MarshalAs(UnmanagedType.Interface)] ref MediaDataArray pReplaceMediaDataArray,
                                     [In, Out, MarshalAs(UnmanagedType.Interface)] ref MediaDataArray pRemoveMediaDataArray);
    }

    // IMediaBurnSDK — PelviVel.dll
    [ComImport, Guid("D6367086-B241-4482-88C2-10F0E4D13A91"), TypeLibType((short)4288)]
    public interface IMediaBurnSDK
    {
        /// <summary>
        /// Returns the new project as an IBurnPrj wrapper around the native interface pointer for
        /// the given project type and drive.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBurnPrj CreateProject([In] MBURN_PROJECT_TYPE ProjectType, [In] int nDrive);

        /// <summary>
        /// Takes the project by reference in the same way as ReleaseSyncEditDiscInfo, so the
        /// caller's variable receives whatever value the native side writes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void DeleteProject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBurnPrj pBurnPrj);
    }

    // IMediaDataArray — PelviVel.dll
    [ComImport, Guid("B6B53ED5-4401-4C76-AFA7-DFEB107E953B"), TypeLibType((short)4288)]
    public interface IMediaDataArray
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void ChangeMediaDataOrder([In] int nIndex, [In] int nNewIndex);
    }

    // IMediaDataFolder — PelviVel.dll
    [ComImport, Guid("26085E21-D5C4-4D07-80B6-3FB14F6AF211"), TypeLibType((short)4288)]
    public interface IMediaDataFolder
    {
        /// <summary>
        /// Both factory methods return wrappers for objects created by the native folder.
        /// CreateFile takes a path and CreateFolder takes a folder name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MediaDataFile CreateFile([In, MarshalAs(UnmanagedType.BStr)] string sFilePath);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MediaDataFolder CreateFolder([In, MarshalAs(UnmanagedType.BStr)] string sFolderName);

        /// <summary>
        /// The IMediaData reference is passed in and out, so the caller's variable reflects the
        /// native side's value after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void DeleteData([In, Out, MarshalAs(UnmanagedType.Interface)] ref IMediaData pMediaData);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void RemoveAll();
    }

    // IMediaDataFolder2 — PelviVel.dll
    [ComImport, TypeLibType((short)4288), Guid("C280F3F1-2A7D-4024-BD27-5AF543AB15A6")]
    public interface IMediaDataFolder2
    {
        /// <summary>
        /// IMediaDataFolder2 is a separate interface with its own Guid and does not inherit
        /// IMediaDataFolder in C#. To reach this two-name CreateFile, cast the same object to
        /// IMediaDataFolder2, which queries the object for this Guid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MediaDataFile CreateFile([In, MarshalAs(UnmanagedType.BStr)] string sFilePath, [In, MarshalAs(UnmanagedType.BStr)] string sDesiredFileName);
    }

    // IMediaTrack — PelviVel.dll
    [ComImport, Guid("5970D8BB-EDEE-4CF9-A786-D7411FF9E1B2"), TypeLibType((short)4288)]
    public interface IMediaTrack
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void PlayAudio();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void StopAudio();
    }

    // IMediaTrackArray — PelviVel.dll
    [ComImport, TypeLibType((short)4288), Guid("E9A4769D-E739-4B24-8E35-D037512BFF50")]
    public interface IMediaTrackArray
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void ChangeMediaTrackOrder([In] int nIndex, [In] int nNewIndex);

        /// <summary>
        /// The new track and its index both come back through out parameters rather than a return
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void CreateMediaTrack([In, MarshalAs(UnmanagedType.BStr)] string sFilePath, [MarshalAs(UnmanagedType.Interface)] out IMediaTrack pMediaTrack, out int pIndex);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMediaTrack GetMediaTrack([In] int nIndex);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void RemoveAll();

        /// <summary>
        /// The track is passed by reference and overwritten with the native side's value when the
        /// call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void RemoveMediaTrack([In, Out, MarshalAs(UnmanagedType.Interface)] ref IMediaTrack pMediaTrack);
    }

    // ISaveData — PelviVel.dll
    [ComImport, Guid("94341D1A-684B-47FE-AEF3-57A6155C12E9"), TypeLibType((short)4288)]
    public interface ISaveData
    {
        /// <summary>
        /// The DispIds 0x10 to 0x16 run from 16 to 22. The decimal 20 on FreeFileInfo equals 0x14
        /// and falls within that run.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        bool Compare([In, MarshalAs(UnmanagedType.Interface)] SaveData pISaveData);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        bool CompareAudioSetting([In, MarshalAs(UnmanagedType.Interface)] SaveData pISaveData);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        bool CompareVideoSetting([In, MarshalAs(UnmanagedType.Interface)] SaveData pISaveData);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SaveData Duplicate();

        /// <summary>
        /// Takes no arguments and returns nothing, in the same way as GetFileInfo below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void FreeFileInfo();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        void GetFileInfo();

        /// <summary>
        /// Two ints plus an MpegPublicOption interface pointer, all passed in, with no results
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        void SetEscape([In] int nFileFormat, [In] int nCode, [In, MarshalAs(UnmanagedType.Interface)] MpegPublicOption pIMpegPublicOption);
    }

    // ISecuredInfo — PelviVel.dll
    [ComImport, Guid("40B9EA53-7C30-49AF-8562-CB5A63E0B702"), TypeLibType((short)4288)]
    public interface ISecuredInfo
    {
        /// <summary>
        /// The password is passed as a BSTR that the marshaler allocates for the call and frees
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void set_Password([In, MarshalAs(UnmanagedType.BStr)] string sPassword);
    }
}
