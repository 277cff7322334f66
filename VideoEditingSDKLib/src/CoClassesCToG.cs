/*
 * Declares managed views of COM types from a video editing library so .NET code can call them:
 * dual interfaces for audio tracks, audio sample reads, clip and string arrays, auto-edit runs and
 * style thumbnails, plus creatable classes for cues, cue-point and gallery lists, effect clips and
 * galleries. Every member is extern, so the CLR's COM interop layer forwards each call to the
 * underlying COM object. Strings cross as BSTRs and object values as VARIANTs. The types refer to
 * one another only through parameter and return types, such as IAudioTrack returning IClipBase
 * items that IClipArray can hold. None of them keep managed state.
 */
namespace VideoEditingSDKLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dual interface, so it is callable both through its vtable and through IDispatch. For a
    /// ComImport interface the CLR builds the vtable in declaration order, so members here must not
    /// be reordered or have new ones inserted between them.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [Guid("FC0C154E-EEE6-4CF2-8BDB-FC579F7BD5B2")]
    public interface IAudioTrack
    {
        
        /// <summary>
        /// The position is a uint, so negative positions cannot be expressed. The file name is sent
        /// as a BSTR, and the returned clip arrives as a COM interface pointer inside a runtime
        /// callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IClipBase InsertAudioClip([In] uint nPos, [In] [MarshalAs(UnmanagedType.BStr)] string szFileName);
    }
    
    /// <summary>
    /// Reads audio through a handle. GetAudioBegin yields the handle value that GetAudio and
    /// GetAudioEnd take as hInstance, so a caller opens with GetAudioBegin, reads sample ranges,
    /// then closes with GetAudioEnd.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [ComConversionLoss()]
    [Guid("05EAE0D6-046E-4BF9-BE8D-33ECF010C60A")]
    public interface IAudioClipBase
    {
        
        /// <summary>
        /// The range is a start plus a length, both uint; for example, start 44100 with length 4410
        /// covers samples 44100 through 48509. The result is a raw IntPtr, so reading it needs
        /// unmanaged access, and this signature does not describe the buffer's layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        IntPtr GetAudio([In] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] uint dwStartSample, [In] uint dwSampleLength);
        
        /// <summary>
        /// The handle comes back through an out int tagged with the INT_PTR alias. The WaveFormat
        /// argument travels as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void GetAudioBegin([ComAliasName("VideoEditingSDKLib.INT_PTR")] out int phInstance, [In] [MarshalAs(UnmanagedType.Interface)] WaveFormat pIWaveFormat, [In] bool bApplyFilter);
        
        /// <summary>
        /// Ends the sequence begun by GetAudioBegin; pass back the same handle value that call
        /// produced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void GetAudioEnd([In] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);
    }
    
    /// <summary>
    /// Index-based list of IClipBase items. Its dispatch IDs start at 2 and must stay as they are,
    /// because late-bound callers find members by these numbers.
    /// </summary>
    [ComImport]
    [Guid("E3A546B8-E679-4B4F-90EE-02AF53988C3C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IClipArray
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Add([In] [MarshalAs(UnmanagedType.Interface)] IClipBase pIClipBase);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Insert([In] int nIndex, [In] [MarshalAs(UnmanagedType.Interface)] IClipBase pIClipBase);
        
        /// <summary>
        /// Delete and Remove both take a signed index and return nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Delete([In] int nIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Remove([In] int nIndex);
        
        /// <summary>
        /// Returns the clip at the index wrapped as an IClipBase runtime callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IClipBase Get([In] int nIndex);
    }
    
    /// <summary>
    /// Offers three ways to run an auto edit, each writing into pTargetProject with analyze and
    /// construct options and a style. The inputs differ: lists of file paths held in BstrArray
    /// objects, a source project, or a source plus a reference project. Dispatch ID 4 is not
    /// declared here.
    /// </summary>
    [ComImport]
    [Guid("9961C456-8CDF-4407-BEAB-1BF88476FAC5")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IAutoEditManager
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void ExecuteAutoEditByFiles([In] [MarshalAs(UnmanagedType.Interface)] VEProject pTargetProject, [In] [MarshalAs(UnmanagedType.Interface)] BstrArray pSelMediaFilePathsBstrArray, [In] [MarshalAs(UnmanagedType.Interface)] BstrArray pSelAudioFilePathsBstrArray, [In] VE_AVEANALYZE_OPTION eAnalyzeOption, [In] VE_AVECONSTRUCT_OPTION eConstructOption, [In] [MarshalAs(UnmanagedType.Interface)] AutoEditStyle pIAutoEditStyle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void ExecuteAutoEditByProject([In] [MarshalAs(UnmanagedType.Interface)] VEProject pSourceProject, [In] [MarshalAs(UnmanagedType.Interface)] VEProject pTargetProject, [In] VE_AVEANALYZE_OPTION eAnalyzeOption, [In] VE_AVECONSTRUCT_OPTION eConstructOption, [In] [MarshalAs(UnmanagedType.Interface)] AutoEditStyle pIAutoEditStyle);
        
        /// <summary>
        /// Compared with ExecuteAutoEditByProject, this adds a reference project, an extra option
        /// and an unsigned image duration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void ExecuteAutoEditByProjectEx([In] [MarshalAs(UnmanagedType.Interface)] VEProject pSourceProject, [In] [MarshalAs(UnmanagedType.Interface)] VEProject pReferenceProject, [In] [MarshalAs(UnmanagedType.Interface)] VEProject pTargetProject, [In] VE_AVEANALYZE_OPTION eAnalyzeOption, [In] VE_AVECONSTRUCT_OPTION eConstructOption, [In] VE_AVEEXTRA_OPTION eExtraOption, [In] uint nImageDuration, [In] [MarshalAs(UnmanagedType.Interface)] AutoEditStyle pIAutoEditStyle);
        
        /// <summary>
        /// The returned enumerator is chosen by both a frame-rate value and a style type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAutoEditCategoryEnumerator GetCategoriesByType([In] VE_AVESTYLE_FRAMERATE eFrameRate, [In] VE_AVESTYLE_TYPE eType);
    }
    
    /// <summary>
    /// Dispatch IDs here start at 7 and must be kept as given for late-bound calls.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [Guid("5CD3EA3B-AA55-4695-BA16-565786254E04")]
    public interface IAutoEditStyle
    {

        /// <summary>
        /// Returns an int carrying the INT_PTR alias, so the result is a handle value rather than
        /// managed image data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
        int GetThumbnail([In] uint nWidth, [In] uint nHeight);

        /// <summary>
        /// GetThumbnailBegin and GetThumbnailEnd take no arguments, so any state between them lives
        /// in the COM object itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void GetThumbnailBegin();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void GetThumbnailEnd();

        /// <summary>
        /// Reports actual width and height separately from the requested ones, together with bit
        /// count, buffer size and a buffer address. A caller copying the pixels should therefore
        /// size the copy from pnBufferSize rather than from nWidth and nHeight.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void GetThumbnailEx([In] uint nWidth, [In] uint nHeight, out uint pnActualWidth, out uint pnActualHeight, out uint pnBitCount, out uint pnBufferSize, [ComAliasName("VideoEditingSDKLib.INT_PTR")] out int pBuffer);
    }
    
    /// <summary>
    /// String list marshalled as BSTRs. Remove returns the string it takes out, while Delete
    /// returns nothing. Dispatch ID 4 is not declared.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [Guid("13347CF8-44F5-4BDA-955C-226D5435A161")]
    public interface IBstrArray
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Add([In] [MarshalAs(UnmanagedType.BStr)] string bstr);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Delete([In] int nIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Get([In] int nIndex);
        
        /// <summary>
        /// Takes the index before the string, the reverse of Add's single-argument form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Insert([In] int nIndex, [In] [MarshalAs(UnmanagedType.BStr)] string bstr);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Remove([In] int nIndex);
    }
    
    /// <summary>
    /// Creatable COM class. Because it is ComImport with a Guid, new CueManagerClass() makes the
    /// CLR create the COM object for that CLSID and wrap it. ClassInterfaceType.None means no class
    /// interface is generated, so callers reach members through ICueManager or CueManager.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("376930F6-7246-4983-AC7E-C0D5F07DB230")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CueManagerClass : ICueManager, CueManager
    {

        /// <summary>
        /// Every member takes a VE_Cue_Mode first. Add and SetPosition take an unsigned position,
        /// while the other members identify a cue by a signed index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Add([In] VE_Cue_Mode eCueMode, [In] uint nPos, [In] [MarshalAs(UnmanagedType.BStr)] string szName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Delete([In] VE_Cue_Mode eCueMode, [In] int nIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName([In] VE_Cue_Mode eCueMode, [In] int nIndex);

        /// <summary>
        /// Returns a uint, matching the unsigned nPos accepted by Add and SetPosition.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern uint GetPosition([In] VE_Cue_Mode eCueMode, [In] int nIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void SetName([In] VE_Cue_Mode eCueMode, [In] int nIndex, [In] [MarshalAs(UnmanagedType.BStr)] string szName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void SetPosition([In] VE_Cue_Mode eCueMode, [In] int nIndex, [In] uint nPos);
    }
    
    /// <summary>
    /// Implements IEnumerable and IList, so foreach and list-based APIs work on it. Elements cross
    /// as VARIANTs (MarshalAs Struct), so items are typed object and callers must cast them.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("0BE88036-A7C0-4160-B459-CC31CB9FE4A2")]
    public class CuePointArrayClass : ICuePointArray, CuePointArray, IEnumerable, IList
    {

        /// <summary>
        /// The custom marshaler turns the COM IEnumVARIANT into a managed IEnumerator, which is
        /// what lets foreach walk the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Reads and writes marshal the element as a VARIANT in both directions.
        /// </summary>
        public virtual extern object this[[In] int index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Under the IList contract the int result is the position where the value was placed.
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
        /// Under the IList contract a value that is not present yields -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IndexOf([In] [MarshalAs(UnmanagedType.Struct)] object value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Insert([In] int index, [In] [MarshalAs(UnmanagedType.Struct)] object value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Struct)] object value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAt([In] int index);
        /// <summary>
        /// CopyTo and the ICollection properties after it are marked MethodCodeType.Runtime, so the
        /// runtime supplies their bodies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CopyTo([In] Array array, [In] int index);
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        public virtual extern object SyncRoot
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        public virtual extern bool IsSynchronized
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
    
    /// <summary>
    /// Implements IEffectClip, EffectClip and IClipBase, so it can be passed wherever an IClipBase
    /// is expected, for example to IClipArray.Add. Only ShowCustomizedDialog carries an explicit
    /// dispatch ID.
    /// </summary>
    [ComImport]
    [Guid("464BD402-F69A-401A-A05F-F687DE001BD1")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EffectClipClass : IEffectClip, EffectClip, IClipBase
    {
        
        /// <summary>
        /// The outcome comes back through the out bool. The parent window handle is passed as an
        /// int tagged with the INT_PTR alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void ShowCustomizedDialog(out bool pbResult, [In] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int hParentWnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyFilter([In] [MarshalAs(UnmanagedType.Interface)] VEFilter pIVEFilter);

        /// <summary>
        /// Returns a uint rather than a bool, so a caller reads the comparison result as a number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint Compare([In] [MarshalAs(UnmanagedType.Interface)] IClipBase pClip);

        /// <summary>
        /// The property value returns as a VARIANT mapped to object; the caller casts it according
        /// to the VE_Clip_Property asked for.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetProperty([In] VE_Clip_Property eProperty);

        /// <summary>
        /// The frame number is a signed int here, while SaveAsStillImage takes its frame index as a
        /// uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
        public virtual extern int GetThumbnail([In] int nFrame, [In] uint nWidth, [In] uint nHeight);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetThumbnailBegin();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetThumbnailEnd();

        /// <summary>
        /// Works like IAutoEditStyle.GetThumbnailEx with an added frame number. Size any copy from
        /// pnBufferSize rather than the requested dimensions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetThumbnailEx([In] int nFrame, [In] uint nWidth, [In] uint nHeight, out uint pnActualWidth, out uint pnActualHeight, out uint pnBitCount, out uint pnBufferSize, [ComAliasName("VideoEditingSDKLib.INT_PTR")] out int pBuffer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveFilter([In] int nIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveAsStillImage([In] [MarshalAs(UnmanagedType.BStr)] string szImageFileName, [In] uint nIndexFrame, [In] VE_IMAGE_FORMAT eFormat);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowPropertyInfoDB([In] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int hParentWnd);

        /// <summary>
        /// Returns the same clip seen as a VEItem interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VEItem ToItem();
    }
    
    /// <summary>
    /// Values are set explicitly to 0, 1 and 2 on an int base.
    /// </summary>
    public enum ExecuteModelType : int
    {
        EMT_Default = 0,
        EMT_Thread_Sync = 1,
        EMT_Thread_ASync = 2,
    }
    
    /// <summary>
    /// Same list shape as CuePointArrayClass, with VARIANT elements and an enumerator built by the
    /// same custom marshaler. It also implements IGalleryEnumerator.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("ADEB2F31-16AB-4E3B-8482-B006DA3713B2")]
    public class GalleryArrayClass : IGalleryArray, GalleryArray, IGalleryEnumerator, IEnumerable, IList
    {

        /// <summary>
        /// Converts the COM IEnumVARIANT into an IEnumerator so foreach can walk the gallery
        /// entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        public virtual extern IEnumerator GetEnumerator();

        public virtual extern object this[[In] int index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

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

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IndexOf([In] [MarshalAs(UnmanagedType.Struct)] object value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Insert([In] int index, [In] [MarshalAs(UnmanagedType.Struct)] object value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Struct)] object value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAt([In] int index);
        /// <summary>
        /// As in CuePointArrayClass, the runtime supplies CopyTo and the ICollection properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CopyTo([In] Array array, [In] int index);
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        public virtual extern object SyncRoot
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        public virtual extern bool IsSynchronized
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
    
    /// <summary>
    /// Manages folders grouped by a VE_PL_MODE value. Each folder is reached by position or by name
    /// within that mode.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3D8B609D-D5D0-4EC4-B301-8833B27A96A4")]
    public class GalleryClass : IGallery, Gallery
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VEFolder CreateFolder([In] VE_PL_MODE eFolderType, [In] [MarshalAs(UnmanagedType.BStr)] string szFolderName, [In] [MarshalAs(UnmanagedType.BStr)] string szDescription);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void RemoveFolder([In] VE_PL_MODE eFolderType, [In] uint nIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void RemoveFolderByName([In] VE_PL_MODE eFolderType, [In] [MarshalAs(UnmanagedType.BStr)] string szFolderName);

        /// <summary>
        /// AddFolder takes a signed int index, whereas RemoveFolder and GetFolder take uint
        /// indexes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void AddFolder([In] VE_PL_MODE eFolderType, [In] int nIndex, [In] [MarshalAs(UnmanagedType.Interface)] VEFolder pIFolder);

        /// <summary>
        /// Returns the folder as a VEFolder interface, the same type that CreateFolder returns and
        /// AddFolder accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VEFolder GetFolder([In] VE_PL_MODE eFolderType, [In] uint nIndex);
    }
}
