using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib
{
    /// <summary>Provides a means to access folder objects in a project.</summary>
    [Guid("CFEF3E19-397F-4B76-935A-FDD45DDB3A20"), TypeLibType(TypeLibTypeFlags.FDual)]
    public interface VEFolder
    {
        /// <summary>Copy clipboard</summary>
        /// <param name="pISelItemEnumerator">A clipboard enumerator</param>
        /// <remarks><p><a href="/7EAFDF94-5B5A-47D2-98A9-FDB66FA81A33">GetItem</a>, <a href="/A6F9EB02-77FB-4730-9CD9-6B77D63EE428">InsertItem</a>, <a href="/B62058B2-2123-4DBF-8F7F-CA68F8F563F0">InsertItemByFile</a>, <a href="/42DF0782-C094-43E2-9609-69140C989FED">PasteItem</a>, <a href="/68622523-EF7D-4F61-A51A-075BAE08E142">RemoveItem</a>, or <a href="/7AD8B5D6-A215-44CA-87AE-6E4EB398A9C3">SortItem</a> should not be called in the event function that happens when Copy Item is executed.</p>
        /// <p>This method is allowed when creating the copy and move bin and bins exist inside the project. This method will not be supported in low profile system.</p></remarks>
        [DispId(1)]
        void CopyItem([In, MarshalAs(UnmanagedType.Interface)] IVEItemArray pISelItemEnumerator);
        /// <summary>Gets the item.</summary>
        /// <param name="nIndex">An item index</param>
        /// <returns>An item object is returned.</returns>
        /// <remarks><p>This method can be used on mobile without editing device, indexes should be in the folder. Try to reuse the items returned from this methods, on local thread package. </p></remarks>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VEItem GetItem([In] uint nIndex);
        /// <summary>Inserts the item in another place into the folder.</summary>
        /// <param name="nIndexAfter">It conditionally inserts a folder item into the index start when positive.</param>
        /// <param name="pItem">An item object</param>
        /// <remarks>This method is allowed when creating the copy and move bin and bins exist inside the project.</remarks>
        [DispId(7)]
        void InsertItem([In] int nIndexAfter, [In, MarshalAs(UnmanagedType.Interface)] VEItem pItem);
        /// <summary>Adds file to the selected position.</summary>
        /// <param name="nIndexAfter">It conditionally inserts a folder item into the index start when positive.</param>
        /// <param name="szFileName">A file name</param>
        /// <remarks>This method is allowed when creating the copy and move bin and bins exist inside the project.</remarks>
        [DispId(8)]
        void InsertItemByFileName([In] int nIndexAfter, [In, MarshalAs(UnmanagedType.BStr)] string szFileName);
        /// <summary>Pastes clipboard.</summary>
        /// <param name="pItemEnumerator">A clipboard enumerator.</param>
        /// <remarks><p><a href="/7EAFDF94-5B5A-47D2-98A9-FDB66FA81A33">GetItem</a>, <a href="/A6F9EB02-77FB-4730-9CD9-6B77D63EE428">InsertItem</a>, <a href="/B62058B2-2123-4DBF-8F7F-CA68F8F563F0">InsertItemByFile</a>, <a href="/642DF0782-C094-43E2-9609-69140C989FED">PasteItem</a>, <a href="/68622523-EF7D-4F61-A51A-075BAE08E142">RemoveItem</a>, or <a href="/7AD8B5D6-A215-44CA-87AE-6E4EB398A9C3">SortItem</a> should not be called in the event function that happens when Paste Item is executed.</p>
        /// <p>This method is allowed when creating the copy and move bin and bins exist inside the project.</p></remarks>
        [DispId(9)]
        void PasteItem([In, MarshalAs(UnmanagedType.Interface)] IVEItemArray pItemEnumerator);
        /// <summary>Removes the clip from the folder</summary>
        /// <param name="nIndex">Item index to be removed</param>
        /// <remarks>This method is allowed when creating the copy and move bin and bins exist inside the project.</remarks>
        [DispId(10)]
        void RemoveItem([In] uint nIndex);
        /// <summary>Sorts the folder items.</summary>
        /// <param name="eSortType">A type of sort</param>
        /// <param name="bAscend">A type of sorting (<c>true</c>: ascending sort, <c>false</c>: descending sort)</param>
        /// <remarks><p><a href="/7EAFDF94-5B5A-47D2-98A9-FDB66FA81A33">GetItem</a>, <a href="/A6F9EB02-77FB-4730-9CD9-6B77D63EE428">InsertItem</a>, <a href="/B62058B2-2123-4DBF-8F7F-CA68F8F563F0">InsertItemByFile</a>, <a href="/42DF0782-C094-43E2-9609-69140C989FED">PasteItem</a>, <a href="/68622523-EF7D-4F61-A51A-075BAE08E142">RemoveItem</a>, or <a href="/7AD8B5D6-A215-44CA-87AE-6E4EB398A9C3">SortItem</a> should not be called in the event function that happens when Sort Item is executed.</p>
        /// <p>This method is allowed when creating the copy and move bin and bins exist inside the project.</p></remarks>
        [DispId(11)]
        void SortItem([In] VE_PL_SORT_TYPE eSortType, [In] bool bAscend);
    }

    /// <summary>Provides a means to access a set of folder objects in a project.</summary>
    [ComImport]
    [Guid("25B29D6C-8EE2-4521-8CF2-946E1B9F2347")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class VEFolderArrayClass : IVEFolderArray, VEFolderArray, IFolderEnumerator, IEnumerable, IList
    {
        /// <summary>
        /// The folder array is enumerated through the engine's IEnumVARIANT, wrapped by the
        /// standard interop marshaler. Each element arrives as a plain object, so it must be cast
        /// to the folder interface before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// The index goes straight to the COM object, which alone decides whether it is in range,
        /// so a bad index surfaces as a COM error rather than a managed range check.
        /// </summary>
        public virtual extern object this[[In] int index]
        {
            // The returned folder comes back inside a VARIANT and is converted to a managed
            // object. The wrapper type depends on the runtime's COM wrapping, not on a declared
            // interface type.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            // The assigned object is wrapped in a VARIANT before the call, and a null reference is
            // sent as an empty VARIANT, leaving the native side to interpret it.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// The value is sent as a VARIANT, so a folder object is passed as an interface pointer.
        /// The int result is the position the COM object reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Add([MarshalAs(UnmanagedType.Struct), In] object value);
        /// <summary>
        /// Membership is decided by the COM object on the marshalled VARIANT, so two managed
        /// wrappers of the same native folder compare as the native side sees them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Contains([MarshalAs(UnmanagedType.Struct), In] object value);
        /// <summary>
        /// The array is emptied on the native side, and managed references already obtained from
        /// the indexer or enumerator are not invalidated by this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        /// <summary>
        /// This value comes from the COM object on every read, so it can change between calls and
        /// should be read again rather than cached.
        /// </summary>
        public virtual extern bool IsReadOnly
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Like IsReadOnly, this is read from the COM object on each access.
        /// </summary>
        public virtual extern bool IsFixedSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The search is carried out natively against the marshalled VARIANT, and the meaning of a
        /// result for a value not found is the COM object's own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IndexOf([MarshalAs(UnmanagedType.Struct), In] object value);
        /// <summary>
        /// Index and value both go to the COM object unchanged, and the native side enforces any
        /// bounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Insert([In] int index, [MarshalAs(UnmanagedType.Struct), In] object value);
        /// <summary>
        /// Removal matches on the value as the COM object compares it after VARIANT marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In] object value);
        /// <summary>
        /// Removal by position is passed through without a managed bounds check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAt([In] int index);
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

    /// <summary>Provides a means to access folder objects in a project.</summary>
    [ComImport]
    [Guid("CFEF3E19-397F-4B76-935A-FDD45DDB3A20"), ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class VEFolderClass : IFolder, VEFolder
    {
        /// <summary>Copy clipboard</summary>
        /// <param name="pISelItemEnumerator">A clipboard enumerator</param>
        /// <remarks><p><a href="/7EAFDF94-5B5A-47D2-98A9-FDB66FA81A33">GetItem</a>, <a href="/A6F9EB02-77FB-4730-9CD9-6B77D63EE428">InsertItem</a>, <a href="/B62058B2-2123-4DBF-8F7F-CA68F8F563F0">InsertItemByFile</a>, <a href="/42DF0782-C094-43E2-9609-69140C989FED">PasteItem</a>, <a href="/68622523-EF7D-4F61-A51A-075BAE08E142">RemoveItem</a>, or <a href="/7AD8B5D6-A215-44CA-87AE-6E4EB398A9C3">SortItem</a> should not be called in the event function that happens when Copy Item is executed.</p>
        /// <p>This method is allowed when creating the copy and move bin and bins exist inside the project. This method will not be supported in low profile system.</p></remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void CopyItem([In, MarshalAs(UnmanagedType.Interface)] IVEItemArray pISelItemEnumerator);
        /// <summary>Gets the item.</summary>
        /// <param name="nIndex">An item index</param>
        /// <returns>An item object is returned.</returns>
        /// <remarks><p>This method can be used on mobile without editing device, indexes should be in the folder. Try to reuse the items returned from this methods, on local thread package. </p></remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VEItem GetItem([In] uint nIndex);
        /// <summary>Inserts the item in another place into the folder.</summary>
        /// <param name="nIndexAfter">It conditionally inserts a folder item into the index start when positive.</param>
        /// <param name="pItem">An item object</param>
        /// <remarks>This method is allowed when creating the copy and move bin and bins exist inside the project.</remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void InsertItem([In] int nIndexAfter, [In, MarshalAs(UnmanagedType.Interface)] VEItem pItem);
        /// <summary>Adds file to the selected position.</summary>
        /// <param name="nIndexAfter">It conditionally inserts a folder item into the index start when positive.</param>
        /// <param name="szFileName">A file name</param>
        /// <remarks>This method is allowed when creating the copy and move bin and bins exist inside the project.</remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void InsertItemByFileName([In] int nIndexAfter, [In, MarshalAs(UnmanagedType.BStr)] string szFileName);
        /// <summary>Pastes clipboard.</summary>
        /// <param name="pItemEnumerator">A clipboard enumerator.</param>
        /// <remarks><p><a href="/7EAFDF94-5B5A-47D2-98A9-FDB66FA81A33">GetItem</a>, <a href="/A6F9EB02-77FB-4730-9CD9-6B77D63EE428">InsertItem</a>, <a href="/B62058B2-2123-4DBF-8F7F-CA68F8F563F0">InsertItemByFile</a>, <a href="/642DF0782-C094-43E2-9609-69140C989FED">PasteItem</a>, <a href="/68622523-EF7D-4F61-A51A-075BAE08E142">RemoveItem</a>, or <a href="/7AD8B5D6-A215-44CA-87AE-6E4EB398A9C3">SortItem</a> should not be called in the event function that happens when Paste Item is executed.</p>
        /// <p>This method is allowed when creating the copy and move bin and bins exist inside the project.</p></remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void PasteItem([In, MarshalAs(UnmanagedType.Interface)] IVEItemArray pItemEnumerator);
        /// <summary>Removes the clip from the folder</summary>
        /// <param name="nIndex">Item index to be removed</param>
        /// <remarks>This method is allowed when creating the copy and move bin and bins exist inside the project.</remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void RemoveItem([In] uint nIndex);
        /// <summary>Sorts the folder items.</summary>
        /// <param name="eSortType">A type of sort</param>
        /// <param name="bAscend">A type of sorting (<c>true</c>: ascending sort, <c>false</c>: descending sort)</param>
        /// <remarks><p><a href="/7EAFDF94-5B5A-47D2-98A9-FDB66FA81A33">GetItem</a>, <a href="/A6F9EB02-77FB-4730-9CD9-6B77D63EE428">InsertItem</a>, <a href="/B62058B2-2123-4DBF-8F7F-CA68F8F563F0">InsertItemByFile</a>, <a href="/42DF0782-C094-43E2-9609-69140C989FED">PasteItem</a>, <a href="/68622523-EF7D-4F61-A51A-075BAE08E142">RemoveItem</a>, or <a href="/7AD8B5D6-A215-44CA-87AE-6E4EB398A9C3">SortItem</a> should not be called in the event function that happens when Sort Item is executed.</p>
        /// <p>This method is allowed when creating the copy and move bin and bins exist inside the project.</p></remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void SortItem([In] VE_PL_SORT_TYPE eSortType, [In] bool bAscend);
    }
}
