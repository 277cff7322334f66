/*
 * Binds to native code in the C runtime, the ATL string library, KERNEL32, GDI32 and the UFIOWrap
 * image library, and builds three groups of helpers on those bindings. Module lifetime code keeps
 * a shared count in cd. Initialize raises it before go runs, and DomainUnload or Cleanup after a
 * failed load lowers it once. A GCHandle in each language-support block carries the load-error
 * text. List helpers walk a native doubly linked list with a sentinel node purely by byte offsets.
 * Image helpers manage a CImageBuffer's buffers, DIB handles and bitmaps by offset, do
 * BITMAPINFOHEADER arithmetic and depth conversion, and fit sizes to limits.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using ListNode = std.ListNodeBase._Node;
using NodeListCursor = std.NodeList.NodeListCursor;
using NodeListIterator = std.NodeList.NodeListIterator;

internal partial class Module1
{
    /// <summary>
    /// DomainUnload swaps this from 0 to 1 with Interlocked.Exchange, so the unload work runs at
    /// most once however many unload events arrive. ResetExitGuard puts it back to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int exitGuard;
    /// <summary>
    /// ResetLoadState returns this record to its default value. renderState, saveState and
    /// decodeState below follow the same pattern, each with its own reset method.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress.State loadState;
    [FixedAddressValueType]
    internal static bool busy;
    [FixedAddressValueType]
    internal static b.Progress.State saveState;
    /// <summary>
    /// DomainUnload does nothing while this is 0, which is the value ResetUnloadEnabled writes.
    /// </summary>
    [FixedAddressValueType]
    internal static int unloadEnabled;
    [FixedAddressValueType]
    internal static b.Progress.State renderState;
    [FixedAddressValueType]
    internal static b.Progress.State decodeState;
    /// <summary>
    /// Entry count for the app-domain exit list. _initatexit_app_domain sets it to 32, which is how
    /// many 4-byte pointer slots fit the 128 bytes it allocates.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    /// <summary>
    /// Start of the app-domain exit list, kept in the form returned by _encode_pointer. It has to
    /// pass through _decode_pointer before it is dereferenced.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;
    /// <summary>
    /// End of the used part of the same list. _initatexit_app_domain sets it equal to the start,
    /// which marks the list as holding no entries yet.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// Raw GCHandle value that GetDomainHandle turns back into a handle. Null makes GetDomainHandle
    /// return null, and AddLockRef clears this field when it sets up a new lock object.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* handleSlot;
    /// <summary>
    /// Count of outstanding AddLockRef calls. ReleaseLockRef calls he() when it falls back to 0,
    /// and AddLockRef restarts it at 0 whenever IsLockInitialized is false.
    /// </summary>
    [FixedAddressValueType]
    internal static int lockDepth;

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _getFiberPtrId();

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_amsg_exit@@YMXH@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void _amsg_exit(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void __security_init_cookie();

    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "Sleep", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void Sleep(uint p0);

    /// <summary>
    /// Initialize calls this overload with the text held in the support block's handle slot and the
    /// caught exception. The overload below takes only the text.
    /// </summary>
    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?ni@@YAXQBDPEAVexception@std@@@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ThrowModuleLoadException(string p0, Exception p1);

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?ni@@YAXQBD@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ThrowModuleLoadException(string p0);

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?nj@@YAXXZ", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ThrowLoadError();

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?nk@@YAXAAVexception@std@@0@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ThrowNestedModuleLoadException(Exception p0, Exception p1);

    /// <summary>
    /// InitializeUninitializer passes DomainUnload through this binding, so DomainUnload's guard
    /// checks decide what happens on each unload event.
    /// </summary>
    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?nl@@YAXP6AXABV?$gcroot@$$JBV?$_Placeholder@$0A@@@@System@@PAX@Z@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void RegisterModuleUninitializer(EventHandler p0);

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_cexit@@YAXXZ", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void _cexit();

    /// <summary>
    /// _initatexit_m and _initatexit_app_domain store the exit-list start only in the encoded form
    /// this returns, and _decode_pointer is its counterpart.
    /// </summary>
    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_encode_pointer@@YMPAXPAX@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* _encode_pointer(void* p0);

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_decode_pointer@@YMPAXPAX@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* _decode_pointer(void* p0);

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_encoded_null@@YAPAXXZ", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* _encoded_null();

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?terminate@@YAXXZ", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void terminate();

    /// <summary>
    /// This and the sbyte* overload further down share one entry point and differ only in the
    /// declared type of the second argument.
    /// </summary>
    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "??0runtime_error@std@@QAE@QBD@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe std.StdStringRep* ConstructRuntimeError(std.StdStringRep* p0, std.StdStringRep* p1);

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "??1runtime_error@std@@UAE@XZ", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyRuntimeError(std.StdStringRep* p0);

    /// <summary>
    /// GetLogicErrorText reads through this binding. GetExceptionText below binds the same entry
    /// point for std.exception pointers.
    /// </summary>
    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "?what@exception@std@@UBEPBDXZ", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe sbyte* GetErrorText(std.StdStringRep* p0);

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "??2@YAPAXI@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* @new(uint p0);

    /// <summary>
    /// delete and FreeMemory bind the same entry point. FreeNode and FreeAuxContainer release list
    /// memory through delete.
    /// </summary>
    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "??3@YAXPAX@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void delete(void* p0);

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "??3@YAXPAX@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void FreeMemory(void* p0);

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "??0exception@std@@QAE@ABQBD@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe std.exception* ConstructException(std.exception* p0, std.exception* p1);

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "??1exception@std@@UAE@XZ", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyException(std.exception* p0);

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__FrameUnwindFilter", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "??0runtime_error@std@@QAE@QBD@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe std.StdStringRep* ConstructRuntimeError(std.StdStringRep* p0, sbyte* p1);

    [DllImport("UFIOWrap.vcxitraits.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "??4CString@ATL@@QAEAAV01@PBD@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe ATL.NativeObject* AssignString(ATL.NativeObject* p0, char* p1);

    [DllImport("UFIOWrap.vcxitraits.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "?AfxGetStringManager@ATL@@YGPAUIAtlStringMgr@1@XZ", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe ATL.IAtlStringMgr* AfxGetStringManager();

    [DllImport("UFIOWrap.vcxitraits.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "???0CStringData@ATL@@QAE@PAUIAtlStringMgr@1@@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe ATL.CStringRef* InitStringData(ATL.CStringRef* p0, ATL.IAtlStringMgr* p1);

    /// <summary>
    /// This overload and the next bind the same entry point; the second adds a sbyte** argument.
    /// </summary>
    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "??0exception@std@@QAE@ABV01@@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe std.exception* ConstructException(std.exception* p0);

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "??0exception@std@@QAE@ABV01@@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe std.exception* ConstructException(std.exception* p0, sbyte** p1);

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "?what@exception@std@@UBEPBDXZ", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe sbyte* GetExceptionText(std.exception* p0);

    /// <summary>
    /// The list cursor helpers call this when a cursor has no owning list, belongs to a different
    /// list than the cursor it is compared with, or sits on the sentinel.
    /// </summary>
    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_invalid_parameter_noinfo", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void _invalid_parameter_noinfo();

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "_CxxThrowException", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxUnregisterExceptionObject", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxQueryExceptionSize", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int __CxxQueryExceptionSize();

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxDetectRethrow", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int __CxxDetectRethrow(void* p0);

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxRegisterExceptionObject", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxExceptionFilter", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [DllImport("UFIOWrap.vcxitraits.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "??$?YA?AVCString@ATL@@ABV01@0@z@YA?AVCString@ATL@@ABV01@0@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe ATL.NativeObject* ConstructString(ATL.NativeObject* p0, ATL.NativeObject* p1);

    /// <summary>
    /// GetFileFormatNoEx pairs each read of a format-info block with GlobalLock and this call
    /// before freeing the block.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GlobalUnlock", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GlobalUnlock(void* p0);

    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GlobalLock", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* GlobalLock(void* p0);

    [DllImport("UFIOWrap.vcxitraits.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "?Release@CStringData@ATL@@QAEXXZ", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ReleaseStringData(ATL.CStringRef* p0);

    [DllImport("UFIOWrap.vcxitraits.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "?Empty@CString@ATL@@QAEXXZ", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void EmptyString(ATL.NativeObject* p0);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?u32FileFreeFileData@@YMXPAX@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void u32FileFreeFileData(void* p0);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?ufFileGetFileData@@YIPAXQBD0@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* ufFileGetFileData(sbyte* p0, sbyte* p1);

    [DllImport("UFIOWrap.vcxitraits.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "??0CString@ATL@@QAE@XZ", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe ATL.NativeObject* ConstructString(ATL.NativeObject* p0);

    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "WritePrivateProfileStringA", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int WritePrivateProfileStringA(sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3);

    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetPrivateProfileIntA", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe uint GetPrivateProfileIntA(sbyte* p0, sbyte* p1, int p2, sbyte* p3);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?u32GetValvozaIniFileName@@YMHPADI@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int u32GetValvozaIniFileName(sbyte* p0, uint p1);

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "strcpy_s", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int strcpy_s(sbyte* p0, uint p1, sbyte* p2);

    [DllImport("GDI32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "DeleteDC", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int DeleteDC(HDC__* p0);

    [DllImport("GDI32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetDeviceCaps", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetDeviceCaps(HDC__* p0, int p1);

    [DllImport("GDI32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "CreateICA", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe HDC__* CreateICA(sbyte* p0, sbyte* p1, sbyte* p2, _devicemodeA* p3);

    /// <summary>
    /// FreeBMP and DeletePalette release GDI objects through this and null their slot afterwards.
    /// </summary>
    [DllImport("GDI32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "DeleteObject", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int DeleteObject(void* p0);

    [DllImport("GDI32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "CreatePalette", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe HPALETTE__* CreatePalette(tagLOGPALETTE* p0);

    /// <summary>
    /// MulDiv multiplies with a 64-bit intermediate and rounds the quotient. FitSize relies on that
    /// to scale one side without the product overflowing an int.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "MulDiv", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int MulDiv(int p0, int p1, int p2);

    [DllImport("GDI32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetPaletteEntries", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe uint GetPaletteEntries(HPALETTE__* p0, uint p1, uint p2, tagPALETTEENTRY* p3);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?ufFileGetFormatID@@YMHQAD@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int ufFileGetFormatID(sbyte* p0);

    /// <summary>
    /// FreeDIB and GetFileFormatNoEx release global memory blocks through this.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GlobalFree", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* GlobalFree(void* p0);

    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GlobalHandle", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* GlobalHandle(void* p0);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?vcResample@@YAHHQAD0PAUtagBITMAPINFOHEADER@@0HHH@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int vcResample(int p0, sbyte* p1, tagBITMAPINFOHEADER* p2, sbyte* p3, int p4, int p5, int p6);

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "memcpy", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* memcpy(void* p0, void* p1, uint p2);

    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GlobalAlloc", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* GlobalAlloc(uint p0, uint p1);

    /// <summary>
    /// dib_Prepare clears the 40-byte header with this before filling it.
    /// </summary>
    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "memset", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* memset(void* p0, int p1, uint p2);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?ufFileGetPreviewMem@@YIHPAXPAU_PreviewInfo@@HPAEUtagSIZE@@@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int ufFileGetPreviewMem(void* p0, _PreviewInfo* p1, int p2, byte* p3, tagSIZE p4);

    [DllImport("UFIOWrap.vcxitraits.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "??4CString@ATL@@QAEAAV01@ABV01@@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe ATL.NativeObject* AssignString(ATL.NativeObject* p0, ATL.NativeObject* p1);

    /// <summary>
    /// StringEquals treats a zero result from this comparison as equality.
    /// </summary>
    [DllImport("UFIOWrap.vcxitraits.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "?Compare@CString@ATL@@QBEHPBD@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CompareText(ATL.NativeObject* p0, sbyte* p1);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?buf32Alloc@@YAHPAPAXHHHHH@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int buf32Alloc(void** p0, int p1, int p2, int p3, int p4, int p5);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?buf32Unlock@@YAHPAX@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int buf32Unlock(void* p0);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?buf32Line@@YAHPAXHHPAE@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int buf32Line(void* p0, int p1, int p2, byte* p3);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?buf32Lock@@YAHPAXHPAPAE@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int buf32Lock(void* p0, int p1, byte** p2);

    /// <summary>
    /// The Load and Get helpers treat a zero result from this and the other cvt32 conversion
    /// bindings as failure.
    /// </summary>
    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?cvt32DDBToBuf@@YAHPAXPAPAXPAUHPALETTE__@@@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int cvt32DDBToBuf(void* p0, void** p1, HPALETTE__* p2);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?cvt32BufToDDB@@YAHPAXPAPAXPAUHPALETTE__@@@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int cvt32BufToDDB(void* p0, void** p1, HPALETTE__* p2);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?buf32GetInfo@@YAHPAXPAUBUFINFO@@@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int buf32GetInfo(void* p0, BUFINFO* p1);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?cvt32DIBToBuf@@YAHPAXPAPAXPAPAUHPALETTE__@@PAHPAUDSAIK32PCB@@@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int cvt32DIBToBuf(void* p0, void** p1, HPALETTE__** p2, int* p3, DSAIK32PCB* p4);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?cvt32BufToDIB@@YAHPAXPAPAXPAUHPALETTE__@@PAUDSAIK32PCB@@@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int cvt32BufToDIB(void* p0, void** p1, HPALETTE__* p2, DSAIK32PCB* p3);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?buf32GetMem@@YAHPAXHHHHPAE@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int buf32GetMem(void* p0, int p1, int p2, int p3, int p4, byte* p5);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?buf32DupBuf@@YAHPAXPAPAX@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int buf32DupBuf(void* p0, void** p1);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?u32BufferResampleEx@@YAHPAUDSRESIZE@@PAXPAPAXPAUDSAIK32PCB@@PAUHPALETTE__@@H@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int u32BufferResampleEx(DSRESIZE* p0, void* p1, void** p2, DSAIK32PCB* p3, HPALETTE__* p4, int p5);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?gfnConvertDataType@@YAHPAPAXPAPAUHPALETTE__@@HH@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int gfnConvertDataType(void** p0, HPALETTE__** p1, int p2, int p3);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?buf32GetWHU@@YAHPAXPAH11@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int buf32GetWHU(void* p0, int* p1, int* p2, int* p3);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?ufFileGetProperty@@YAHPAXPAPAX@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int ufFileGetProperty(void* p0, void** p1);

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "?ThrowOsError@CException@@QAEXJ@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ThrowOsError(CException* p0);

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "?Rename@CFile@@SGXPBD0@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void RenameFile(sbyte* p0, CFileStatus* p1);

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "?GetStatus@CFile@@SGHPBDAAUCFileStatus@@@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetFileStatus(sbyte* p0, CFileStatus* p1);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?u32FileIsDSCRawDataFile@@YMHQAD@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int u32FileIsDSCRawDataFile(sbyte* p0);

    /// <summary>
    /// FreeAIK calls this only for a non-null slot and nulls the slot afterwards.
    /// </summary>
    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?buf32Free@@YAHPAX@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int buf32Free(void* p0);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?ufIsFileExist@@YAHPAD@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int ufIsFileExist(sbyte* p0);

    [DllImport("UFIOWrap.vcxitraits.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "?GetString@CString@ATL@@QBEPADXZ", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe sbyte* GetStringText(ATL.CStringRef* p0);

    [DllImport("UFIOWrap.vcxitraits.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "??4CString@ATL@@QAEAAV01@PAD@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe ATL.NativeObject* AssignString(ATL.NativeObject* p0, sbyte* p1);

    [DllImport("UFIOWrap.vcxitraits.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "?GetLength@CString@ATL@@QBEHXZ", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetStringLength(ATL.CStringRef* p0);

    /// <summary>
    /// AppendBuffer passes a fixed destination capacity of 260 to this, as CopyBuffer does for
    /// strcpy_s.
    /// </summary>
    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "strcat_s", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int strcat_s(sbyte* p0, uint p1, sbyte* p2);

    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "lstrcmpiA", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int lstrcmpiA(sbyte* p0, sbyte* p1);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?u32TxSimpleRotate@@YAHPAXPAPAXHPAUDSAIK32PCB@@@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int u32TxSimpleRotate(void* p0, void** p1, int p2, DSAIK32PCB* p3);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?u32TxFlip@@YAHPAXPAPAXHPAUDSAIK32PCB@@@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int u32TxFlip(void* p0, void** p1, int p2, DSAIK32PCB* p3);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?uExifSaveFile@@YAHPAXPAD@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int uExifSaveFile(void* p0, sbyte* p1);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?uExifSetTag@@YAHPAXHPAU_exiftagdata@@H@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int uExifSetTag(void* p0, int p1, EXIF_TAG_DATA* p2, int p3);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?RawExifCloseFile@@YIXPAX@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void RawExifCloseFile(void* p0);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?GetRawTagData@@YIHPAXIPAE@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetRawTagData(void* p0, uint p1, byte** p2);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?GetTypeBytes@@YIII@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern uint GetTypeBytes(uint p0);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?EMALLOC@@YAPAXI@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* AllocateMemory(uint p0);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?GetRawTagInfo@@YIHPAXIPADPAI1@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetRawTagInfo(void* p0, uint p1, sbyte* p2, uint* p3, uint* p4);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?RawExifReadFile@@YIPAXQAD@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* RawExifReadFile(sbyte* p0);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?uExifDestroy@@YAXPAX@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void uExifDestroy(void* p0);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?uExifGetTag@@YAHPAXHPAU_exiftagdata@@H@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int uExifGetTag(void* p0, int p1, EXIF_TAG_DATA* p2, int p3);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?uExifIsExifExist@@YAHPAX@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int uExifIsExifExist(void* p0);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?uExifLoadFile@@YAPAXPAD@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* uExifLoadFile(sbyte* p0);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?u32FileGetFormatID@@YMHQAD0@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int u32FileGetFormatID(sbyte* p0, sbyte* p1);

    [DllImport("UFIOWrap.vcxitraits.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "?Preallocate@CString@ATL@@QAEXH@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void PreallocateString(ATL.CStringRef* p0, int p1);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?ufdAddSlash@@YXPAD@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ufdAddSlash(sbyte* p0);

    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetWindowsDirectoryA", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe uint GetWindowsDirectoryA(sbyte* p0, uint p1);

    /// <summary>
    /// _tcschr forwards to this multibyte-aware search, which steps over double-byte characters of
    /// the current code page.
    /// </summary>
    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_mbschr", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe byte* _mbschr(byte* p0, uint p1);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?buf32CellUnlock@@YAHPAXH@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int buf32CellUnlock(void* p0, int p1);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?mem32ByteToBit@@YAHPADPAEHI@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int mem32ByteToBit(sbyte* p0, sbyte* p1, int p2, uint p3);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?i32Merge@@YAHPAE00HHHH@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int i32Merge(byte* p0, byte* p1, byte* p2, byte* p3, int p4, int p5, int p6, int p7);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?mem32BitToByte@@YAHPADPAEI@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int mem32BitToByte(sbyte* p0, sbyte* p1, uint p2);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?buf32GetMemWithBC@@YAHPAXHHHHPAE1@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int buf32GetMemWithBC(void* p0, int p1, int p2, int p3, int p4, byte* p5, byte* p6);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?buf32CellLock@@YAHPAXHPAPAEPAUCELLINFO@@@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int buf32CellLock(void* p0, int p1, byte** p2, CELLINFO* p3);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?disp32PalDuplicate@@YAPAUHPALETTE__@@PAU1@@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe HPALETTE__* disp32PalDuplicate(HPALETTE__* p0);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?buf32MergeMem@@YAHPAXHH0HHH@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int buf32MergeMem(void* p0, int p1, int p2, byte* p3, int p4, int p5);

    [DllImport("MSVCR120_CLR0400.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "strcmp", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int strcmp(sbyte* p0, sbyte* p1);

    /// <summary>
    /// GetFileFormatNoEx asks this for each index from 1 through the count from
    /// ufFileGetFileFmtNum, and frees each returned block itself.
    /// </summary>
    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?ufFileGetFormatInfo@@YAPAXH@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* ufFileGetFormatInfo(int p0);

    [DllImport("UFIOWrap.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?ufFileGetFileFmtNum@@YAHXZ", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int ufFileGetFileFmtNum();

    [DllImport("UFIOWrap.vcxitraits.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "?GetBuffer@CString@ATL@@QAEPADH@Z", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe sbyte* GetStringBuffer(ATL.CStringRef* p0, int p1);


    /// <summary>
    /// Returns false only when __native_dllmain_reason is 0 or 1 and __native_vcclrit_reason equals
    /// uint.MaxValue. For example, reasons 1 and uint.MaxValue give false. A dllmain reason of
    /// uint.MaxValue or 2 gives true whatever the other field holds.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSafeForManagedCode()
    {
      return __native_dllmain_reason == uint.MaxValue || __native_vcclrit_reason != uint.MaxValue || (__native_dllmain_reason != 1U && __native_dllmain_reason != 0U);
    }

    /// <summary>
    /// Ignores cookie and always returns 0. The KeepAlive call touches no shared state.
    /// </summary>
    internal static unsafe int NoOpDomainCallback(void* cookie)
    {
      GC.KeepAlive((object)int.MaxValue);
      return 0;
    }

    /// <summary>
    /// &amp;&amp; binds tighter than ||. So this is true when fx() holds with ca false, or when
    /// fy() holds with cc false and __native_startup_state zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsInitialization()
    {
      return fx() && !ca || fy() && !cc && (int)__native_startup_state == 0;
    }

    /// <summary>
    /// The reset methods that follow each restore one static to zero or its default value and touch
    /// nothing else.
    /// </summary>
    internal static void ResetUnloadEnabled()
    {
      unloadEnabled = 0;
    }

    internal static void ResetExitGuard()
    {
      exitGuard = 0;
    }

    internal static void ResetBusy()
    {
      busy = false;
    }

    internal static void ResetRenderState()
    {
      renderState = default(b.Progress.State);
    }

    internal static void ResetSaveState()
    {
      saveState = default(b.Progress.State);
    }

    internal static void ResetDecodeState()
    {
      decodeState = default(b.Progress.State);
    }

    internal static void ResetLoadState()
    {
      loadState = default(b.Progress.State);
    }

    /// <summary>
    /// Stores its failure text in the support block's handle slot before calling ga(). A caller
    /// that reports failures through GetHandleSlotText on the same block, as Initialize does, then
    /// shows this text.
    /// </summary>
    internal static unsafe void InitializeDefaultAppDomain(b.LanguageSupport* support)
    {
      SetHandleSlotText((GcHandleSlot*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
      ga();
    }

    /// <summary>
    /// Sets its own failure text first, then registers DomainUnload. If registration throws, the
    /// text left in the slot names this step.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void InitializeUninitializer(b.LanguageSupport* support)
    {
      SetHandleSlotText((GcHandleSlot*)support, "The C++ module failed to load during registration for the unload events.\n");
      RegisterModuleUninitializer(new EventHandler(DomainUnload));
    }

    /// <summary>
    /// Cleanup goes through this wrapper; DomainUnload calls _app_exit_callback directly.
    /// </summary>
    internal static void RunAppExitCallback()
    {
      _app_exit_callback();
    }

    /// <summary>
    /// Runs _exit_callback, then clears ca and cc. _cexit runs only while cg is set. Clearing cg
    /// and resetting __native_startup_state together keeps a later call from running _cexit again.
    /// The cookie is ignored and the result is always 0.
    /// </summary>
    internal static unsafe int UninitializeDefaultDomain(void* cookie)
    {
      _exit_callback();
      ca = false;
      if (cg)
      {
        _cexit();
        __native_startup_state = default(__enative_startup_state);
        cg = false;
      }
      cc = false;
      return 0;
    }

    /// <summary>
    /// Acts only when unloadEnabled is nonzero, and the Interlocked.Exchange lets just the first
    /// caller through. The decrement result is captured before _app_exit_callback runs, and gr()
    /// follows only if cd reached 0. With cd at 2 this handler leaves it at 1 and skips gr(); with
    /// cd at 1 it reaches 0 and gr() runs after the callback.
    /// </summary>
    [PrePrepareMethod]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void DomainUnload(object source, EventArgs arguments)
    {
      if (unloadEnabled != 0 && Interlocked.Exchange(ref exitGuard, 1) == 0)
      {
        bool lastUnload = Interlocked.Decrement(ref cd) == 0;
        _app_exit_callback();
        if (lastUnload)
          gr();
      }
    }

    /// <summary>
    /// Undoes the count taken by Initialize: it decrements cd, runs the app exit callback, and
    /// calls gr() when the count reaches 0. Any throw here is reported together with innerException
    /// through ThrowNestedModuleLoadException, so neither the load failure nor the cleanup failure
    /// is dropped. The second catch covers throws that are not System.Exception and passes null for
    /// them.
    /// </summary>
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void Cleanup(b.LanguageSupport* support, Exception innerException)
    {
      try
      {
        bool lastUnload = Interlocked.Decrement(ref cd) == 0;
        RunAppExitCallback();
        if (lastUnload)
          gr();
      }
      catch (Exception exception)
      {
        ThrowNestedModuleLoadException(innerException, exception);
      }
      catch
      {
        ThrowNestedModuleLoadException(innerException, null);
      }
    }

    /// <summary>
    /// Sets a generic failure text, takes one count on cd, then calls go(support). On any throw, it
    /// gives the count back through Cleanup, but only if the increment happened. It then raises a
    /// module load exception with whatever text is in the handle slot at that moment. A later step
    /// may have replaced that text with a more specific message.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal static unsafe void Initialize(b.LanguageSupport* support)
    {
      // Records whether cd was incremented, so the catch blocks never decrement a count they did
      // not take.
      bool counted = false;
      RuntimeHelpers.PrepareConstrainedRegions();
      try
      {
        SetHandleSlotText((GcHandleSlot*)support, "The C++ module failed to load.\n");
        // The increment and the flag sit in the finally of an empty try inside a constrained
        // region. A thread abort therefore cannot land between them and leave cd raised with
        // counted still false.
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
        }
        finally
        {
          Interlocked.Increment(ref cd);
          counted = true;
        }
        // go runs only after the count is taken, so any throw from it reaches a catch with counted
        // already true.
        go(support);
      }
      catch (Exception exception)
      {
        if (counted)
          Cleanup(support, exception);
        ThrowModuleLoadException(GetHandleSlotText((GcHandleSlot*)support), exception);
      }
      catch
      {
        // This catch handles throws that are not System.Exception. They are reported with a null
        // inner exception after the same conditional cleanup.
        if (counted)
          Cleanup(support, null);
        ThrowModuleLoadException(GetHandleSlotText((GcHandleSlot*)support), (Exception)null);
      }
    }

    /// <summary>
    /// Gives the support block its GCHandle. DestructLanguageSupport frees it, and the
    /// SetHandleSlotText and GetHandleSlotText calls in between need that handle to exist.
    /// </summary>
    internal static unsafe b.LanguageSupport* ConstructLanguageSupport(b.LanguageSupport* support)
    {
      AllocateHandleSlot((GcHandleSlot*)support);
      return support;
    }

    internal static unsafe void DestructLanguageSupport(b.LanguageSupport* support)
    {
      FreeHandleSlot((GcHandleSlot*)support);
    }

    /// <summary>
    /// GCHandle.Alloc(null) creates a normal handle with no target yet. Its value is stored as a
    /// 32-bit int in the first four bytes of the slot, and FreeHandleSlot, SetHandleSlotText and
    /// GetHandleSlotText read it back the same way.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe GcHandleSlot* AllocateHandleSlot(GcHandleSlot* slot)
    {
      IntPtr handle = (IntPtr)GCHandle.Alloc((object)null);
      *(int*)slot = (int)handle.ToPointer();
      return slot;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the stored int, frees it and zeroes the slot, so the slot no
    /// longer names a live handle.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void FreeHandleSlot(GcHandleSlot* slot)
    {
      GCHandle gcHandle = (GCHandle)new IntPtr(*(int*)slot);
      gcHandle.Free();
      *(int*)slot = 0;
    }

    /// <summary>
    /// Retargets the existing handle to the string without allocating a new handle. It returns the
    /// slot so calls can be chained.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe GcHandleSlot* SetHandleSlotText(GcHandleSlot* slot, string value)
    {
      GCHandle gcHandle = (GCHandle)new IntPtr(*(int*)slot);
      gcHandle.Target = (object)value;
      return slot;
    }

    /// <summary>
    /// Returns the current target as a string. A slot that was never given text yields null.
    /// </summary>
    internal static unsafe string GetHandleSlotText(GcHandleSlot* slot)
    {
      return (string)((GCHandle)new IntPtr(*(int*)slot)).Target;
    }

    /// <summary>
    /// Returns the GCHandle boxed as ValueType, so an unset handleSlot can be reported as null.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe ValueType GetDomainHandle()
    {
      if (handleSlot == null)
        return (ValueType)null;
      return (ValueType)GCHandle.FromIntPtr(new IntPtr(handleSlot));
    }

    /// <summary>
    /// Reports whether hd() yields an object. AddLockRef, EnterLock and ExitLock all test this
    /// before doing anything else.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLockInitialized()
    {
      return hd() != null;
    }

    /// <summary>
    /// When IsLockInitialized is false, it creates a new object, clears handleSlot, hands the
    /// object to hc and restarts lockDepth at 0. Every call then adds one, so after that first call
    /// lockDepth is 1.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void AddLockRef()
    {
      if (!IsLockInitialized())
      {
        object lockObject = new object();
        handleSlot = null;
        hc(lockObject);
        lockDepth = 0;
      }
      lockDepth = lockDepth + 1;
    }

    /// <summary>
    /// Enters the monitor on hd() only when that object exists, and returns whether it did. The
    /// caller thus knows whether a matching ExitLock is owed.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EnterLock()
    {
      bool entered = false;
      if (IsLockInitialized())
      {
        Monitor.Enter(hd());
        entered = true;
      }
      return entered;
    }

    /// <summary>
    /// Returns false without touching any monitor when hd() yields null. When it does exit, the
    /// calling thread must hold that monitor, or Monitor.Exit throws SynchronizationLockException.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ExitLock()
    {
      bool exited = false;
      if (IsLockInitialized())
      {
        Monitor.Exit(hd());
        exited = true;
      }
      return exited;
    }

    /// <summary>
    /// Takes a reference with AddLockRef and reports whether the lock object now exists. Each call
    /// leaves lockDepth one higher, whatever it returns, so each needs a matching ReleaseLockRef.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool InitializeLock()
    {
      AddLockRef();
      return IsLockInitialized();
    }

    /// <summary>
    /// For example, two AddLockRef calls leave lockDepth at 2. The first release brings it to 1 and
    /// returns; the second reaches 0 and calls he().
    /// </summary>
    [DebuggerStepThrough]
    internal static void ReleaseLockRef()
    {
      lockDepth = lockDepth - 1;
      if (lockDepth != 0)
        return;
      he();
    }

    /// <summary>
    /// Only when InitializeLock reports a lock does it allocate a 128-byte block. It stores the
    /// encoded address in cl, copies the same value to cm so begin equals end, sets ck to 32 (128
    /// bytes over 4-byte pointers) and returns 1. Otherwise it returns 0 with nothing allocated.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
      bool expected = true;
      int result = 0;
      if (InitializeLock() == expected)
      {
        IntPtr memory = Marshal.AllocHGlobal(128);
        cl = (delegate*<void>*)_encode_pointer(memory.ToPointer());
        cm = cl;
        ck = 32U;
        result = 1;
      }
      return result;
    }

    /// <summary>
    /// Follows the same steps as _initatexit_m for the app-domain exit list fields. It returns 1
    /// whatever InitializeLock reports, and leaves those fields unchanged when it reports false.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
      bool expected = true;
      if (InitializeLock() == expected)
      {
        IntPtr memory = Marshal.AllocHGlobal(128);
        __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(memory.ToPointer());
        __onexitend_app_domain = __onexitbegin_app_domain;
        __exit_list_size_app_domain = 32U;
      }
      return 1;
    }

    /// <summary>
    /// Reads the message through GetErrorText from the object located 12 bytes into error.
    /// </summary>
    internal static unsafe sbyte* GetLogicErrorText(std.logic_error* error)
    {
      return GetErrorText((std.StdStringRep*)((byte*)error + 12));
    }

    /// <summary>
    /// Finds the module that defines b.ThisModule. ResolveFunctionPointer resolves its tokens
    /// against this module.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
      return typeof(b.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// The pointer argument is never called. Its numeric value is cast to an int and used as a
    /// metadata token, resolved to a method in this module, and returned as that method's native
    /// entry point. A value that is not a method token of this module makes ResolveMethodHandle
    /// throw.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
    {
      ModuleHandle module = GetThisModuleHandle();
      RuntimeMethodHandle method = module.ResolveMethodHandle((int)(void*)methodToken);
      IntPtr pointer = method.GetFunctionPointer();
      return (delegate*<void*>)pointer.ToPointer();
    }

    internal static unsafe UFIOWrap.IDList* ConstructIdList(UFIOWrap.IDList* list)
    {
      hz((std.NodeList*)list);
      return list;
    }

    /// <summary>
    /// The list keeps its sentinel node pointer at offset 20, and begin is the sentinel's next
    /// node. For an empty list, where the sentinel points at itself, begin and end compare equal.
    /// </summary>
    internal static unsafe NodeListIterator* ListBegin(std.NodeList* list, NodeListIterator* result)
    {
      ConstructIterator(result, *NextNode(*(ListNode**)((byte*)list + 20)), list);
      return result;
    }

    /// <summary>
    /// End is the sentinel itself, which CursorValue and CursorIncrement refuse to dereference or
    /// step past.
    /// </summary>
    internal static unsafe NodeListIterator* ListEnd(std.NodeList* list, NodeListIterator* result)
    {
      ConstructIterator(result, *(ListNode**)((byte*)list + 20), list);
      return result;
    }

    /// <summary>
    /// Builds a cursor with no owning list and a null node. CursorValue, CursorIncrement and
    /// CursorEquals reject it until a list is adopted.
    /// </summary>
    internal static unsafe NodeListIterator* ConstructIterator(NodeListIterator* iterator)
    {
      ConstructCursor((NodeListCursor*)iterator);
      return iterator;
    }

    internal static unsafe int** IteratorValue(NodeListIterator* iterator)
    {
      return CursorValue((NodeListCursor*)iterator);
    }

    internal static unsafe NodeListIterator* IteratorIncrement(NodeListIterator* iterator)
    {
      CursorIncrement((NodeListCursor*)iterator);
      return iterator;
    }

    /// <summary>
    /// Inverts CursorEquals, so it inherits that method's checks that both cursors belong to the
    /// same list.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(NodeListCursor* left, NodeListCursor* right)
    {
      int result;
      if (!CursorEquals(left, right))
      {
        result = 1;
      }
      else
      {
        result = 0;
      }
      bool flag = result != 0;
      return flag;
    }

    /// <summary>
    /// Forwards through DestroyListContainer and DestroyListNodes to iw. Each step only
    /// reinterprets the pointer type.
    /// </summary>
    internal static unsafe void DestroyListStorage(std.an* list)
    {
      DestroyListContainer((std.ao*)list);
    }

    internal static unsafe void DestroyListContainer(std.ao* list)
    {
      DestroyListNodes((std.ListNodeBase*)list);
    }

    internal static unsafe void DestroyListNodes(std.ListNodeBase* list)
    {
      iw((std.aq*)list);
    }

    /// <summary>
    /// Node layout used by every list helper: next pointer at offset 0, previous at 4, stored value
    /// at 8. This returns the address of the next field, so callers can both read and rewrite it.
    /// </summary>
    internal static unsafe ListNode** NextNode(ListNode* node)
    {
      return (ListNode**)node;
    }

    /// <summary>
    /// ClearList has to run first: it frees every element and leaves the sentinel linked to itself.
    /// The sentinel's next and previous fields then go through the pointer destructor, and the
    /// sentinel is freed. The field at offset 20 is nulled so it no longer points at freed memory.
    /// </summary>
    internal static unsafe void DestroyList(std.NodeList* list)
    {
      ClearList(list);
      DestroyNodePointer((std.aw*)((byte*)list + 12), NextNode(*(ListNode**)((byte*)list + 20)));
      DestroyNodePointer((std.aw*)((byte*)list + 12), PrevNode(*(ListNode**)((byte*)list + 20)));
      FreeNode((std.av*)((byte*)list + 8), *(ListNode**)((byte*)list + 20), 1U);
      *(ListNode**)((byte*)list + 20) = null;
    }

    /// <summary>
    /// The allocator holds no state, so construction and assignment return the object unchanged.
    /// </summary>
    internal static unsafe std.NativeAssignable* InitAssignable(std.NativeAssignable* value)
    {
      return value;
    }

    internal static unsafe std.NativeAssignable* AssignAssignable(std.NativeAssignable* value, std.NativeAssignable* other)
    {
      return value;
    }

    internal static unsafe NodeListIterator* ConstructIterator(NodeListIterator* iterator, ListNode* node, std.NodeList* list)
    {
      ConstructCursor((NodeListCursor*)iterator, node, list);
      return iterator;
    }

    /// <summary>
    /// Clears the owner word through InitIteratorBase and sets the node at offset 4 to null.
    /// </summary>
    internal static unsafe NodeListCursor* ConstructCursor(NodeListCursor* cursor)
    {
      InitIteratorBase((std.ar*)cursor);
      *(ListNode**)((byte*)cursor + 4) = null;
      return cursor;
    }

    /// <summary>
    /// Rejects a cursor with no owner, or one whose node equals the sentinel pointer read 20 bytes
    /// into the object kr returns. It then returns the address of the node's value field.
    /// </summary>
    internal static unsafe int** CursorValue(NodeListCursor* cursor)
    {
      if (!HasContainer((std._Iterator_base_aux*)cursor))
        _invalid_parameter_noinfo();
      if (*(ListNode**)((byte*)cursor + 4) == *(ListNode**)((byte*)kr((std._Iterator_base_aux*)cursor) + 20))
        _invalid_parameter_noinfo();
      return NodeValue(*(ListNode**)((byte*)cursor + 4));
    }

    /// <summary>
    /// Makes the same two checks as CursorValue, then follows the node's next pointer. Stepping
    /// from the last element lands on the sentinel, which is end.
    /// </summary>
    internal static unsafe NodeListCursor* CursorIncrement(NodeListCursor* cursor)
    {
      if (!HasContainer((std._Iterator_base_aux*)cursor))
        _invalid_parameter_noinfo();
      if (*(ListNode**)((byte*)cursor + 4) == *(ListNode**)((byte*)kr((std._Iterator_base_aux*)cursor) + 20))
        _invalid_parameter_noinfo();
      *(ListNode**)((byte*)cursor + 4) = *NextNode(*(ListNode**)((byte*)cursor + 4));
      return cursor;
    }

    /// <summary>
    /// Checks that the first cursor has an owner and that both share it, reporting through
    /// _invalid_parameter_noinfo otherwise. Only then are the node pointers compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CursorEquals(NodeListCursor* cursor, NodeListCursor* other)
    {
      if (!HasContainer((std._Iterator_base_aux*)cursor) || !SameContainer((std._Iterator_base_aux*)cursor, (std._Iterator_base_aux*)other))
        _invalid_parameter_noinfo();
      int result;
      if (*(ListNode**)((byte*)cursor + 4) == *(ListNode**)((byte*)other + 4))
      {
        result = 1;
      }
      else
      {
        result = 0;
      }
      bool flag = result != 0;
      return flag;
    }

    /// <summary>
    /// Both init helpers end in ResetIteratorBase, which zeroes the owner word.
    /// </summary>
    internal static unsafe std.ar* InitIteratorBase(std.ar* iterator)
    {
      InitIteratorAux((std.at*)iterator);
      return iterator;
    }

    internal static unsafe std.at* InitIteratorAux(std.at* iterator)
    {
      ResetIteratorBase((std._Iterator_base_aux*)iterator);
      return iterator;
    }

    internal static unsafe ListNode** PrevNode(ListNode* node)
    {
      return (ListNode**)((byte*)node + 4);
    }

    internal static unsafe int** NodeValue(ListNode* node)
    {
      return (int**)((byte*)node + 8);
    }

    /// <summary>
    /// Detaches everything first: the sentinel's next and previous are pointed back at the
    /// sentinel, and the count at offset 24 is zeroed. The saved chain is then walked until it
    /// returns to the sentinel. An empty list starts with node equal to the sentinel and frees
    /// nothing.
    /// </summary>
    internal static unsafe void ClearList(std.NodeList* list)
    {
      // The first element is saved before the sentinel is relinked, because relinking removes the
      // only path into the chain.
      ListNode* node = *NextNode(*(ListNode**)((byte*)list + 20));
      *NextNode(*(ListNode**)((byte*)list + 20)) = *(ListNode**)((byte*)list + 20);
      *PrevNode(*(ListNode**)((byte*)list + 20)) = *(ListNode**)((byte*)list + 20);
      *(int*)((byte*)list + 24) = 0;
      while (node != *(ListNode**)((byte*)list + 20))
      {
        ListNode* next = *NextNode(node);
        // next was read before this point, because the node's memory is gone once FreeNode
        // returns. DestroyNode does nothing for these int* values.
        DestroyNode((std.av*)((byte*)list + 8), node);
        FreeNode((std.av*)((byte*)list + 8), node, 1U);
        node = next;
      }
    }

    /// <summary>
    /// The count argument is ignored, and the memory goes back through delete.
    /// </summary>
    internal static unsafe void FreeAuxContainer(std.au* allocator, std._Aux_cont* _Ptr, uint count)
    {
      delete((void*)_Ptr);
    }

    internal static unsafe void FreeNode(std.av* allocator, ListNode* _Ptr, uint count)
    {
      delete((void*)_Ptr);
    }

    internal static unsafe ListNode* AllocateNode(std.av* allocator, uint _Count)
    {
      return ka(_Count, null);
    }

    /// <summary>
    /// Node destruction does nothing, so a node needs no cleanup beyond FreeNode.
    /// </summary>
    internal static unsafe void DestroyNode(std.av* allocator, ListNode* _Ptr)
    {
      DestroyNodeAt(_Ptr);
    }

    internal static unsafe void ConstructNodePointer(std.aw* allocator, ListNode** _Ptr, ListNode** _Val)
    {
      ConstructNodeAt(_Ptr, _Val);
    }

    internal static unsafe void DestroyNodePointer(std.aw* allocator, ListNode** _Ptr)
    {
      DestroyNodePointerAt(_Ptr);
    }

    /// <summary>
    /// Stores the node, requires a non-null list, then copies the list's first word as the owner,
    /// so SameContainer can match cursors of one list.
    /// </summary>
    internal static unsafe NodeListCursor* ConstructCursor(NodeListCursor* cursor, ListNode* _Pnode, std.NodeList* _Plist)
    {
      InitIteratorBase((std.ar*)cursor);
      *(ListNode**)((byte*)cursor + 4) = _Pnode;
      if (_Plist == null)
        _invalid_parameter_noinfo();
      AdoptContainer((std._Iterator_base_aux*)cursor, (std._Container_base_aux*)_Plist);
      return cursor;
    }

    internal static unsafe ListNode* CursorNode(NodeListCursor* cursor)
    {
      return *(ListNode**)((byte*)cursor + 4);
    }

    /// <summary>
    /// The allocator at offset 16 supplies the limit described at MaxSize.
    /// </summary>
    internal static unsafe uint ListMaxSize(std.NodeList* list)
    {
      return MaxSize((std.NativeAssignable*)((byte*)list + 16));
    }

    internal static unsafe void ConstructValue(std.NativeAssignable* allocator, int** _Ptr, int** _Val)
    {
      ConstructValueAt(_Ptr, _Val);
    }

    /// <summary>
    /// 1073741823 is uint.MaxValue / 4 rounded down, the most 4-byte elements a 32-bit byte count
    /// can cover. The conditional returns it because it is nonzero, and would fall to 1 only for a
    /// zero limit.
    /// </summary>
    internal static unsafe uint MaxSize(std.NativeAssignable* allocator)
    {
      uint limit = 1073741823U;
      return 0U < limit ? limit : 1U;
    }

    internal static unsafe std._Aux_cont* AllocateAuxContainer(std.au* allocator, uint _Count)
    {
      return kh(_Count, null);
    }

    internal static unsafe std.aw* CopyNodePointerAllocator(std.aw* allocator, std.NativeAssignable* other)
    {
      return allocator;
    }

    internal static unsafe void DestroyNodeAt(ListNode* _Ptr)
    {
    }

    internal static unsafe void ConstructNodeAt(ListNode** _Ptr, ListNode** _Val)
    {
      void* where = (void*)_Ptr;
      ListNode** slot = (ListNode**)@new((uint)4, where);
      if (slot != null)
        *slot = *_Val;
    }

    internal static unsafe void DestroyNodePointerAt(ListNode** _Ptr)
    {
    }

    internal static unsafe std.av* CopyNodeAllocator(std.av* allocator, std.NativeAssignable* other)
    {
      return allocator;
    }

    /// <summary>
    /// Performs the same placement copy as ConstructNodeAt, for the int* value stored in a node.
    /// </summary>
    internal static unsafe void ConstructValueAt(int** _Ptr, int** _Val)
    {
      void* where = (void*)_Ptr;
      int** slot = (int**)@new((uint)4, where);
      if (slot != null)
        *slot = *_Val;
    }

    internal static unsafe std.au* CopyAuxAllocator(std.au* allocator, std.NativeAssignable* other)
    {
      return allocator;
    }

    internal static unsafe ATL.IAtlStringMgr* GetStringManager()
    {
      return AfxGetStringManager();
    }

    /// <summary>
    /// Stores the container pointer in the first word, where GetAuxContainer reads it back.
    /// </summary>
    internal static unsafe std._Aux_cont* ConstructAuxContainer(std._Aux_cont* aux, std._Container_base_aux* _Pcont)
    {
      *(std._Container_base_aux**)aux = _Pcont;
      return aux;
    }

    /// <summary>
    /// Matching placement delete: nothing was allocated, so nothing is freed.
    /// </summary>
    internal static unsafe void delete(void* memory, void* _Where)
    {
    }

    /// <summary>
    /// Placement form: no memory is allocated and size is ignored.
    /// </summary>
    internal static unsafe void* @new(uint size, void* _Where)
    {
      return _Where;
    }

    internal static unsafe std._Container_base_aux* GetContainerBase(std._Container_base_aux* container)
    {
      return container;
    }

    /// <summary>
    /// Copies the container's first word into the iterator's owner word. Two cursors built from the
    /// same list therefore hold equal owner words.
    /// </summary>
    internal static unsafe void AdoptContainer(std._Iterator_base_aux* iterator, std._Container_base_aux* _Pcont)
    {
      *(int*)iterator = *(int*)_Pcont;
    }

    internal static unsafe std._Iterator_base_aux* ResetIteratorBase(std._Iterator_base_aux* iterator)
    {
      *(int*)iterator = 0;
      return iterator;
    }

    /// <summary>
    /// Compares owner words only, not node pointers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SameContainer(std._Iterator_base_aux* iterator, std._Iterator_base_aux* _Other)
    {
      int result;
      if (*(int*)iterator == *(int*)_Other)
      {
        result = 1;
      }
      else
      {
        result = 0;
      }
      bool flag = result != 0;
      return flag;
    }

    internal static unsafe std._Container_base_aux* GetAuxContainer(std._Aux_cont* aux)
    {
      return *(std._Container_base_aux**)aux;
    }

    /// <summary>
    /// A zero owner word means the cursor was never attached to a list.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasContainer(std._Iterator_base_aux* iterator)
    {
      int result;
      if (*(int*)iterator != 0)
      {
        result = 1;
      }
      else
      {
        result = 0;
      }
      bool flag = result != 0;
      return flag;
    }

    internal static unsafe void DestroyContainerBase(std._Container_base_aux* container)
    {
    }

    /// <summary>
    /// The image type is the int at offset 48 of the buffer object, which CopyImageBuffer carries
    /// over with the other fields.
    /// </summary>
    internal static unsafe IMAGE_TYPE GetImageType(CImageBuffer* buffer)
    {
      return (IMAGE_TYPE)(*(int*)((byte*)buffer + 48));
    }

    /// <summary>
    /// Copies every field from offset 4 to 92; the word at offset 0 stays as it was in target. The
    /// ints at 4 through 44 are native buffer, DIB and bitmap handles, copied as raw values.
    /// Afterwards both objects refer to the same native objects, so freeing them through one leaves
    /// the other holding released handles.
    /// </summary>
    internal static unsafe CImageBuffer* CopyImageBuffer(CImageBuffer* target, CImageBuffer* source)
    {
      *(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
      *(int*)((byte*)target + 8) = *(int*)((byte*)source + 8);
      *(int*)((byte*)target + 12) = *(int*)((byte*)source + 12);
      *(int*)((byte*)target + 16) = *(int*)((byte*)source + 16);
      *(int*)((byte*)target + 20) = *(int*)((byte*)source + 20);
      *(int*)((byte*)target + 24) = *(int*)((byte*)source + 24);
      *(int*)((byte*)target + 28) = *(int*)((byte*)source + 28);
      *(int*)((byte*)target + 32) = *(int*)((byte*)source + 32);
      *(int*)((byte*)target + 36) = *(int*)((byte*)source + 36);
      *(int*)((byte*)target + 40) = *(int*)((byte*)source + 40);
      *(int*)((byte*)target + 44) = *(int*)((byte*)source + 44);
      *(int*)((byte*)target + 48) = *(int*)((byte*)source + 48);
      // The strings at 52 and 76 go through CString assignment, not a raw word copy. This lets the
      // string manager account for the shared string data.
      AssignString((ATL.NativeObject*)((byte*)target + 52), (ATL.NativeObject*)((byte*)source + 52));
      *(int*)((byte*)target + 56) = *(int*)((byte*)source + 56);
      *(int*)((byte*)target + 60) = *(int*)((byte*)source + 60);
      *(float*)((byte*)target + 64) = *(float*)((byte*)source + 64);
      *(float*)((byte*)target + 68) = *(float*)((byte*)source + 68);
      *(int*)((byte*)target + 72) = *(int*)((byte*)source + 72);
      AssignString((ATL.NativeObject*)((byte*)target + 76), (ATL.NativeObject*)((byte*)source + 76));
      *(int*)((byte*)target + 80) = *(int*)((byte*)source + 80);
      *(int*)((byte*)target + 84) = *(int*)((byte*)source + 84);
      *(int*)((byte*)target + 88) = *(int*)((byte*)source + 88);
      *(int*)((byte*)target + 92) = *(int*)((byte*)source + 92);
      return target;
    }

    /// <summary>
    /// Header size plus palette: biSize at offset 0, plus four bytes per colour for 1-, 4- and
    /// 8-bit images. biClrUsed at offset 32 gives the colour count, and 0 means the full 2, 16 or
    /// 256 entries. A 40-byte 8-bit header with biClrUsed 0 gives 40 + 256*4 = 1064. 16-, 24- and
    /// 32-bit headers get no palette space.
    /// </summary>
    internal static unsafe uint dib_GetHeaderSize(tagBITMAPINFOHEADER* pDib)
    {
      uint size = (uint)(*(int*)pDib);
      if (*(ushort*)((byte*)pDib + 14) == 8)
      {
        uint colors;
        if (*(int*)((byte*)pDib + 32) == 0)
          colors = 256U;
        else
          colors = (uint)(*(int*)((byte*)pDib + 32));
        size = size + colors * 4U;
      }
      else if (*(ushort*)((byte*)pDib + 14) == 4)
      {
        uint colors;
        if (*(int*)((byte*)pDib + 32) == 0)
          colors = 16U;
        else
          colors = (uint)(*(int*)((byte*)pDib + 32));
        size = size + colors * 4U;
      }
      else if (*(ushort*)((byte*)pDib + 14) == 1)
      {
        uint colors;
        if (*(int*)((byte*)pDib + 32) == 0)
          colors = 2U;
        else
          colors = (uint)(*(int*)((byte*)pDib + 32));
        size = size + colors * 4U;
      }
      return size;
    }

    /// <summary>
    /// For a 24-bit image whose field at offset 36 holds something other than 0 or 1, that value is
    /// used as the address of the pixel data. Otherwise the pixels start right after the header and
    /// palette counted by dib_GetHeaderSize.
    /// </summary>
    internal static unsafe byte* dib_PointToData(tagBITMAPINFOHEADER* pDib)
    {
      byte* data;
      if (*(ushort*)((byte*)pDib + 14) == 24 && *(int*)((byte*)pDib + 36) != 0 && *(int*)((byte*)pDib + 36) != 1)
        data = (byte*)*(int*)((byte*)pDib + 36);
      else
        data = (byte*)pDib + (int)dib_GetHeaderSize(pDib);
      return data;
    }

    /// <summary>
    /// Rows are padded to a multiple of four bytes. Up to 4 bits per pixel, the row bit count is
    /// first rounded up to whole bytes: width 10 at 1 bit gives (10+7)/8 = 2, padded to 4. Deeper
    /// images use whole bytes per pixel: width 10 at 24 bits gives 30, padded to 32, so height 5
    /// needs 160 bytes. 8-bit images take the second branch.
    /// </summary>
    internal static unsafe uint dib_GetDataSize(tagBITMAPINFOHEADER* pDib)
    {
      uint size;
      if (*(ushort*)((byte*)pDib + 14) <= 4)
        size = (uint)(((*(int*)((byte*)pDib + 4) * *(ushort*)((byte*)pDib + 14) + 7) / 8 + 3 & -4) * *(int*)((byte*)pDib + 8));
      else
        size = (uint)((*(int*)((byte*)pDib + 4) * (*(ushort*)((byte*)pDib + 14) / 8) + 3 & -4) * *(int*)((byte*)pDib + 8));
      return size;
    }

    internal static unsafe uint dib_GetTotalSize(tagBITMAPINFOHEADER* pDib)
    {
      return dib_GetHeaderSize(pDib) + dib_GetDataSize(pDib);
    }

    /// <summary>
    /// Needs at least 40 writable bytes at pDib. It sets biSize to 40, one plane and compression 0,
    /// then stores the size and depth. For example, 100 by 50 at 24 bits gives rows of 300 bytes
    /// and a biSizeImage of 15000.
    /// </summary>
    internal static unsafe void dib_Prepare(tagBITMAPINFOHEADER* pDib, int w, int h, int nBits)
    {
      memset((void*)pDib, 0, (uint)40);
      *(int*)pDib = 40;
      *(short*)((byte*)pDib + 12) = (short)1;
      *(int*)((byte*)pDib + 16) = 0;
      *(int*)((byte*)pDib + 4) = w;
      *(int*)((byte*)pDib + 8) = h;
      *(short*)((byte*)pDib + 14) = (short)nBits;
      // Only 8-bit headers get a palette count here. 1- and 4-bit headers keep biClrUsed at 0,
      // which dib_GetHeaderSize reads as the full 2 or 16 entries.
      if (nBits == 8)
        *(int*)((byte*)pDib + 32) = 256;
      // biSizeImage stays 0 when width, height or depth is 0.
      if (w == 0 || h == 0 || nBits == 0)
        return;
      *(int*)((byte*)pDib + 20) = (int)dib_GetDataSize(pDib);
    }

    /// <summary>
    /// Returns 0 unless the source is 32-bit. Otherwise it copies the first three bytes of every
    /// four-byte source pixel. The loop bounds come from the source header, so the destination
    /// header must describe a 24-bit image at least as wide and tall. Example strides for width
    /// 100: 400 source bytes and 300 destination bytes per row.
    /// </summary>
    internal static unsafe int dib_Convert32to24(tagBITMAPINFOHEADER* pSrcBih, tagBITMAPINFOHEADER* pDstBih)
    {
      if (*(ushort*)((byte*)pSrcBih + 14) != 32)
        return 0;
      ushort srcStride = (ushort)((ushort)(*(int*)((byte*)pSrcBih + 4)) * *(ushort*)((byte*)pSrcBih + 14) / 8 + 3 & -4);
      ushort dstStride = (ushort)((ushort)(*(int*)((byte*)pDstBih + 4)) * *(ushort*)((byte*)pDstBih + 14) / 8 + 3 & -4);
      byte* srcRow = dib_PointToData(pSrcBih);
      byte* dstRow = dib_PointToData(pDstBih);
      for (int y = 0; y < *(int*)((byte*)pSrcBih + 8); ++y)
      {
        byte* src = srcRow;
        byte* dst = dstRow;
        for (int x = 0; x < *(int*)((byte*)pSrcBih + 4); ++x)
        {
          *dst = *src;
          dst++;
          src++;
          *dst = *src;
          dst++;
          src++;
          *dst = *src;
          dst++;
          src++;
          // The fourth source byte is skipped without being written, so each pixel shrinks from
          // four bytes to three.
          src++;
        }
        srcRow = srcRow + srcStride;
        dstRow = dstRow + dstStride;
      }
      return 1;
    }

    /// <summary>
    /// Returns 0 unless the source is 48-bit. Each 16-bit channel is scaled to 8 bits by (v + 128)
    /// / 257, which rounds to the nearest step: 65535 becomes 255, 32768 becomes 128 and 0 stays 0.
    /// Channel order is kept. For width 10 the strides are 60 source and 32 destination bytes.
    /// </summary>
    internal static unsafe int dib_Convert48to24(tagBITMAPINFOHEADER* pSrcBih, tagBITMAPINFOHEADER* pDstBih)
    {
      if (*(ushort*)((byte*)pSrcBih + 14) != 48)
        return 0;
      ushort srcStride = (ushort)((ushort)(*(int*)((byte*)pSrcBih + 4)) * *(ushort*)((byte*)pSrcBih + 14) / 8 + 3 & -4);
      ushort dstStride = (ushort)((ushort)(*(int*)((byte*)pDstBih + 4)) * *(ushort*)((byte*)pDstBih + 14) / 8 + 3 & -4);
      byte* srcRow = dib_PointToData(pSrcBih);
      byte* dstRow = dib_PointToData(pDstBih);
      for (int y = 0; y < *(int*)((byte*)pSrcBih + 8); ++y)
      {
        ushort* src = (ushort*)srcRow;
        byte* dst = dstRow;
        for (int x = 0; x < *(int*)((byte*)pSrcBih + 4); ++x)
        {
          *dst = (byte)((*src + 128) / 257);
          dst++;
          src++;
          *dst = (byte)((*src + 128) / 257);
          dst++;
          src++;
          *dst = (byte)((*src + 128) / 257);
          dst++;
          src++;
        }
        srcRow = srcRow + srcStride;
        dstRow = dstRow + dstStride;
      }
      return 1;
    }

    /// <summary>
    /// Leaves the outputs untouched and returns 0 when the size already fits both limits. Otherwise
    /// the smaller limit ratio wins: that side is set to its limit, and the other is scaled by the
    /// same ratio, truncated and kept at least 1. The result is then 1. For example, 400 by 200
    /// into 100 by 100 gives ratios 0.25 and 0.5, so 100 by 50; 200 by 400 gives 50 by 100.
    /// </summary>
    internal static unsafe int dib_GetMeetFrameSize(int nWidth, int nHeight, int nWidthLimit, int nHeightLimit, int* pnNewWidth, int* pnNewHeight)
    {
      if (nWidth > nWidthLimit || nHeight > nHeightLimit)
      {
        double widthRatio = (double)nWidthLimit / (double)nWidth;
        double heightRatio = (double)nHeightLimit / (double)nHeight;
        int newWidth;
        int newHeight;
        if (widthRatio > heightRatio)
        {
          newWidth = (int)((double)nWidth * heightRatio);
          if (newWidth < 1)
            newWidth = 1;
          newHeight = nHeightLimit;
        }
        else
        {
          newWidth = nWidthLimit;
          newHeight = (int)((double)nHeight * widthRatio);
          if (newHeight < 1)
            newHeight = 1;
        }
        *pnNewWidth = newWidth;
        *pnNewHeight = newHeight;
        return 1;
      }
      return 0;
    }

    /// <summary>
    /// Scales in place to fit nWidth by nHeight while keeping the aspect ratio. It compares
    /// width*nHeight with nWidth*height instead of dividing. Example: 400 by 200 into 100 by 100
    /// gives 40000 &gt;= 20000, so height = MulDiv(200, 100, 400) = 50 and width = 100. Ties take
    /// the width branch, and a size already within both limits is written back unchanged.
    /// </summary>
    internal static unsafe void FitSize(int* pnWidth, int* pnHeight, int nWidth, int nHeight)
    {
      int width = *pnWidth;
      int height = *pnHeight;
      if (width > nWidth || height > nHeight)
      {
        if (width * nHeight >= nWidth * height)
        {
          height = MulDiv(height, nWidth, width);
          width = nWidth;
        }
        else
        {
          width = MulDiv(width, nHeight, height);
          height = nHeight;
        }
      }
      *pnWidth = width;
      *pnHeight = height;
    }

    /// <summary>
    /// Frees all three image buffers, DIB handles and bitmaps. Each helper skips a null slot and
    /// nulls what it frees, so a second call finds nothing left to release. The file data at 16 and
    /// the palette at 20 are left alone, and the result is always 1.
    /// </summary>
    internal static unsafe int FreeAllBuffers(CImageBuffer* buffer)
    {
      FreeAIK((void**)((byte*)buffer + 4));
      FreeAIK((void**)((byte*)buffer + 12));
      FreeAIK((void**)((byte*)buffer + 8));
      FreeDIB((void**)((byte*)buffer + 24));
      FreeDIB((void**)((byte*)buffer + 28));
      FreeDIB((void**)((byte*)buffer + 32));
      FreeBMP((HBITMAP__**)((byte*)buffer + 36));
      FreeBMP((HBITMAP__**)((byte*)buffer + 40));
      FreeBMP((HBITMAP__**)((byte*)buffer + 44));
      return 1;
    }

    /// <summary>
    /// Zeroes the three 8-byte CTime fields at offsets 0, 8 and 16.
    /// </summary>
    internal static unsafe CFileStatus* ConstructFileStatus(CFileStatus* status)
    {
      ConstructTime((ATL.CTime*)status);
      ConstructTime((ATL.CTime*)((byte*)status + 8));
      ConstructTime((ATL.CTime*)((byte*)status + 16));
      return status;
    }

    /// <summary>
    /// Frees the file data at offset 16 only when present, then nulls the slot in either case.
    /// </summary>
    internal static unsafe void FreeFileData(CImageBuffer* buffer)
    {
      if (*(void**)((byte*)buffer + 16) != null)
        u32FileFreeFileData(*(void**)((byte*)buffer + 16));
      *(void**)((byte*)buffer + 16) = null;
    }

    /// <summary>
    /// GetDibWithSize and the other getters pass the palette at offset 20 to the converters. After
    /// this call they receive null instead.
    /// </summary>
    internal static unsafe void DeletePalette(CImageBuffer* buffer)
    {
      if (*(void**)((byte*)buffer + 20) != null)
        DeleteObject(*(void**)((byte*)buffer + 20));
      *(void**)((byte*)buffer + 20) = null;
    }

    /// <summary>
    /// Takes ownership of hdib: it is stored at offset 32, and any different handle already there
    /// is freed. FreeDIB later releases it with GlobalFree. Passing the handle already stored does
    /// not free it. The secondary buffer at 8 is then freed and rebuilt from the DIB. The result is
    /// 0 for a null hdib or a failed conversion, 1 otherwise.
    /// </summary>
    internal static unsafe int LoadSecondaryDib(CImageBuffer* buffer, void* hdib)
    {
      if (hdib == null)
        return 0;
      if (*(void**)((byte*)buffer + 32) != hdib)
      {
        FreeDIB((void**)((byte*)buffer + 32));
        *(void**)((byte*)buffer + 32) = hdib;
      }
      if (*(void**)((byte*)buffer + 8) != null)
        FreeAIK((void**)((byte*)buffer + 8));
      return cvt32DIBToBuf(*(void**)((byte*)buffer + 32), (void**)((byte*)buffer + 8), null, null, null) == 0 ? 0 : 1;
    }

    /// <summary>
    /// Follows the same steps as LoadSecondaryDib for the tertiary set: DIB handle at 28, buffer at
    /// 12.
    /// </summary>
    internal static unsafe int LoadTertiaryDib(CImageBuffer* buffer, void* hdib)
    {
      if (hdib == null)
        return 0;
      if (*(void**)((byte*)buffer + 28) != hdib)
      {
        FreeDIB((void**)((byte*)buffer + 28));
        *(void**)((byte*)buffer + 28) = hdib;
      }
      if (*(void**)((byte*)buffer + 12) != null)
        FreeAIK((void**)((byte*)buffer + 12));
      return cvt32DIBToBuf(*(void**)((byte*)buffer + 28), (void**)((byte*)buffer + 12), null, null, null) == 0 ? 0 : 1;
    }

    /// <summary>
    /// Follows the same ownership rule for bitmaps: hbmp is kept at offset 44 and later released
    /// with DeleteObject. The secondary buffer at 8 is rebuilt from it without a palette.
    /// </summary>
    internal static unsafe int LoadSecondaryBitmap(CImageBuffer* buffer, HBITMAP__* hbmp)
    {
      if (hbmp == null)
        return 0;
      if (*(HBITMAP__**)((byte*)buffer + 44) != hbmp)
      {
        FreeBMP((HBITMAP__**)((byte*)buffer + 44));
        *(HBITMAP__**)((byte*)buffer + 44) = hbmp;
      }
      if (*(void**)((byte*)buffer + 8) != null)
        FreeAIK((void**)((byte*)buffer + 8));
      return cvt32DDBToBuf(*(void**)((byte*)buffer + 44), (void**)((byte*)buffer + 8), null) == 0 ? 0 : 1;
    }

    /// <summary>
    /// Tertiary counterpart of LoadSecondaryBitmap: bitmap at 40, buffer at 12.
    /// </summary>
    internal static unsafe int LoadTertiaryBitmap(CImageBuffer* buffer, HBITMAP__* hbmp)
    {
      if (hbmp == null)
        return 0;
      if (*(HBITMAP__**)((byte*)buffer + 40) != hbmp)
      {
        FreeBMP((HBITMAP__**)((byte*)buffer + 40));
        *(HBITMAP__**)((byte*)buffer + 40) = hbmp;
      }
      if (*(void**)((byte*)buffer + 12) != null)
        FreeAIK((void**)((byte*)buffer + 12));
      return cvt32DDBToBuf(*(void**)((byte*)buffer + 40), (void**)((byte*)buffer + 12), null) == 0 ? 0 : 1;
    }

    /// <summary>
    /// Non-positive sizes are ignored, leaving the value at offset 72 as it was.
    /// </summary>
    internal static unsafe void SetThumbnailSize(CImageBuffer* buffer, int nSize)
    {
      if (0 >= nSize)
        return;
      *(int*)((byte*)buffer + 72) = nSize;
    }

    /// <summary>
    /// A negative size gives null, while 0 is passed on to mj, with nSize used for both dimensions.
    /// After mj succeeds, the previous main DIB at 24 is freed and a new one is built from the main
    /// buffer at 4 with the palette at 20. The returned handle stays owned by the buffer; the next
    /// call or FreeAllBuffers releases it.
    /// </summary>
    internal static unsafe void* GetDibWithSize(CImageBuffer* buffer, int nSize)
    {
      if (0 > nSize)
        return null;
      if (mj(buffer, nSize, nSize, 1) == 0)
        return null;
      FreeDIB((void**)((byte*)buffer + 24));
      return cvt32BufToDIB(*(void**)((byte*)buffer + 4), (void**)((byte*)buffer + 24), *(HPALETTE__**)((byte*)buffer + 20), null) == 0 ? null : *(void**)((byte*)buffer + 24);
    }

    /// <summary>
    /// Bitmap counterpart of GetDibWithSize. The result is kept at offset 36 and stays owned by the
    /// buffer.
    /// </summary>
    internal static unsafe HBITMAP__* GetBitmapWithSize(CImageBuffer* buffer, int nSize)
    {
      if (0 > nSize)
        return null;
      if (mj(buffer, nSize, nSize, 1) == 0)
        return null;
      FreeBMP((HBITMAP__**)((byte*)buffer + 36));
      return cvt32BufToDDB(*(void**)((byte*)buffer + 4), (void**)((byte*)buffer + 36), *(HPALETTE__**)((byte*)buffer + 20)) == 0 ? null : *(HBITMAP__**)((byte*)buffer + 36);
    }

    /// <summary>
    /// Works like GetDibWithSize, except that mm rather than mj prepares the main buffer.
    /// </summary>
    internal static unsafe void* GetResampledDib(CImageBuffer* buffer, int nSize)
    {
      if (0 > nSize)
        return null;
      if (mm(buffer, nSize, nSize, 1) == 0)
        return null;
      FreeDIB((void**)((byte*)buffer + 24));
      return cvt32BufToDIB(*(void**)((byte*)buffer + 4), (void**)((byte*)buffer + 24), *(HPALETTE__**)((byte*)buffer + 20), null) == 0 ? null : *(void**)((byte*)buffer + 24);
    }

    /// <summary>
    /// Works like GetBitmapWithSize, but the main buffer is prepared through mm.
    /// </summary>
    internal static unsafe HBITMAP__* GetResampledBitmap(CImageBuffer* buffer, int nSize)
    {
      if (0 > nSize)
        return null;
      if (mm(buffer, nSize, nSize, 1) == 0)
        return null;
      FreeBMP((HBITMAP__**)((byte*)buffer + 36));
      return cvt32BufToDDB(*(void**)((byte*)buffer + 4), (void**)((byte*)buffer + 36), *(HPALETTE__**)((byte*)buffer + 20)) == 0 ? null : *(HBITMAP__**)((byte*)buffer + 36);
    }

    /// <summary>
    /// Slot map used throughout: buffers at 4 (main), 8 (secondary) and 12 (tertiary); DIBs at 24
    /// (main), 32 (secondary) and 28 (tertiary); bitmaps at 36 (main), 44 (secondary) and 40
    /// (tertiary). Secondary and tertiary swap order between the buffer group and the other two
    /// groups.
    /// </summary>
    internal static unsafe void FreeMainBuffer(CImageBuffer* buffer)
    {
      FreeAIK((void**)((byte*)buffer + 4));
    }

    internal static unsafe void FreeTertiaryBuffer(CImageBuffer* buffer)
    {
      FreeAIK((void**)((byte*)buffer + 12));
    }

    internal static unsafe void FreeSecondaryBuffer(CImageBuffer* buffer)
    {
      FreeAIK((void**)((byte*)buffer + 8));
    }

    internal static unsafe void FreeMainDib(CImageBuffer* buffer)
    {
      FreeDIB((void**)((byte*)buffer + 24));
    }

    internal static unsafe void FreeTertiaryDib(CImageBuffer* buffer)
    {
      FreeDIB((void**)((byte*)buffer + 28));
    }

    internal static unsafe void FreeSecondaryDib(CImageBuffer* buffer)
    {
      FreeDIB((void**)((byte*)buffer + 32));
    }

    internal static unsafe void FreeMainBitmap(CImageBuffer* buffer)
    {
      FreeBMP((HBITMAP__**)((byte*)buffer + 36));
    }

    internal static unsafe void FreeTertiaryBitmap(CImageBuffer* buffer)
    {
      FreeBMP((HBITMAP__**)((byte*)buffer + 40));
    }

    internal static unsafe void FreeSecondaryBitmap(CImageBuffer* buffer)
    {
      FreeBMP((HBITMAP__**)((byte*)buffer + 44));
    }

    /// <summary>
    /// Uses nSize for both dimensions and folds any nonzero result from mm to 1.
    /// </summary>
    internal static unsafe int Resample(CImageBuffer* buffer, int nSize, int bConvertToRGB24)
    {
      return mm(buffer, nSize, nSize, bConvertToRGB24) == 0 ? 0 : 1;
    }

    /// <summary>
    /// CString Compare is case-sensitive, so strings that differ only in case are not equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringEquals(ATL.NativeObject* str1, ATL.NativeObject* str2)
    {
      return CompareText(str1, GetStringText((ATL.CStringRef*)str2)) == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringEquals(ATL.NativeObject* str1, sbyte* psz2)
    {
      return CompareText(str1, psz2) == 0;
    }

    /// <summary>
    /// The capacity passed to strcpy_s is fixed at 260 characters, so _Dest must have room for that
    /// many. The return value is strcpy_s's error code, 0 on success.
    /// </summary>
    internal static unsafe int CopyBuffer(a.CharBuffer* _Dest, sbyte* _Source)
    {
      return strcpy_s((sbyte*)_Dest, (uint)260, _Source);
    }

    /// <summary>
    /// Zero as a 64-bit time value; ConstructFileStatus relies on this for its three time fields.
    /// </summary>
    internal static unsafe ATL.CTime* ConstructTime(ATL.CTime* time)
    {
      *(long*)time = 0L;
      return time;
    }

    /// <summary>
    /// Format indices run from 1 to ufFileGetFileFmtNum(). Each info block is locked, and its
    /// string at offset 28 is compared with lpszExt using case-sensitive strcmp. The block is then
    /// unlocked and freed before the next one, so none outlives the loop. Returns the first
    /// matching index, for example 3 when the third format matches, or 0 when none does.
    /// </summary>
    internal static unsafe int GetFileFormatNoEx(sbyte* lpszExt)
    {
      int count = ufFileGetFileFmtNum();
      for (int i = 1; i <= count; ++i)
      {
        void* info = ufFileGetFormatInfo(i);
        DSFORMATINFO* format = (DSFORMATINFO*)GlobalLock(info);
        int found = strcmp((sbyte*)format + 28, lpszExt) == 0 ? 1 : 0;
        GlobalUnlock(info);
        GlobalFree(info);
        if (found != 0)
          return i;
      }
      return 0;
    }

    /// <summary>
    /// Buffer handles are released with buf32Free, DIBs go back to GlobalFree and bitmaps to
    /// DeleteObject. Each of the three helpers returns at once on a null slot and nulls the slot
    /// after freeing.
    /// </summary>
    internal static unsafe void FreeAIK(void** aikbuf)
    {
      if (null == *aikbuf)
        return;
      buf32Free(*aikbuf);
      *aikbuf = null;
    }

    internal static unsafe void FreeDIB(void** hdib)
    {
      if (null == *hdib)
        return;
      GlobalFree(*hdib);
      *hdib = null;
    }

    internal static unsafe void FreeBMP(HBITMAP__** hbmp)
    {
      if (null == *hbmp)
        return;
      DeleteObject(*hbmp);
      *hbmp = null;
    }

    /// <summary>
    /// Appends within the same fixed 260-character capacity as CopyBuffer. The result is strcat_s's
    /// error code.
    /// </summary>
    internal static unsafe int AppendBuffer(a.CharBuffer* _Dest, sbyte* _Source)
    {
      return strcat_s((sbyte*)_Dest, (uint)260, _Source);
    }

    /// <summary>
    /// Searches with _mbschr, so multibyte text in the current code page is walked character by
    /// character. FindChar is a further alias for this call.
    /// </summary>
    internal static unsafe sbyte* _tcschr(sbyte* _s1, uint _c)
    {
      return (sbyte*)_mbschr((byte*)_s1, _c);
    }

    internal static unsafe sbyte* FindChar(sbyte* _S, uint _C)
    {
      return _tcschr(_S, _C);
    }
}
