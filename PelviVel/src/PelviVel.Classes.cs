#pragma warning disable 1591

namespace PelviVel
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Each member has an explicit integer, so the values stay 0, 1 and 2 even if the members are
    /// reordered, and an int passed to or from COM maps to the same member.
    /// </summary>
    public enum ExecuteModelType
    {
        
        EMT_Default = 0,
        
        EMT_Thread_Sync = 1,
        
        EMT_Thread_ASync = 2,
    }

    [Guid("CDFFEC95-899E-4C11-BDB8-E5A2BD88096C")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class BurnPrjArrayClass : IBurnPrjArray, BurnPrjArray, IEnumerable, IList
    {
        
        /// <summary>
        /// The native side hands back an IEnumVARIANT, and the custom marshaler named here wraps it
        /// as an IEnumerator so the collection works with foreach; the string is the strong name of
        /// the CustomMarshalers assembly that holds that marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        
        /// <summary>
        /// UnmanagedType.Struct on an object marshals it as a VARIANT, so any value stored or read
        /// through the indexer must be convertible to and from a VARIANT.
        /// </summary>
        public virtual extern object this[[In] int index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// The returned int comes straight from the COM object; by the IList contract it is the
        /// position of the added item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Add([In] [MarshalAs(UnmanagedType.Struct)] object value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Contains([In] [MarshalAs(UnmanagedType.Struct)] object value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        public virtual extern bool IsReadOnly
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        public virtual extern bool IsFixedSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Lookup is done on the native side against the VARIANT form of value, so equality follows
        /// the COM object's rules, not the managed Equals.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IndexOf([In] [MarshalAs(UnmanagedType.Struct)] object value);
        
        /// <summary>
        /// As with the other IList members, a failing HRESULT from the native call, for example for
        /// an out-of-range index, surfaces as an exception rather than a return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Insert([In] int index, [In] [MarshalAs(UnmanagedType.Struct)] object value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Struct)] object value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAt([In] int index);

        /// <summary>
        /// MethodCodeType.Runtime marks these ICollection members as supplied by the runtime rather
        /// than by IL, the same as the other extern members here.
        /// </summary>
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        public virtual extern bool IsSynchronized
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        public virtual extern object SyncRoot
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// The array and start index are passed through to the COM object, which fills array from
        /// index onward.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CopyTo([In] Array array, [In] int index);
    }

    /// <summary>
    /// FDual and FDispatchable let callers reach these methods either through the vtable or through
    /// IDispatch by DispId. FNonExtensible says the object adds no dispatch members at run time.
    /// </summary>
    [Guid("BF36C67F-6786-47EA-B8EE-0322A20A6033")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IAudioConvertMgr
    {

        /// <summary>
        /// Both file names go over as BSTRs. The conversion itself runs in the native object, and a
        /// failure there is raised as a COMException.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertFile([In] [MarshalAs(UnmanagedType.BStr)] string sSourceFileName, [In] [MarshalAs(UnmanagedType.BStr)] string sTargetFileName);

        /// <summary>
        /// Takes a media object as a COM interface pointer instead of a source path, and writes the
        /// result to sFileName.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertToFile([In] [MarshalAs(UnmanagedType.Interface)] IMediaBase pMediaBase, [In] [MarshalAs(UnmanagedType.BStr)] string sFileName);
    }

    [Guid("4E5C52B6-F97E-46A0-84B7-07596E214658")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("PelviVel._IBurnDeviceUtilEvents\0\0")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class BurnDeviceUtilClass : IBurnDeviceUtil, BurnDeviceUtil, _IBurnDeviceUtilEvents_Event
    {
        
        /// <summary>
        /// Events on this class come from the connection point named by ComSourceInterfaces, whose
        /// string lists the source interfaces separated and ended by null characters. Subscribing
        /// to a _IBurnDeviceUtilEvents_Event event hooks that connection point.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitDevice([In] [MarshalAs(UnmanagedType.BStr)] string sModuleName);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReleaseDevice();
        
        /// <summary>
        /// The bool parameters are marshaled as COM booleans. dwNotify is passed through unchanged
        /// as a 32-bit unsigned value.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseLastSession([In] int nDrive, [In] bool bEject, [In] bool bCloseDisc, [In] uint dwNotify, [In] bool bCreateThread);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CertifyDisc([In] int nDrive);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AutoEject([In] int nDrive);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Eject([In] int nDrive, [In] bool bEject);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PauseAudio();

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopAudio();

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsPauseAudio();
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsPlayAudio();
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PlayAudioData([In] [MarshalAs(UnmanagedType.Interface)] MediaDataFile pAudioFile);
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PlayAudioFile([In] [MarshalAs(UnmanagedType.BStr)] string sFilePath);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PlayAudioTrack([In] [MarshalAs(UnmanagedType.Interface)] AudioTrack pAudioTrack);
        
        /// <summary>
        /// MBURN_ERASE_MODE travels as its underlying integer, so the enum values must match the
        /// native definitions.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EraseDisc([In] int nDrive, [In] MBURN_ERASE_MODE nEraseModeFlag, [In] bool bCreateThread);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FormatDisc([In] int nDrive, [In] int nFileSys, [In] MBURN_FORMAT_MODE nMode, [In] bool bCreateThread);

        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint GetFileDuration([In] [MarshalAs(UnmanagedType.BStr)] string sFilePath);
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint GetDuration([In] [MarshalAs(UnmanagedType.Interface)] IMediaBase pMediaBase);

        /// <summary>
        /// Both out ints are filled by the native call. If it fails, the HRESULT becomes an
        /// exception and the out values should not be used.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDiscInfo([In] int nIndex, out int plDiscInfo, out int plDiscInfoEx);

        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDiscInfoEx([In] int nIndex, out int plDiscInfo, out int plDiscInfoEx);

        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint GetDiscType([In] int nIndex);

        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint GetDiscTypeEx([In] int nIndex);
        
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDeviceCapability([In] int nIndex, out uint pCap, out uint pCapEx);

        /// <summary>
        /// The returned BSTR is copied into a managed string, and the marshaler frees the native
        /// copy.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDeviceName([In] int nIndex);

        /// <summary>
        /// The returned MBURN_MEDIA_CONTENT is the raw integer from native code, cast to the enum.
        /// A value the enum does not name still comes through unchanged.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern MBURN_MEDIA_CONTENT GetDiscContentType([In] int nIndex);

        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern MBURN_MEDIA_CONTENT GetImageContentType([In] [MarshalAs(UnmanagedType.BStr)] string sFilePath);

        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetDeviceNum([In] uint dwDevType);

        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetDeviceIndex([In] int cDrive);

        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetDriveLetter([In] int nIndex);
        
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint GetDriveReadMaxSpeed([In] int nDrive);

        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint GetDriveWriteMaxSpeed([In] int nDrive);

        /// <summary>
        /// pSpeedLabel arrives as a BSTR converted to a string, and pSpeed as a raw 32-bit value.
        /// The same pattern applies to the write-speed variant below.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDriveReadSpeedInfo([In] int nDrive, [In] int nIndex, [MarshalAs(UnmanagedType.BStr)] out string pSpeedLabel, out uint pSpeed);

        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDriveWriteSpeedInfo([In] int nDrive, [In] int nIndex, [MarshalAs(UnmanagedType.BStr)] out string pSpeedLabel, out uint pSpeed);
        
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetDriveReadSpeedNum([In] int nDrive);
        
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsBurnDriveBusy([In] int nDrive);

        /// <summary>
        /// Both the timeout in seconds and the bUntilTimeOut flag are interpreted by the native
        /// object; the bool result is its answer.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool WaitForReady([In] int nDrive, [In] int nSeconds, [In] bool bUntilTimeOut);

        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LockBurnDrive([In] int nDrive, [In] bool bLock);

        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LockDriveDoor([In] int nDrive, [In] bool bLock);

        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetDriveWriteSpeedNum([In] int nDrive);
        
        /// <summary>
        /// All four space figures are unsigned 32-bit outputs filled in one call, so the call is
        /// made once rather than once per value.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDiscSpaceInfo([In] int nIndex, out uint pTotal, out uint pFree, out uint pAvail, out uint pBytePerBlock);

        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnableOSAutoPlay([In] bool bEnable);
        
        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint GetDiscToImageCapacity([In] int nDrive, [In] uint dwConvert);
        
        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckDvdVideoFolderFromHDD([In] [MarshalAs(UnmanagedType.BStr)] string sFolderPath, [In] bool bNoCopyBDMV);
    }

    [Guid("6684AD78-1C56-4675-B1CE-D78A0F3FB0E7")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class AudioTrackClass : IAudioTrack, AudioTrack, IMediaBase, IMediaTrack
    {
        
        /// <summary>
        /// These members carry no DispId and are bound through the COM interfaces the class
        /// implements, with the runtime routing each call to the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PlayAudio();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopAudio();
    }

    [Guid("03417358-A4C0-47EF-B8E9-920EA697925C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [ComSourceInterfaces("PelviVel._IBurnMgrEvents\0\0")]
    public partial class BurnMgrClass : IBurnMgr, BurnMgr, _IBurnMgrEvents_Event
    {
        
        /// <summary>
        /// The call returns whatever the native object returns for bCreateThread; any failing
        /// HRESULT raises an exception here.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Burn([In] bool bCreateThread);
        
        /// <summary>
        /// Exposed as a plain method with DispId 25 rather than as a C# property, so callers invoke
        /// set_ImagePath directly with the path string.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ImagePath([In] [MarshalAs(UnmanagedType.BStr)] string sImagePath);
    }

    [Guid("F0ACE5EC-6921-4B0C-AA51-4D274334408B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class CopyDiscPrjClass : ICopyDiscPrj, CopyDiscPrj, IBurnPrj
    {
        
        /// <summary>
        /// The flag is passed through as a COM boolean under DispId 8. The next setter uses DispId
        /// 9 in the same way.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_MinusVR2Video([In] bool bEnable);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PlusVR2Video([In] bool bEnable);
    }

    /// <summary>
    /// The coclass that implements IAudioConvertMgr; creating it with new activates the COM class
    /// named by this Guid.
    /// </summary>
    [Guid("91792705-0B35-46DD-8362-E19D460B123D")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class AudioConvertMgrClass : IAudioConvertMgr, AudioConvertMgr
    {
        
        /// <summary>
        /// The DispIds 1 and 2 here match those declared on IAudioConvertMgr, so late-bound and
        /// interface calls reach the same native method.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConvertFile([In] [MarshalAs(UnmanagedType.BStr)] string sSourceFileName, [In] [MarshalAs(UnmanagedType.BStr)] string sTargetFileName);

        /// <summary>
        /// The media object is marshaled as an interface pointer and the target name as a BSTR,
        /// mirroring the interface declaration above.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConvertToFile([In] [MarshalAs(UnmanagedType.Interface)] IMediaBase pMediaBase, [In] [MarshalAs(UnmanagedType.BStr)] string sFileName);
    }
}
