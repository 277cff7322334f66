/*
 * Declares managed bindings for two COM classes, an editing entry point and a list of video
 * tracks, so .NET code can create and call them directly. Neither class holds managed state. Every
 * member is extern and marked for the runtime to supply, so each call goes to the underlying COM
 * object. The MarshalAs attributes convert the arguments, passing strings as BSTRs and object
 * values as VARIANTs. A failing HRESULT from any of these calls surfaces as a managed exception
 * through the runtime's usual mapping.
 */
namespace VideoEditingSDKLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 2 is FCanCreate and ClassInterface 0 is ClassInterfaceType.None, so new
    /// VideoEditingClass() asks COM to create the object for this class id and no extra class
    /// interface is generated; callers use the members below or the interfaces after the colon.
    /// </summary>
    [ComImport, Guid("9A1A9CEA-2919-4261-A534-B9A482948FE3"), TypeLibType((short) 2), ClassInterface((short) 0)]
    public class VideoEditingClass : IVideoEditing, VideoEditing
    {
        /// <summary>
        /// The VEProject returned here is the same interface type that DeleteProject takes, so a
        /// project obtained from CreateProject can be handed back to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VEProject CreateProject([In, MarshalAs(UnmanagedType.BStr)] string szProjectName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void DeleteProject([In, MarshalAs(UnmanagedType.Interface)] VEProject pIVEProject);
        /// <summary>
        /// Preferences are looked up by a string type name and carried as a VARIANT, so
        /// GetPreference returns whatever boxed value COM supplies and the caller must cast it;
        /// SetPreference accepts any object the marshaler can turn into a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPreference([In, MarshalAs(UnmanagedType.BStr)] string szType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void Initialize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void SetPreference([In, MarshalAs(UnmanagedType.BStr)] string szType, [In, MarshalAs(UnmanagedType.Struct)] object pVar);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Uninitialize();
    }

    /// <summary>
    /// Same creatable, no-class-interface attributes as above, plus IEnumerable and IList, so the
    /// track list works with foreach and ordinary list code while each list operation remains a COM
    /// call.
    /// </summary>
    [ComImport, TypeLibType((short) 2), Guid("7361C4AD-28ED-409C-B185-6892DC104486"), ClassInterface((short) 0)]
    public class VideoTrackArrayClass : IVideoTrackArray, VideoTrackArray, IEnumerable, IList
    {
        /// <summary>
        /// The custom marshaler wraps the COM side's IEnumVARIANT in an IEnumerator, which is what
        /// lets foreach walk the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Items travel as VARIANTs, so get_Item returns an object to cast, and set_Item takes the
        /// new item in the parameter named pRetVal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Item([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_Item([In] int index, [In, MarshalAs(UnmanagedType.Struct)] object pRetVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Add([In, MarshalAs(UnmanagedType.Struct)] object value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Contains([In, MarshalAs(UnmanagedType.Struct)] object value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsReadOnly();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsFixedSize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int IndexOf([In, MarshalAs(UnmanagedType.Struct)] object value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Insert([In] int index, [In, MarshalAs(UnmanagedType.Struct)] object value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAt([In] int index);
        /// <summary>
        /// These explicit IList members are runtime-bound too, so using the indexer or flags
        /// through an IList reference reaches the same COM object as the public get_Item, set_Item,
        /// get_IsReadOnly and get_IsFixedSize methods.
        /// </summary>
        extern object IList.this[int index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        extern bool IList.IsReadOnly { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern bool IList.IsFixedSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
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
}
