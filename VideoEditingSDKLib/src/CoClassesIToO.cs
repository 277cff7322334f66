/*
 * Declares managed bindings for the COM objects of a video editing library: one dual interface for
 * a video track and six COM-imported classes whose every member is extern. Each call goes through
 * the runtime to the native object; no managed code runs. Creating one of the classes with new
 * activates the COM class named by its Guid. Objects come back typed as interfaces such as
 * IClipBase, VEItem or Gallery, and ImageClipClass.ToItem turns a clip into a VEItem that the item
 * array and the track accept. The three array classes expose their contents through the
 * non-generic IList, ICollection and IEnumerable members, with elements crossing as VARIANTs. Only
 * the movie manager class declares an event.
 */
namespace VideoEditingSDKLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Because this is a ComImport interface, the order in which its methods are declared also sets
    /// their vtable slots for early-bound calls. Reordering or inserting members would shift every
    /// later slot and make calls land on the wrong native method. The DispId values only serve
    /// late-bound IDispatch calls.
    /// </summary>
    [Guid("36879AAF-DC53-464B-B1BE-86EBAC1DB1BC")]
    [TypeLibType(4288)]
    [ComImport()]
    public interface IVideoTrack {
        
        /// <summary>
        /// Takes a VEItem interface pointer, such as the one ImageClipClass.ToItem returns, and
        /// passes it to the native track unchanged.
        /// </summary>
        [DispId(1)]
        void ChangeAllTXClipByIVEItem([In, MarshalAs(UnmanagedType.Interface)] VEItem pIVEItem);
        
        /// <summary>
        /// Both results come back through out parameters, maximum first and minimum second. Both
        /// are uint, so swapping the two variables at a call site compiles silently and inverts the
        /// range.
        /// </summary>
        [DispId(2)]
        void GetClipMaxMinChangeDuration([In()] uint nIndex, [Out()] out uint pnMax, [Out()] out uint pnMin);
        
        /// <summary>
        /// The insert position is unsigned while the duration is a signed int. dwColor crosses as a
        /// raw 32-bit unsigned value with no conversion. The new clip is returned as an IClipBase
        /// interface pointer, which the caller can query for more specific interfaces.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IClipBase InsertColorClip([In()] uint nAfterIndex, [In()] uint dwColor, [In()] int nDuration);
        
        /// <summary>
        /// The file name is marshaled as a BSTR. The duration is a signed int, as for color clips.
        /// </summary>
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IClipBase InsertImageClip([In()] uint nAfterIndex, [MarshalAs(UnmanagedType.BStr), In()] string szFileName, [In()] int nDuration);
        
        /// <summary>
        /// Unlike the color and image inserts, this one takes no duration argument, only the
        /// position and the file name.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IClipBase InsertVideoClip([In()] uint nAfterIndex, [MarshalAs(UnmanagedType.BStr), In()] string szFileName);
    }
    
    /// <summary>
    /// The class implements both IImageClip and ImageClip. Each method is virtual extern with
    /// InternalCall, so it has no managed body, and the runtime forwards it to the matching member
    /// of the implemented COM interfaces. Only the first five methods pin a DispId here.
    /// </summary>
    [Guid("C821AA1C-C182-468B-9113-93A55C3958A4")]
    [TypeLibType((short)2)]
    [ClassInterface((short)0)]
    [ComImport()]
    public class ImageClipClass : IImageClip, ImageClip {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void ApplyAutoPanAndZoom();
        
        /// <summary>
        /// The return is declared with the INT_PTR alias, a pointer-sized integer in the type
        /// library, but surfaces here as an int. Treat it as an opaque value, not as a count or
        /// size.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
        public virtual extern int GetImage([In()] uint nWidth, [In()] uint nHeight, [In()] uint nBits);
        
        /// <summary>
        /// The managed side enforces no pairing or ordering between this call, GetImageEnd and the
        /// image getters. Any such rule is the native object's.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void GetImageBegin();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void GetImageEnd();
        
        /// <summary>
        /// The requested size and depth go in. Width, height, bit count, buffer size and buffer
        /// value come back separately through out parameters. Size reads of pBuffer by
        /// pnBufferSize, not by the request. For example, 320 by 240 at 24 bits gives 230400 bytes
        /// only when the returned width, height and bit count match the request.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void GetImageEx([In()] uint nWidth, [In()] uint nHeight, [In()] uint nBits, [Out()] out uint pnActualWidth, [Out()] out uint pnActualHeight, [Out()] out uint pnBitCount, [Out()] out uint pnBufferSize, [ComAliasName("VideoEditingSDKLib.INT_PTR")] [Out()] out int pBuffer);
        
        /// <summary>
        /// Filters are applied by interface but removed by signed index (RemoveFilter), so callers
        /// must track each filter's position themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyFilter([In(), MarshalAs(UnmanagedType.Interface)] VEFilter pIVEFilter);
        
        /// <summary>
        /// Accepts any IClipBase, not only image clips, and returns a uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint Compare([In(), MarshalAs(UnmanagedType.Interface)] IClipBase pClip);
        
        /// <summary>
        /// The result is a VARIANT marshaled to object. Its runtime type depends on the native
        /// value for eProperty, so callers must check or cast it before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetProperty([In()] VE_Clip_Property eProperty);
        
        /// <summary>
        /// The frame number is signed here, while width and height are unsigned. The returned value
        /// carries the same INT_PTR alias as GetImage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
        public virtual extern int GetThumbnail([In()] int nFrame, [In()] uint nWidth, [In()] uint nHeight);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetThumbnailBegin();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetThumbnailEnd();
        
        /// <summary>
        /// Same out-parameter shape as GetImageEx, but selected by frame. Size reads of pBuffer by
        /// pnBufferSize, as there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetThumbnailEx([In()] int nFrame, [In()] uint nWidth, [In()] uint nHeight, [Out()] out uint pnActualWidth, [Out()] out uint pnActualHeight, [Out()] out uint pnBitCount, [Out()] out uint pnBufferSize, [ComAliasName("VideoEditingSDKLib.INT_PTR")] [Out()] out int pBuffer);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveFilter([In()] int nIndex);
        
        /// <summary>
        /// The frame index is unsigned here, while the thumbnail methods take a signed frame, so a
        /// value moved between them needs an explicit cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveAsStillImage([MarshalAs(UnmanagedType.BStr), In()] string szImageFileName, [In()] uint nIndexFrame, [In()] VE_IMAGE_FORMAT eFormat);
        
        /// <summary>
        /// The parent window value crosses as an INT_PTR-aliased int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowPropertyInfoDB([In()] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int hParentWnd);
        
        /// <summary>
        /// The returned VEItem is what ItemArrayClass.Add and Insert and
        /// IVideoTrack.ChangeAllTXClipByIVEItem accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VEItem ToItem();
    }
    
    /// <summary>
    /// Holds two overlapping sets of methods: typed ones taking VEItem or an int index, and the
    /// IList and ICollection set taking VARIANT objects. The C# overload chosen depends on the
    /// static type of the argument.
    /// </summary>
    [Guid("B425490C-D134-459E-93E8-70088F261812")]
    [TypeLibType((short)2)]
    [ClassInterface((short)0)]
    [ComImport()]
    public class ItemArrayClass : IItemArray, ItemArray {
        
        /// <summary>
        /// A VEItem-typed argument binds to this void overload. An argument typed as object binds
        /// to Add(object), which returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In(), MarshalAs(UnmanagedType.Interface)] VEItem pIVEItem);
        
        /// <summary>
        /// Insert(3, item) with item typed VEItem calls this method. With item typed object, the
        /// call goes to the IList Insert instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Insert([In()] int nIndex, [In(), MarshalAs(UnmanagedType.Interface)] VEItem pIVEItem);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In()] int nIndex);
        
        /// <summary>
        /// Remove(3) with an int literal binds to this index-based method. Remove((object)3) binds
        /// to the IList Remove, which takes a value. Delete and RemoveAt also take an int index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In()] int nIndex);
        
        /// <summary>
        /// Returns the element as a VEItem interface, unlike get_Item, which returns a VARIANT
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VEItem Get([In()] int nIndex);
        
        /// <summary>
        /// The custom marshaler wraps the native IEnumVARIANT in a System.Collections.IEnumerator,
        /// which makes foreach over the array work. Each element arrives as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// A SpecialName accessor pair. The getter returns a VARIANT as object, and the setter
        /// takes the new value in pRetVal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Item([In()] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Item([In()] int index, [In(), MarshalAs(UnmanagedType.Struct)] object pRetVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Add([In(), MarshalAs(UnmanagedType.Struct)] object value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Contains([In(), MarshalAs(UnmanagedType.Struct)] object value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_IsReadOnly();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_IsFixedSize();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IndexOf([In(), MarshalAs(UnmanagedType.Struct)] object value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Insert([In()] int index, [In(), MarshalAs(UnmanagedType.Struct)] object value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In(), MarshalAs(UnmanagedType.Struct)] object value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAt([In()] int index);
        /// <summary>
        /// Called only through an IList reference. These explicit implementations have
        /// runtime-provided bodies (MethodCodeType.Runtime) and no managed code.
        /// </summary>
        extern object System.Collections.IList.this[int index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        extern bool System.Collections.IList.IsReadOnly { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern bool System.Collections.IList.IsFixedSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// The ICollection members CopyTo, Count, SyncRoot and IsSynchronized are also
        /// runtime-implemented. None of them carries a managed body.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CopyTo([In()] Array array, [In()] int index);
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
    /// ComSourceInterfaces names _IMakeMovieManagerEvents as the outgoing interface. Its string
    /// form is a null-separated list ended by a double null, which is why it ends with two \0
    /// characters.
    /// </summary>
    [Guid("E6764055-1805-41C7-93E8-A3B480E9B21F")]
    [TypeLibType((short)2)]
    [ComSourceInterfaces("VideoEditingSDKLib._IMakeMovieManagerEvents\0\0")]
    [ClassInterface((short)0)]
    [ComImport()]
    public class MakeMovieManagerClass : IMakeMovieManager, MakeMovieManager, _IMakeMovieManagerEvents_Event {
        
        /// <summary>
        /// Copies template settings into the save-data instance passed as an INT_PTR-aliased int.
        /// CreateFileBySaveDataInst and EstimateFileSizeBySaveDataInst accept the same kind of
        /// value, so a filled instance can go on to either of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void CopySaveDataInstByAudioTemplateIndex([In()] int nTemplateIndex, [In()] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int pDestSaveDataInst);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void CopySaveDataInstByVideoTemplateIndex([In()] int nTemplateIndex, [In()] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int pDestSaveDataInst);
        
        /// <summary>
        /// Takes a target file name as a BSTR and a template index. IsAudioTemplateIndexValid can
        /// check the index first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void CreateAudioFileByTemplateIndex([MarshalAs(UnmanagedType.BStr), In()] string szFileName, [In()] int nTemplateIndex);
        
        /// <summary>
        /// Writes the file from the settings held in the save-data value, rather than from a
        /// template index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void CreateFileBySaveDataInst([MarshalAs(UnmanagedType.BStr), In()] string szFileName, [In()] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int pSaveDataInst);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void CreateVideoFileByTemplateIndex([MarshalAs(UnmanagedType.BStr), In()] string szFileName, [In()] int nTemplateIndex);
        
        /// <summary>
        /// Estimates return long, so sizes above int.MaxValue (2147483647 bytes) are still
        /// representable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern long EstimateAudioFileSizeByTemplateIndex([In()] int nAudioTemplateIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern long EstimateFileSizeBySaveDataInst([In()] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int pSaveDataInst);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern long EstimateVideoFileSizeByTemplateIndex([In()] int nVideoTemplateIndex);
        
        /// <summary>
        /// Returns a bool the caller can check before passing the same index to the create, copy or
        /// estimate methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern bool IsAudioTemplateIndexValid([In()] int nTemplateIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern bool IsVideoTemplateIndexValid([In()] int nTemplateIndex);
        
        /// <summary>
        /// Takes an INT_PTR-aliased parent window value, like ShowPropertyInfoDB.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void ShowAudioTemplateDB([In()] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int hParentWnd);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void ShowVideoTemplateDB([In()] [ComAliasName("VideoEditingSDKLib.INT_PTR")] int hParentWnd);
        /// <summary>
        /// Adding a handler with += connects it, through the runtime, to the source interface named
        /// in ComSourceInterfaces. Removing it with -= disconnects it.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IMakeMovieManagerEvents_MakeMovieNotifyEventHandler MakeMovieNotify;
    }
    
    /// <summary>
    /// Library operations take folder names as BSTRs, and galleries are reached by unsigned index.
    /// </summary>
    [Guid("BB23346D-855A-4ED7-9E1E-8400E2BBEA15")]
    [TypeLibType((short)2)]
    [ClassInterface((short)0)]
    [ComImport()]
    public class MediaLibraryClass : IMediaLibrary, MediaLibrary {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void ImportLibrary([MarshalAs(UnmanagedType.BStr), In()] string szFolderName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void ExportLibrary([MarshalAs(UnmanagedType.BStr), In()] string szFolderName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void ResetLibrary();
        
        /// <summary>
        /// Returns the gallery at nIndex as a Gallery interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Gallery GetGallery([In()] uint nIndex);
        
        /// <summary>
        /// The original file name comes first and the new one second. Both are strings, so a
        /// swapped call compiles unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void SetRelinkFile([MarshalAs(UnmanagedType.BStr), In()] string szFileNameOrg, [MarshalAs(UnmanagedType.BStr), In()] string szFileNameNew);
    }
    
    /// <summary>
    /// Exposes only the non-generic IList, ICollection and IEnumerable members. Elements cross as
    /// VARIANT objects that callers must cast.
    /// </summary>
    [Guid("BB7EA283-5C4E-404E-833C-8E22A97912DF")]
    [TypeLibType((short)2)]
    [ClassInterface((short)0)]
    [ComImport()]
    public class MusicTrackArrayClass : IMusicTrackArray, MusicTrackArray {
        
        /// <summary>
        /// As in ItemArrayClass, the marshaler turns the native enumerator into an IEnumerator, so
        /// foreach works.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The getter returns a VARIANT object, and the setter takes the new value in pRetVal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Item([In()] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Item([In()] int index, [In(), MarshalAs(UnmanagedType.Struct)] object pRetVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Add([In(), MarshalAs(UnmanagedType.Struct)] object value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Contains([In(), MarshalAs(UnmanagedType.Struct)] object value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_IsReadOnly();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_IsFixedSize();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IndexOf([In(), MarshalAs(UnmanagedType.Struct)] object value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Insert([In()] int index, [In(), MarshalAs(UnmanagedType.Struct)] object value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In(), MarshalAs(UnmanagedType.Struct)] object value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAt([In()] int index);
        /// <summary>
        /// These explicit IList members are reached only through an IList reference and are
        /// runtime-implemented.
        /// </summary>
        extern object System.Collections.IList.this[int index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        extern bool System.Collections.IList.IsReadOnly { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern bool System.Collections.IList.IsFixedSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// The ICollection members below have runtime-provided bodies and no managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CopyTo([In()] Array array, [In()] int index);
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
    /// Has the same member set as MusicTrackArrayClass, with elements passed as VARIANT objects.
    /// </summary>
    [Guid("DEB3395D-0F83-4DB3-9D26-86D2BAD7F7B9")]
    [TypeLibType((short)2)]
    [ClassInterface((short)0)]
    [ComImport()]
    public class OverlayTrackArrayClass : IOverlayTrackArray, OverlayTrackArray {
        
        /// <summary>
        /// The marshaled enumerator lets foreach walk the overlay tracks as objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The getter returns a VARIANT object, and the setter takes the new value in pRetVal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Item([In()] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Item([In()] int index, [In(), MarshalAs(UnmanagedType.Struct)] object pRetVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Add([In(), MarshalAs(UnmanagedType.Struct)] object value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Contains([In(), MarshalAs(UnmanagedType.Struct)] object value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_IsReadOnly();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_IsFixedSize();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IndexOf([In(), MarshalAs(UnmanagedType.Struct)] object value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Insert([In()] int index, [In(), MarshalAs(UnmanagedType.Struct)] object value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In(), MarshalAs(UnmanagedType.Struct)] object value);
        
        /// <summary>
        /// Removal by index. Remove(object) above removes by value instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAt([In()] int index);
        /// <summary>
        /// Reached only through an IList reference. The runtime provides the bodies.
        /// </summary>
        extern object System.Collections.IList.this[int index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        extern bool System.Collections.IList.IsReadOnly { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern bool System.Collections.IList.IsFixedSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// CopyTo, Count, SyncRoot and IsSynchronized are runtime-implemented ICollection members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CopyTo([In()] Array array, [In()] int index);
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
}
