#pragma warning disable 1591

using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

using global::System.Collections.Generic;
using global::System.Xml;
using global::System.Xml.XPath;

using ApplicationDoc;
using ApplicationEditor;

using BDJApplicationDOMCore;

internal partial class Module1
{
    [DllImport("MSVCR120_CLR0400.dll", EntryPoint = "??2@YAPAXI@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* @new(uint __param0);

    [DllImport("MSVCR120_CLR0400.dll", EntryPoint = "??3@YAXPAX@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void delete(void* __param0);

    [DllImport("MSVCR120_CLR0400.dll", EntryPoint = "??_V@YAXPAX@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DeleteArray(void* __param0);

    [DllImport("mfc120.dll", EntryPoint = "?FromHandle@CWnd@@SGPAV1@PAUHWND__@@@Z", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe CWnd* CWndFromHandle(HWND__* __param0);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* GlobalFree(void* __param0);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetClientRect(HWND__* __param0, tagRECT* __param1);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GlobalUnlock(void* __param0);

    [DllImport("MSVCR120_CLR0400.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _invalid_parameter_noinfo();

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* GlobalAlloc(uint __param0, uint __param1);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int IsWindow(HWND__* __param0);

    [DllImport("MSVCR120_CLR0400.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint strlen(sbyte* __param0);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* GlobalLock(void* __param0);

    [DllImport("mfc120.dll", EntryPoint = "?GetThisClass@CWnd@@SGPAUCRuntimeClass@@XZ", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe CRuntimeClass* CWndGetThisClass();

    [DllImport("mfc120.dll", EntryPoint = "?SetWindowPos@CWnd@@QAEHPBV1@HHHHI@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CWndSetWindowPos(CWnd* __param0, CWnd* __param1, int __param2, int __param3, int __param4, int __param5, uint __param6);

    [DllImport("mfc120.dll", EntryPoint = "?OnDestroy@CWnd@@IAEXXZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void CWndOnDestroy(CWnd* __param0);

    [DllImport("mfc120.dll", EntryPoint = "?Default@CWnd@@IAEJXZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CWndDefault(CWnd* __param0);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe HWND__* GetParent(HWND__* __param0);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SetWindowLongA(HWND__* __param0, int __param1, int __param2);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int PostMessageA(HWND__* __param0, uint __param1, uint __param2, int __param3);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int EnableWindow(HWND__* __param0, int __param1);

    [DllImport("MSVCR120_CLR0400.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint wcslen(char* __param0);

    [DllImport("MSVCR120_CLR0400.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* strcpy(sbyte* __param0, sbyte* __param1);

    [DllImport("MSVCR120_CLR0400.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int wcscpy_s(char* __param0, uint __param1, char* __param2);

    [DllImport("MSVCR120_CLR0400.dll", EntryPoint = "??_U@YAPAXI@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* NewArray(uint __param0);

    [DllImport("MSVCR120_CLR0400.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int strcpy_s(sbyte* __param0, uint __param1, sbyte* __param2);

    internal static unsafe void* @new(uint __unnamed000, void* _Where)
    {
        void* result = _Where;
        return result;
    }

    internal static unsafe CRect* ReturnRectPointer(CRect* p)
    {
        return p;
    }

    internal static unsafe void DeleteBuffer(void* p)
    {
        delete(p);
    }

    internal static unsafe void* AllocateBuffer(uint nSize)
    {
        void* result = @new(nSize);
        return result;
    }

    internal static unsafe std._Iterator_base_aux* ResetIteratorBase(std._Iterator_base_aux* p)
    {
        *(void**)p = null;
        return p;
    }

    internal static unsafe void CopyIteratorBase(std._Iterator_base_aux* p, std._Container_base_aux* _Pcont)
    {
        *(void**)p = *(void**)_Pcont;
    }

    /// <summary>
    /// Copies each field of the editor control by offset. The HWND source and the editor use
    /// assignment that takes ownership, so after the copy r no longer holds them. The document
    /// handle gets its target replaced, and the int at +16 is copied as is.
    /// </summary>
    internal static unsafe CAppDocEditorCtrl* CopyEditorControl(CAppDocEditorCtrl* p, CAppDocEditorCtrl* r)
    {
        AssignHwndSourcePtr((msclr.al*)((byte*)p + 4), (msclr.al*)((byte*)r + 4));
        SetAppDocumentHandle((am*)((byte*)p + 8), (am*)((byte*)r + 8));
        AssignAppEditorPtr((msclr.an*)((byte*)p + 12), (msclr.an*)((byte*)r + 12));
        *(int*)((byte*)p + 16) = *(int*)((byte*)r + 16);
        return p;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool _fnCreateBIHImage(void** hDestinationMem, int lWidth, int lHeight, ushort wBitCount)
    {
        bool result;
        // Rejects empty sizes and anything under 8 bits per pixel, so the stride and palette math
        // below never sees a zero or sub-byte pixel size.
        if (lWidth < 1 || lHeight < 1 || wBitCount < 8)
        {
            result = false;
        }
        else
        {
            // The block is laid out as a 40-byte header, then the palette if there is one, then
            // the pixel rows, and the size is the sum of all three.
            uint lSrcBufferSize = 40u;
            uint lImageSize = 0u;
            uint lPalletSize = 0u;
            // Each row is padded up to a multiple of 4 bytes. For example, width 10 at 24 bits
            // gives 10*3 = 30 bytes, rounded up to 32, and height 5 gives 160 bytes of pixels.
            lImageSize = (uint)((lWidth * (wBitCount / 8) + 3 & -4) * lHeight);
            // Only 8-bit images get a palette: 256 entries of 4 bytes each, which is 1024 bytes.
            if (wBitCount == 8)
            {
                lPalletSize = 1024u;
            }

            lSrcBufferSize = lSrcBufferSize + (lPalletSize + lImageSize);
            *hDestinationMem = GlobalAlloc(66u, lSrcBufferSize);
            tagBITMAPINFOHEADER* pBIHImage = (tagBITMAPINFOHEADER*)GlobalLock(*hDestinationMem);
            // If the lock fails, the block is freed and the caller's handle is set to null, so the
            // caller never holds a handle that is half set up.
            if (pBIHImage == null)
            {
                GlobalFree(*hDestinationMem);
                *hDestinationMem = null;
                result = false;
            }
            else
            {
                // The header fields are written by byte offset into the 40-byte header. The
                // image-size field repeats the padded-row formula from above, so both must change
                // together.
                byte* pHeader = (byte*)pBIHImage;
                *(int*)(pHeader + 4) = lWidth;
                *(int*)(pHeader + 8) = lHeight;
                *(ushort*)(pHeader + 14) = wBitCount;
                *(int*)(pHeader + 32) = (wBitCount == 8) ? 256 : 0;
                *(int*)(pHeader + 36) = (wBitCount == 8) ? 256 : 0;
                *(int*)(pHeader + 16) = 0;
                *(int*)pHeader = 40;
                *(int*)(pHeader + 20) = (*(int*)(pHeader + 4) * *(ushort*)(pHeader + 14) / 8 + 3 & -4) * *(int*)(pHeader + 8);
                *(short*)(pHeader + 12) = 1;
                // The 8-bit palette is a grey ramp: entry i has blue, green and red all equal to
                // i, and the fourth byte is left at zero.
                if (wBitCount == 8)
                {
                    byte* pRGB = pHeader + 40;
                    for (int i = 0; i < 256; i = i + 1)
                    {
                        pRGB[0] = (byte)i;
                        pRGB[1] = pRGB[0];
                        pRGB[2] = pRGB[1];
                        pRGB[3] = 0;
                        pRGB = pRGB + 4;
                    }
                }

                // The block stays allocated after the unlock. The caller owns the handle in
                // hDestinationMem and must free it.
                GlobalUnlock(*hDestinationMem);
                result = true;
            }
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ShowHighlight2(CAppDocEditorCtrl* p, [MarshalAs(UnmanagedType.U1)] bool bShow)
    {
        bool result;
        if (IsEditorNull((msclr.an*)((byte*)p + 12)))
        {
            result = false;
        }
        else
        {
            result = GetEditor((msclr.an*)((byte*)p + 12)).ShowHighlight(bShow);
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CreateEditView2(CAppDocEditorCtrl* p, int nLayerIdx, int nPageIdx)
    {
        bool result;
        if (IsEditorNull((msclr.an*)((byte*)p + 12)))
        {
            result = false;
        }
        else
        {
            GetEditor((msclr.an*)((byte*)p + 12)).CreateEditView(nLayerIdx, nPageIdx);
            result = true;
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetEditLayerCount(CAppDocEditorCtrl* p, int* nLayerCount)
    {
        bool result;
        if (IsEditorNull((msclr.an*)((byte*)p + 12)))
        {
            result = false;
        }
        else
        {
            *nLayerCount = GetEditor((msclr.an*)((byte*)p + 12)).GetEditLayerNumber();
            // Only 0 through 4 layers are accepted. Any other count returns false, but the value
            // has already been written to the out parameter.
            if (*nLayerCount < 0 || *nLayerCount >= 5)
            {
                result = false;
            }
            else
            {
                result = true;
            }
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetEditPageCount(CAppDocEditorCtrl* p, int nLayerIdx, int* nPageCount)
    {
        bool result;
        if (IsEditorNull((msclr.an*)((byte*)p + 12)))
        {
            result = false;
        }
        else if (nLayerIdx >= 5 || nLayerIdx < 0)
        {
            result = false;
        }
        else
        {
            *nPageCount = GetEditor((msclr.an*)((byte*)p + 12)).GetEditPageNumber(nLayerIdx);
            result = true;
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetMonthList2(CAppDocEditorCtrl* p, std.ag* lstMonth, int* nCnt)
    {
        bool result;
        global::System.Collections.Generic.List<string> pMonhtList = null;
        if (IsEditorNull((msclr.an*)((byte*)p + 12)))
        {
            result = false;
        }
        else
        {
            pMonhtList = GetEditor((msclr.an*)((byte*)p + 12)).GetMonthList();
            if (pMonhtList == null)
            {
                result = false;
            }
            else
            {
                result = _GetMonthOrDayList(pMonhtList, lstMonth, nCnt);
            }
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetDayList2(CAppDocEditorCtrl* p, std.ag* lstDayList, int* nCnt)
    {
        bool result;
        global::System.Collections.Generic.List<string> pDayList = null;
        if (IsEditorNull((msclr.an*)((byte*)p + 12)))
        {
            result = false;
        }
        else
        {
            pDayList = GetEditor((msclr.an*)((byte*)p + 12)).GetDayList();
            if (pDayList == null)
            {
                result = false;
            }
            else
            {
                result = _GetMonthOrDayList(pDayList, lstDayList, nCnt);
            }
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReloadBackground2(CAppDocEditorCtrl* p)
    {
        bool bStatus = true;
        if (IsEditorNull((msclr.an*)((byte*)p + 12)))
        {
            bStatus = false;
        }
        else
        {
            bStatus = GetEditor((msclr.an*)((byte*)p + 12)).ReloadBackground();
        }

        bool result = bStatus;
        return result;
    }

    internal static unsafe msclr.al* ConstructHwndSourcePtr(msclr.al* p, global::System.Windows.Interop.HwndSource _ptr)
    {
        AllocHwndSourceHandle((ap*)p, _ptr);
        return p;
    }

    [SpecialName]
    internal static unsafe msclr.al* ConstructHwndSourcePtr(msclr.al* p, msclr.al* _right)
    {
        AllocHwndSourceHandle((ap*)p, TakeHwndSource(_right));
        return p;
    }

    internal static unsafe msclr.al* AssignHwndSourcePtr(msclr.al* p, msclr.al* _right)
    {
        var res = ResetHwndSourcePtr(p, _right);
        return res;
    }

    /// <summary>
    /// Allocates a new normal GCHandle and stores it in the native slot. It stays alive until
    /// FreeAppDocumentHandle runs, and each Alloc needs exactly one Free.
    /// </summary>
    internal static unsafe am* AllocAppDocumentHandle(am* p, ApplicationDoc.AppDocument t)
    {
        System.IntPtr ptr = (System.IntPtr)GCHandle.Alloc(t);
        *(void**)p = ptr.ToPointer();
        return p;
    }

    [SpecialName]
    internal static unsafe am* AllocAppDocumentHandle(am* p, am* r)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)r);
        GCHandle h = (GCHandle)ptr;
        ptr = (System.IntPtr)GCHandle.Alloc(h.Target);
        *(void**)p = ptr.ToPointer();
        return p;
    }

    /// <summary>
    /// Frees the handle and clears the slot. Calling it twice, or calling Get afterwards, would use
    /// a handle that has already been freed.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void FreeAppDocumentHandle(am* p)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)p);
        GCHandle h = (GCHandle)ptr;
        h.Free();
        *(void**)p = null;
    }

    /// <summary>
    /// Changes the target of the existing handle and allocates nothing, so the slot must already
    /// hold a handle.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe am* SetAppDocumentHandle(am* p, ApplicationDoc.AppDocument t)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)p);
        GCHandle h = (GCHandle)ptr;
        h.Target = t;
        return p;
    }

    internal static unsafe am* SetAppDocumentHandle(am* p, am* r)
    {
        ApplicationDoc.AppDocument value = null;
        value = GetAppDocument(r);
        System.IntPtr ptr = new System.IntPtr(*(void**)p);
        GCHandle h = (GCHandle)ptr;
        h.Target = value;
        return p;
    }

    internal static unsafe ApplicationDoc.AppDocument GetAppDocument(am* p)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)p);
        GCHandle h = (GCHandle)ptr;
        ApplicationDoc.AppDocument result = (ApplicationDoc.AppDocument)h.Target;
        return result;
    }

    internal static unsafe ApplicationDoc.AppDocument GetAppDocumentAlt(am* p)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)p);
        GCHandle h = (GCHandle)ptr;
        ApplicationDoc.AppDocument result = (ApplicationDoc.AppDocument)h.Target;
        return result;
    }

    internal static unsafe msclr.an* ConstructAppEditorPtr(msclr.an* p, ApplicationEditor.AppEditor _ptr)
    {
        AllocAppEditorHandle((aq*)p, _ptr);
        return p;
    }

    [SpecialName]
    internal static unsafe msclr.an* ConstructAppEditorPtr(msclr.an* p, msclr.an* _right)
    {
        AllocAppEditorHandle((aq*)p, TakeAppEditor(_right));
        return p;
    }

    internal static unsafe msclr.an* AssignAppEditorPtr(msclr.an* p, ApplicationEditor.AppEditor _right)
    {
        var res = ResetAppEditorPtr(p, _right);
        return res;
    }

    internal static unsafe msclr.an* AssignAppEditorPtr(msclr.an* p, msclr.an* _right)
    {
        var res = ResetAppEditorPtr(p, _right);
        return res;
    }

    internal static unsafe ApplicationEditor.AppEditor GetEditor(msclr.an* p)
    {
        var res = GetAppEditor((aq*)p);
        return res;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEditorNull(msclr.an* p)
    {
        return !HasAppEditor(p);
    }

    /// <summary>
    /// Detaches every node from the sentinel head and sets the count to zero before freeing
    /// anything. The list is already empty while the old nodes are walked and deleted. The next
    /// link is read before each node is freed.
    /// </summary>
    internal static unsafe void ClearNavigatorList(std.ad* p)
    {
        std.at._Node* _Myhead = *(std.at._Node**)((byte*)p + 20);
        std.at._Node* _Pnext = *NextNodeRef(_Myhead);
        *NextNodeRef(_Myhead) = _Myhead;
        *PrevNodeRef(_Myhead) = _Myhead;
        *(uint*)((byte*)p + 24) = 0;
        while (_Pnext != _Myhead)
        {
            std.at._Node* _Pnextnode = *NextNodeRef(_Pnext);
            DestroyNode((std.au*)((byte*)p + 8), _Pnext);
            DeallocateNode((std.au*)((byte*)p + 8), _Pnext, 1u);
            _Pnext = _Pnextnode;
        }
    }

    /// <summary>
    /// Same detach-then-free order as ClearNavigatorList, for the list of string nodes. Only the
    /// nodes are freed here, not the strings they point to.
    /// </summary>
    internal static unsafe void ClearStringList(std.ag* p)
    {
        std.av._Node* _Myhead = *(std.av._Node**)((byte*)p + 20);
        std.av._Node* _Pnext = *NextStringNodeRef(_Myhead);
        *NextStringNodeRef(_Myhead) = _Myhead;
        *PrevStringNodeRef(_Myhead) = _Myhead;
        *(uint*)((byte*)p + 24) = 0;
        while (_Pnext != _Myhead)
        {
            std.av._Node* _Pnextnode = *NextStringNodeRef(_Pnext);
            DestroyStringNode((std.aw*)((byte*)p + 8), _Pnext);
            DeallocateStringNode((std.aw*)((byte*)p + 8), _Pnext, 1u);
            _Pnext = _Pnextnode;
        }
    }

    /// <summary>
    /// Moves the HWND source out of _right, leaving it null, into p. Any different source that p
    /// held before is disposed.
    /// </summary>
    internal static unsafe msclr.al* ResetHwndSourcePtr(msclr.al* p, msclr.al* _right)
    {
        ReplaceHwndSource(p, TakeHwndSource(_right));
        return p;
    }

    /// <summary>
    /// Hands the object over and leaves the handle pointing at null. The GCHandle itself stays
    /// allocated, so the slot can be reused later.
    /// </summary>
    internal static unsafe global::System.Windows.Interop.HwndSource TakeHwndSource(msclr.al* p)
    {
        global::System.Windows.Interop.HwndSource hwndsrc = null;
        hwndsrc = GetHwndSource((ap*)p);
        SetHwndSourceHandle((ap*)p, null);
        global::System.Windows.Interop.HwndSource result = hwndsrc;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasHwndSource(msclr.al* p)
    {
        return (object)GetHwndSource((ap*)p) != null;
    }

    internal static unsafe ap* AllocHwndSourceHandle(ap* p, global::System.Windows.Interop.HwndSource t)
    {
        System.IntPtr ptr = (System.IntPtr)GCHandle.Alloc(t);
        *(void**)p = ptr.ToPointer();
        return p;
    }

    [DebuggerStepThrough]
    internal static unsafe void FreeHwndSourceHandle(ap* p)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)p);
        GCHandle h = (GCHandle)ptr;
        h.Free();
        *(void**)p = null;
    }

    internal static unsafe global::System.Windows.Interop.HwndSource GetHwndSource(ap* p)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)p);
        GCHandle h = (GCHandle)ptr;
        global::System.Windows.Interop.HwndSource result = (global::System.Windows.Interop.HwndSource)h.Target;
        return result;
    }

    internal static unsafe msclr.an* ResetAppEditorPtr(msclr.an* p, ApplicationEditor.AppEditor _right)
    {
        ReplaceAppEditor(p, _right);
        return p;
    }

    internal static unsafe msclr.an* ResetAppEditorPtr(msclr.an* p, msclr.an* _right)
    {
        ReplaceAppEditor(p, TakeAppEditor(_right));
        return p;
    }

    internal static unsafe ApplicationEditor.AppEditor TakeAppEditor(msclr.an* p)
    {
        ApplicationEditor.AppEditor pEditor = null;
        pEditor = GetAppEditor((aq*)p);
        SetAppEditorHandle((aq*)p, null);
        ApplicationEditor.AppEditor result = pEditor;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasAppEditor(msclr.an* p)
    {
        return (object)GetAppEditor((aq*)p) != null;
    }

    internal static unsafe aq* AllocAppEditorHandle(aq* p, ApplicationEditor.AppEditor t)
    {
        System.IntPtr ptr = (System.IntPtr)GCHandle.Alloc(t);
        *(void**)p = ptr.ToPointer();
        return p;
    }

    [DebuggerStepThrough]
    internal static unsafe void FreeAppEditorHandle(aq* p)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)p);
        GCHandle h = (GCHandle)ptr;
        h.Free();
        *(void**)p = null;
    }

    internal static unsafe ApplicationEditor.AppEditor GetAppEditor(aq* p)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)p);
        GCHandle h = (GCHandle)ptr;
        ApplicationEditor.AppEditor result = (ApplicationEditor.AppEditor)h.Target;
        return result;
    }

    internal static unsafe std.at._Node** NextNodeRef(std.at._Node* _Pnode)
    {
        std.at._Node** result = (std.at._Node**)_Pnode;
        return result;
    }

    internal static unsafe std.at._Node** PrevNodeRef(std.at._Node* _Pnode)
    {
        std.at._Node** result = (std.at._Node**)((byte*)_Pnode + 4);
        return result;
    }

    internal static unsafe std.ad.af* GetListEnd(std.ad* p, std.ad.af* r)
    {
        InitListIterator(r, *(std.at._Node**)((byte*)p + 20), p);
        std.ad.af* result = r;
        return result;
    }

    internal static unsafe void DeallocateNode(std.au* p, std.at._Node* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe void DestroyNode(std.au* p, std.at._Node* _Ptr)
    {
        NoOpNodeCleanup(_Ptr);
    }

    internal static unsafe std.av._Node** NextStringNodeRef(std.av._Node* _Pnode)
    {
        std.av._Node** result = (std.av._Node**)_Pnode;
        return result;
    }

    internal static unsafe std.av._Node** PrevStringNodeRef(std.av._Node* _Pnode)
    {
        std.av._Node** result = (std.av._Node**)((byte*)_Pnode + 4);
        return result;
    }

    internal static unsafe std.ag.ai* GetListEndAlt(std.ag* p, std.ag.ai* r)
    {
        InitStringListIterator(r, *(std.av._Node**)((byte*)p + 20), p);
        std.ag.ai* result = r;
        return result;
    }

    internal static unsafe void DeallocateStringNode(std.aw* p, std.av._Node* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe void DestroyStringNode(std.aw* p, std.av._Node* _Ptr)
    {
        NoOpNodeCleanupAlt(_Ptr);
    }

    /// <summary>
    /// Assigning the same instance does nothing. Otherwise the old source is disposed before the
    /// new one is stored, so it must not be used anywhere else afterwards.
    /// </summary>
    internal static unsafe void ReplaceHwndSource(msclr.al* p, global::System.Windows.Interop.HwndSource _new_ptr)
    {
        if ((object)GetHwndSource((ap*)p) != (object)_new_ptr)
        {
            if (HasHwndSource(p))
            {
                global::System.IDisposable pdisposable = GetHwndSource((ap*)p);
                if (pdisposable != null)
                {
                    pdisposable.Dispose();
                }
            }

            SetHwndSourceHandle((ap*)p, _new_ptr);
        }
    }

    [DebuggerStepThrough]
    internal static unsafe ap* SetHwndSourceHandle(ap* p, global::System.Windows.Interop.HwndSource t)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)p);
        GCHandle h = (GCHandle)ptr;
        h.Target = t;
        return p;
    }

    /// <summary>
    /// Same replace rule as ReplaceHwndSource. The old editor is disposed only if it implements
    /// IDisposable.
    /// </summary>
    internal static unsafe void ReplaceAppEditor(msclr.an* p, ApplicationEditor.AppEditor _new_ptr)
    {
        if ((object)GetAppEditor((aq*)p) != (object)_new_ptr)
        {
            if (HasAppEditor(p))
            {
                global::System.IDisposable pdisposable = (object)GetAppEditor((aq*)p) as global::System.IDisposable;
                if (pdisposable != null)
                {
                    pdisposable.Dispose();
                }
            }

            SetAppEditorHandle((aq*)p, _new_ptr);
        }
    }

    [DebuggerStepThrough]
    internal static unsafe aq* SetAppEditorHandle(aq* p, ApplicationEditor.AppEditor t)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)p);
        GCHandle h = (GCHandle)ptr;
        h.Target = t;
        return p;
    }

    internal static unsafe std.ad.af* InitListIterator(std.ad.af* p, std.at._Node* _Pnode, std.ad* _Plist)
    {
        InitConstListIterator((std.ad.ae*)p, _Pnode, _Plist);
        return p;
    }

    internal static unsafe std.at._Node* GetIteratorNode(std.ad.ae* p)
    {
        std.at._Node* result = *(std.at._Node**)((byte*)p + 4);
        return result;
    }

    internal static unsafe std.ag.ai* InitStringListIterator(std.ag.ai* p, std.av._Node* _Pnode, std.ag* _Plist)
    {
        InitConstStringListIterator((std.ag.ah*)p, _Pnode, _Plist);
        return p;
    }

    internal static unsafe std.av._Node* GetStringIteratorNode(std.ag.ah* p)
    {
        std.av._Node* result = *(std.av._Node**)((byte*)p + 4);
        return result;
    }

    internal static unsafe std.ao* GetNodeValue(std.at._Node* _Pnode)
    {
        std.ao* result = (std.ao*)((byte*)_Pnode + 8);
        return result;
    }

    internal static unsafe uint GetListMaxSize(std.ad* p)
    {
        uint result = GetPairMaxSize((std.ax*)((byte*)p + 16));
        return result;
    }

    internal static unsafe void ConstructPair(std.ax* p, std.ao* _Ptr, std.ao* _Val)
    {
        pe(_Ptr, _Val);
    }

    internal static unsafe std.at._Node* AllocateNodes(std.au* p, uint _Count)
    {
        std.at._Node* result = pf(_Count, null);
        return result;
    }

    internal static unsafe void ConstructNodePointer(std.ay* p, std.at._Node** _Ptr, std.at._Node** _Val)
    {
        PlaceNodePointer(_Ptr, _Val);
    }

    internal static unsafe void DestroyNodePointer(std.ay* p, std.at._Node** _Ptr)
    {
        NoOpNodePointerCleanup(_Ptr);
    }

    internal static unsafe sbyte** GetStringNodeValue(std.av._Node* _Pnode)
    {
        sbyte** result = (sbyte**)((byte*)_Pnode + 8);
        return result;
    }

    internal static unsafe uint GetStringListMaxSize(std.ag* p)
    {
        uint result = GetPointerMaxSize((std.az*)((byte*)p + 16));
        return result;
    }

    internal static unsafe void ConstructStringPointer(std.az* p, sbyte** _Ptr, sbyte** _Val)
    {
        PlaceStringPointer(_Ptr, _Val);
    }

    internal static unsafe std.av._Node* AllocateStringNodes(std.aw* p, uint _Count)
    {
        std.av._Node* result = pj(_Count, null);
        return result;
    }

    internal static unsafe void ConstructStringNodePointer(std.ba* p, std.av._Node** _Ptr, std.av._Node** _Val)
    {
        PlaceStringNodePointer(_Ptr, _Val);
    }

    internal static unsafe void DestroyStringNodePointer(std.ba* p, std.av._Node** _Ptr)
    {
        NoOpStringNodePointerCleanup(_Ptr);
    }

    /// <summary>
    /// Clears the iterator base, stores the node, and then copies the container's proxy pointer. A
    /// null list reports an invalid parameter before the copy.
    /// </summary>
    internal static unsafe std.ad.ae* InitConstListIterator(std.ad.ae* p, std.at._Node* _Pnode, std.ad* _Plist)
    {
        InitIteratorBase((std.bb*)p);
        *(std.at._Node**)((byte*)p + 4) = _Pnode;
        if (_Plist == null)
        {
            _invalid_parameter_noinfo();
        }

        CopyIteratorBase((std._Iterator_base_aux*)p, (std._Container_base_aux*)_Plist);
        return p;
    }

    internal static unsafe std.ag.ah* InitConstStringListIterator(std.ag.ah* p, std.av._Node* _Pnode, std.ag* _Plist)
    {
        InitStringIteratorBase((std.bc*)p);
        *(std.av._Node**)((byte*)p + 4) = _Pnode;
        if (_Plist == null)
        {
            _invalid_parameter_noinfo();
        }

        CopyIteratorBase((std._Iterator_base_aux*)p, (std._Container_base_aux*)_Plist);
        return p;
    }

    internal static unsafe std.bb* InitIteratorBase(std.bb* p)
    {
        InitIteratorBaseAux((std.bd*)p);
        return p;
    }

    internal static unsafe std.bc* InitStringIteratorBase(std.bc* p)
    {
        InitStringIteratorBaseAux((std.be*)p);
        return p;
    }

    internal static unsafe std.bd* InitIteratorBaseAux(std.bd* p)
    {
        ResetIteratorBase((std._Iterator_base_aux*)p);
        return p;
    }

    internal static unsafe std.be* InitStringIteratorBaseAux(std.be* p)
    {
        ResetIteratorBase((std._Iterator_base_aux*)p);
        return p;
    }

    /// <summary>
    /// The largest element count for this list. It is a fixed constant, and the positive check
    /// always takes the first branch.
    /// </summary>
    internal static unsafe uint GetPairMaxSize(std.ax* p)
    {
        uint _Candidate = 536870911u;
        uint _Ans;
        if (0u < _Candidate)
        {
            _Ans = _Candidate;
        }
        else
        {
            _Ans = 1u;
        }

        uint result = _Ans;
        return result;
    }

    /// <summary>
    /// Same as GetPairMaxSize, with a larger constant for the pointer-sized elements.
    /// </summary>
    internal static unsafe uint GetPointerMaxSize(std.az* p)
    {
        uint _Candidate = 1073741823u;
        uint _Ans;
        if (0u < _Candidate)
        {
            _Ans = _Candidate;
        }
        else
        {
            _Ans = 1u;
        }

        uint result = _Ans;
        return result;
    }

    internal static unsafe void NoOpNodeCleanup(std.at._Node* _Ptr)
    {
    }

    internal static unsafe void NoOpNodeCleanupAlt(std.av._Node* _Ptr)
    {
    }

    internal static unsafe void PlaceNodePointer(std.at._Node** _Ptr, std.at._Node** _Val)
    {
        std.at._Node** _VoidPtr_Result = (std.at._Node**)@new(4u, _Ptr);
        if (_VoidPtr_Result != null)
        {
            *_VoidPtr_Result = *_Val;
        }
    }

    internal static unsafe void NoOpNodePointerCleanup(std.at._Node** _Ptr)
    {
    }

    internal static unsafe void PlaceStringPointer(sbyte** _Ptr, sbyte** _Val)
    {
        sbyte** _VoidPtr_Result = (sbyte**)@new(4u, _Ptr);
        if (_VoidPtr_Result != null)
        {
            *_VoidPtr_Result = *_Val;
        }
    }

    internal static unsafe void PlaceStringNodePointer(std.av._Node** _Ptr, std.av._Node** _Val)
    {
        std.av._Node** _VoidPtr_Result = (std.av._Node**)@new(4u, _Ptr);
        if (_VoidPtr_Result != null)
        {
            *_VoidPtr_Result = *_Val;
        }
    }

    internal static unsafe void NoOpStringNodePointerCleanup(std.av._Node** _Ptr)
    {
    }

    internal static unsafe std.ao* InitPair(std.ao* p, int* _Val1, sbyte** _Val2)
    {
        *(int*)p = *_Val1;
        *(sbyte**)((byte*)p + 4) = *_Val2;
        return p;
    }

    internal static unsafe int GetRectWidth(CRect* p)
    {
        int result = *(int*)((byte*)p + 8) - *(int*)p;
        return result;
    }

    internal static unsafe int GetRectHeight(CRect* p)
    {
        int result = *(int*)((byte*)p + 12) - *(int*)((byte*)p + 4);
        return result;
    }

    internal static unsafe void SerializeNoOp(CObject* p, CArchive* ar)
    {
    }

    internal static unsafe void AssertValidNoOp(CObject* p)
    {
    }

    internal static unsafe void DumpNoOp(CObject* p, CDumpContext* dc)
    {
    }

    /// <summary>
    /// The window handle is stored at offset 32 of the CWnd. A null CWnd gives a null handle here,
    /// but the other wrappers below read the offset without checking.
    /// </summary>
    internal static unsafe HWND__* GetSafeHwnd(CWnd* p)
    {
        HWND__* result;
        if (p == null)
        {
            result = null;
        }
        else
        {
            result = *(HWND__**)((byte*)p + 32);
        }

        return result;
    }

    internal static unsafe void GetClientRectOfWindow(CWnd* p, tagRECT* lpRect)
    {
        GetClientRect(*(HWND__**)((byte*)p + 32), lpRect);
    }

    internal static unsafe CWnd* GetParentCWnd(CWnd* p)
    {
        CWnd* result = CWndFromHandle(GetParent(*(HWND__**)((byte*)p + 32)));
        return result;
    }

    internal static unsafe int OnCreateDefault(CWnd* p, tagCREATESTRUCTA* lpCreateStruct)
    {
        int result = CWndDefault(p);
        return result;
    }

    internal static unsafe void OnSizeDefault(CWnd* p, uint nType, int cx, int cy)
    {
        CWndDefault(p);
    }

    internal static unsafe void DoDataExchangeNoOp(CWnd* p, CDataExchange* pDX)
    {
    }

    internal static unsafe void DisableWindow(CWnd* p)
    {
        EnableWindow(*(HWND__**)((byte*)p + 32), 0);
    }

    internal static unsafe void EnableWindowCall(CWnd* p)
    {
        EnableWindow(*(HWND__**)((byte*)p + 32), 1);
    }

    /// <summary>
    /// Hook for the hosted child source. Message 135 is marked handled and answered with 129. Every
    /// other message goes on with handled left untouched.
    /// </summary>
    internal static System.IntPtr ChildHwndSourceHook(System.IntPtr hwnd, int msg, System.IntPtr wParam, System.IntPtr lParam, ref bool handled)
    {
        System.IntPtr result;
        if (msg == 135)
        {
            handled = true;
            result = new System.IntPtr(129);
        }
        else
        {
            result = new System.IntPtr(0);
        }

        return result;
    }

    /// <summary>
    /// Calls the original parent procedure first, then passes size, paint and background messages
    /// on to the child window. Its return value is what gets returned to Windows.
    /// </summary>
    internal static unsafe int NewSubclassProc(HWND__* hwnd, uint uMsg, uint wParam, int lParam)
    {
        int result;
        int ret = CallWindowProcA(pfOriParentWndProc, hwnd, uMsg, wParam, lParam);
        switch (uMsg)
        {
            case 5u:
            case 15u:
            case 133u:
            case 20u:
            {
                if (pChildWnd != null && hwnd != null)
                {
                    if (uMsg == 5u)
                    {
                        // Resizes the child to the parent's new client size, which is the low and
                        // high 16-bit words of lParam, with the top-left corner kept at 0,0.
                        CWndSetWindowPos((CWnd*)pChildWnd, null, 0, 0, (ushort)(lParam & 65535), (ushort)(lParam >> 16 & 65535), 64u);
                    }
                    else
                    {
                        // These messages are posted, not sent, so the child handles them after the
                        // parent has returned.
                        PostMessageA(GetSafeHwnd((CWnd*)pChildWnd), uMsg, wParam, lParam);
                    }
                }

                break;
            }
        }

        result = ret;
        return result;
    }

    internal static unsafe CRuntimeClass* GetRuntimeClass()
    {
        CRuntimeClass* result = CWndGetThisClass();
        return result;
    }

    internal static unsafe AFX_MSGMAP* GetAdapterMessageMap(CWPFCtrlAdapter* p)
    {
        AFX_MSGMAP* result = qh();
        return result;
    }

    /// <summary>
    /// Puts the parent's original window procedure back and clears the shared state. Once this
    /// runs, NewSubclassProc must not be reached again with the old pointers.
    /// </summary>
    internal static unsafe void DetachParentSubclass(CWPFCtrlAdapter* p)
    {
        CWndOnDestroy((CWnd*)p);
        SetWindowLongA(GetSafeHwnd(GetParentCWnd((CWnd*)p)), -4, pfOriParentWndProc);
        pfOriParentWndProc = 0;
        pChildWnd = null;
    }

    internal static unsafe msclr.al* AssignHwndSourcePtr(msclr.al* p, global::System.Windows.Interop.HwndSource _right)
    {
        var res = ResetHwndSourcePtr(p, _right);
        return res;
    }

    internal static unsafe global::System.Windows.Interop.HwndSource GetHwndSourceFromHandle(msclr.al* p)
    {
        var res = GetHwndSource((ap*)p);
        return res;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHwndSourceNull(msclr.al* p)
    {
        return !HasHwndSource(p);
    }

    internal static unsafe msclr.al* ResetHwndSourcePtr(msclr.al* p, global::System.Windows.Interop.HwndSource _right)
    {
        ReplaceHwndSource(p, _right);
        return p;
    }

    /// <summary>
    /// Answers whether a boxed cast to DestType succeeds. Null passed for a reference type counts
    /// as convertible.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool isConvertible<DestType, SourceType>(SourceType t)
    {
        try
        {
            _ = (DestType)(object)t;
            return true;
        }
        catch (global::System.InvalidCastException)
        {
            return false;
        }
    }

    internal static unsafe CXMLDocUtilityGlue* CopyXmlDocUtilityGlue(CXMLDocUtilityGlue* p, CXMLDocUtilityGlue* r)
    {
        CXMLDocUtilityGlue* result = p;
        return result;
    }

    internal static unsafe CXMLDocUtilityGlue* ReturnXmlDocUtilityGlue(CXMLDocUtilityGlue* p)
    {
        return p;
    }

    internal static unsafe void DestroyXmlDocUtilityGlue(CXMLDocUtilityGlue* p)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetPresentationFlag(uint unPresentationDOMID, int* nCount)
    {
        bool result;
        bool bStatus = false;
        if (!qv(unPresentationDOMID))
        {
            result = bStatus;
        }
        else
        {
            result = bStatus;
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetPresentationFileName(uint unPresentationDOMID, char** lppwszFileName)
    {
        bool result;
        bool bStatus = false;
        if (!qv(unPresentationDOMID))
        {
            result = bStatus;
        }
        else
        {
            result = bStatus;
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetPresentationFileNameAlt(uint unPresentationDOMID, char** lppwszFileName)
    {
        bool result;
        bool bStatus = false;
        if (!qv(unPresentationDOMID))
        {
            result = bStatus;
        }
        else
        {
            result = bStatus;
        }

        return result;
    }

    /// <summary>
    /// Maps a category and an ordinal to the enum member name, copied into a block from GlobalAlloc
    /// that the caller must free. An ordinal with no named member returns false and leaves the
    /// output null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetTagDefineName(CXMLDocUtilityGlue.TagDefineType tdt, int nTagOrder, sbyte** ppDefinitionString)
    {
        bool result = false;
        string szDefinitionTag = null;
        System.Type enumType = null;
        if (ppDefinitionString == null)
        {
            return result;
        }

        *ppDefinitionString = null;
        switch ((int)tdt)
        {
            case 0:
            {
                enumType = typeof(ApplicationDoc.TagDefine.TagElementID);
                break;
            }

            case 1:
            {
                enumType = typeof(ApplicationDoc.TagDefine.TagNode);
                break;
            }

            case 2:
            {
                enumType = typeof(ApplicationDoc.TagDefine.TagAttribute);
                break;
            }

            default:
            {
                return result;
            }
        }

        szDefinitionTag = Enum.GetName(enumType, nTagOrder);
        if (szDefinitionTag != null)
        {
            System.IntPtr ptr = Marshal.StringToHGlobalAnsi(szDefinitionTag);
            sbyte* szPtr = (sbyte*)ptr.ToPointer();
            if (szPtr != null)
            {
                sbyte* szNative = (sbyte*)GlobalLock(GlobalAlloc(66u, strlen(szPtr) + 1u));
                if (szNative != null)
                {
                    strcpy(szNative, szPtr);
                    *ppDefinitionString = szNative;
                    result = true;
                }
            }

            // The temporary ANSI copy from the marshaller is always freed here. Only the
            // GlobalAlloc copy is handed out.
            Marshal.FreeHGlobal(ptr);
            result = true;
        }

        return result;
    }

    /// <summary>
    /// The output ID starts at uint.MaxValue, so a null memory block leaves the "no DOM" marker.
    /// The template's paths are copied only when the template ID resolves to a document.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LoadPresentationFromMemory(uint* unPresentationDOMID, void* hMem, uint nMemSize, uint unTemplateDOMID)
    {
        BDJApplicationDOMCore.CPresentationDOM doc = null;
        bool result = false;
        ApplicationDoc.AppDocument templateDoc = null;
        *unPresentationDOMID = uint.MaxValue;
        if (hMem != null)
        {
            doc = new BDJApplicationDOMCore.CPresentationDOM();
            ((ApplicationDoc.AppDocument)doc).LoadProject((System.IntPtr)hMem, (int)nMemSize);
            doc.TemplateID = unTemplateDOMID;
            templateDoc = null;
            BDJApplicationDOMCore.CDOMManager.GetDOMByID(unTemplateDOMID, out templateDoc);
            if (templateDoc != null)
            {
                ((ApplicationDoc.AppDocument)doc).TemplatePath = templateDoc.TemplatePath;
                ((ApplicationDoc.AppDocument)doc).LocalizationPath = templateDoc.LocalizationPath;
            }

            uint unDomID = uint.MaxValue;
            // Registering with the manager gives the ID that callers use from then on for this
            // presentation.
            BDJApplicationDOMCore.CDOMManager.AddDOM((ApplicationDoc.AppDocument)doc, out unDomID);
            *unPresentationDOMID = unDomID;
            result = true;
        }

        return result;
    }

    internal static unsafe NativeRefHandle* AllocPresentationHandle(NativeRefHandle* p, BDJApplicationDOMCore.CPresentationDOM t)
    {
        System.IntPtr ptr = (System.IntPtr)GCHandle.Alloc(t);
        *(void**)p = ptr.ToPointer();
        return p;
    }

    [DebuggerStepThrough]
    internal static unsafe void FreePresentationHandle(NativeRefHandle* p)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)p);
        GCHandle h = (GCHandle)ptr;
        h.Free();
        *(void**)p = null;
    }

    [DebuggerStepThrough]
    internal static unsafe NativeRefHandle* SetPresentationHandle(NativeRefHandle* p, BDJApplicationDOMCore.CPresentationDOM t)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)p);
        GCHandle h = (GCHandle)ptr;
        h.Target = t;
        return p;
    }

    internal static unsafe BDJApplicationDOMCore.CPresentationDOM GetPresentation(NativeRefHandle* p)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)p);
        GCHandle h = (GCHandle)ptr;
        BDJApplicationDOMCore.CPresentationDOM result = (BDJApplicationDOMCore.CPresentationDOM)h.Target;
        return result;
    }

    internal static unsafe BDJApplicationDOMCore.CPresentationDOM GetPresentationAlt(NativeRefHandle* p)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)p);
        GCHandle h = (GCHandle)ptr;
        BDJApplicationDOMCore.CPresentationDOM result = (BDJApplicationDOMCore.CPresentationDOM)h.Target;
        return result;
    }

    internal static unsafe NativeBufferHandle* AllocXmlNodeHandle(NativeBufferHandle* p, global::System.Xml.XmlNode t)
    {
        System.IntPtr ptr = (System.IntPtr)GCHandle.Alloc(t);
        *(void**)p = ptr.ToPointer();
        return p;
    }

    [SpecialName]
    internal static unsafe NativeBufferHandle* AllocXmlNodeHandle(NativeBufferHandle* p, NativeBufferHandle* r)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)r);
        GCHandle h = (GCHandle)ptr;
        ptr = (System.IntPtr)GCHandle.Alloc(h.Target);
        *(void**)p = ptr.ToPointer();
        return p;
    }

    [DebuggerStepThrough]
    internal static unsafe void FreeXmlNodeHandle(NativeBufferHandle* p)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)p);
        GCHandle h = (GCHandle)ptr;
        h.Free();
        *(void**)p = null;
    }

    internal static unsafe global::System.Xml.XmlNode GetXmlNode(NativeBufferHandle* p)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)p);
        GCHandle h = (GCHandle)ptr;
        global::System.Xml.XmlNode result = (global::System.Xml.XmlNode)h.Target;
        return result;
    }

    internal static unsafe global::System.Xml.XmlNode GetXmlNodeAlt(NativeBufferHandle* p)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)p);
        GCHandle h = (GCHandle)ptr;
        global::System.Xml.XmlNode result = (global::System.Xml.XmlNode)h.Target;
        return result;
    }

    internal static unsafe sbyte* GetOutputFileName(CXMLOutputFileGlue* p)
    {
        sbyte* result = *(sbyte**)((byte*)p + 12);
        return result;
    }

    internal static unsafe char* GetOutputFileBuffer(CXMLOutputFileGlue* p)
    {
        char* result = *(char**)((byte*)p + 16);
        return result;
    }

    internal static unsafe uint GetOutputFileSize(CXMLOutputFileGlue* p)
    {
        uint result = *(uint*)((byte*)p + 4);
        return result;
    }

    internal static unsafe CXMLOutputFileGlue* CopyOutputFileGlue(CXMLOutputFileGlue* p, CXMLOutputFileGlue* r)
    {
        SetPresentationHandle((NativeRefHandle*)p, (NativeRefHandle*)r);
        *(int*)((byte*)p + 4) = *(int*)((byte*)r + 4);
        *(int*)((byte*)p + 8) = *(int*)((byte*)r + 8);
        *(int*)((byte*)p + 12) = *(int*)((byte*)r + 12);
        *(int*)((byte*)p + 16) = *(int*)((byte*)r + 16);
        *(int*)((byte*)p + 20) = *(int*)((byte*)r + 20);
        *(int*)((byte*)p + 24) = *(int*)((byte*)r + 24);
        CXMLOutputFileGlue* result = p;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CLRObjectEqual(object object1, object object2)
    {
        bool result = object.Equals(object1, object2);
        return result;
    }

    /// <summary>
    /// Removing an attribute that does not exist still returns 0. Only a null name or an invalid
    /// navigator gives E_FAIL.
    /// </summary>
    internal static unsafe int RemoveAttribute(CXMLDOMNavigator* p, sbyte* lpctszAttName)
    {
        int result;
        string szAttrName = null;
        const int E_FAIL = -2147467259;
        if (lpctszAttName == null)
        {
            result = E_FAIL;
        }
        else if (!IsNavigatorValid(p))
        {
            result = E_FAIL;
        }
        else
        {
            szAttrName = Marshal.PtrToStringAnsi((System.IntPtr)(void*)lpctszAttName);
            if (GetXmlNodeAlt((NativeBufferHandle*)((byte*)p + 16)).Attributes[szAttrName] != null)
            {
                GetXmlNodeAlt((NativeBufferHandle*)((byte*)p + 16)).Attributes.Remove(GetXmlNodeAlt((NativeBufferHandle*)((byte*)p + 16)).Attributes[szAttrName]);
            }

            result = 0;
        }

        return result;
    }

    /// <summary>
    /// A missing attribute returns E_FAIL. On success the value is an ANSI copy that the caller
    /// must free with the array delete.
    /// </summary>
    internal static unsafe int GetAttribute(CXMLDOMNavigator* p, sbyte* lpctszAttName, sbyte** plptszAttValue)
    {
        int result;
        int hr;
        string szAttName = null;
        string strAttValue = null;
        hr = -2147467259;
        if (lpctszAttName == null)
        {
            result = hr;
        }
        else if (!IsNavigatorValid(p))
        {
            result = hr;
        }
        else
        {
            szAttName = Marshal.PtrToStringAnsi((System.IntPtr)(void*)lpctszAttName);
            if (GetXmlNodeAlt((NativeBufferHandle*)((byte*)p + 16)).Attributes[szAttName] != null)
            {
                strAttValue = GetXmlNodeAlt((NativeBufferHandle*)((byte*)p + 16)).Attributes[szAttName].Value;
            }

            if (strAttValue == null)
            {
                result = hr;
            }
            else
            {
                if (_ConvertCLRStrToMBCS(strAttValue, plptszAttValue))
                {
                    hr = 0;
                }

                result = hr;
            }
        }

        return result;
    }

    internal static unsafe int GetNodeImage(CXMLDOMNavigator* p, IDOMTreeNavigator.RenderType rt, tagRECT* rcNode, void** ppNodeBuf, void** ppNodeMask)
    {
        int result;
        const int E_NOTIMPL = -2147467263;
        result = E_NOTIMPL;
        return result;
    }

    /// <summary>
    /// With no name, every child node is counted, text and comments included. With a name, only
    /// children whose local name matches exactly are counted, compared case-sensitively.
    /// </summary>
    internal static unsafe int CountChildElements(CXMLDOMNavigator* p, int* nCount, sbyte* lpctszLocalName)
    {
        int result;
        System.Collections.IEnumerator itr = null;
        string szNodeLocalName = null;
        global::System.Xml.XmlNode pChildNode = null;
        const int E_FAIL = -2147467259;
        if (!IsNavigatorValid(p))
        {
            result = E_FAIL;
        }
        else
        {
            if (lpctszLocalName == null)
            {
                *nCount = GetXmlNodeAlt((NativeBufferHandle*)((byte*)p + 16)).ChildNodes.Count;
            }
            else
            {
                szNodeLocalName = Marshal.PtrToStringAnsi((System.IntPtr)(void*)lpctszLocalName);
                *nCount = 0;
                itr = GetXmlNodeAlt((NativeBufferHandle*)((byte*)p + 16)).ChildNodes.GetEnumerator();
                try
                {
                    while (itr.MoveNext())
                    {
                        pChildNode = (global::System.Xml.XmlNode)itr.Current;
                        if (pChildNode.LocalName.CompareTo(szNodeLocalName) == 0)
                        {
                            *nCount = *nCount + 1;
                        }
                    }
                }
                finally
                {
                    System.IDisposable __typed_handle = itr as global::System.IDisposable;
                    if (__typed_handle != null)
                    {
                        __typed_handle.Dispose();
                    }
                }
            }

            result = 0;
        }

        return result;
    }

    internal static unsafe int GetLocalName(CXMLDOMNavigator* p, sbyte** plptszLocalName)
    {
        int result;
        const int E_FAIL = -2147467259;
        if (!IsNavigatorValid(p))
        {
            result = E_FAIL;
        }
        else if (GetXmlNodeAlt((NativeBufferHandle*)((byte*)p + 16)).LocalName == null || GetXmlNodeAlt((NativeBufferHandle*)((byte*)p + 16)).LocalName.Length == 0)
        {
            result = E_FAIL;
        }
        else
        {
            *plptszLocalName = null;
            if (!_ConvertCLRStrToMBCS(GetXmlNodeAlt((NativeBufferHandle*)((byte*)p + 16)).LocalName, plptszLocalName))
            {
                result = E_FAIL;
            }
            else
            {
                result = 0;
            }
        }

        return result;
    }

    /// <summary>
    /// A navigator can be used only when both the presentation at +4 and the current node at +16
    /// are set.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNavigatorValid(CXMLDOMNavigator* p)
    {
        bool result;
        if ((object)GetPresentation((NativeRefHandle*)((byte*)p + 4)) == null || GetXmlNode((NativeBufferHandle*)((byte*)p + 16)) == null)
        {
            result = false;
        }
        else
        {
            result = true;
        }

        return result;
    }

    [SpecialName]
    internal static unsafe NativeRefHandle* AllocPresentationHandle(NativeRefHandle* p, NativeRefHandle* r)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)r);
        GCHandle h = (GCHandle)ptr;
        ptr = (System.IntPtr)GCHandle.Alloc(h.Target);
        *(void**)p = ptr.ToPointer();
        return p;
    }

    internal static unsafe NativeRefHandle* SetPresentationHandle(NativeRefHandle* p, NativeRefHandle* r)
    {
        BDJApplicationDOMCore.CPresentationDOM value = null;
        value = GetPresentation(r);
        System.IntPtr ptr = new System.IntPtr(*(void**)p);
        GCHandle h = (GCHandle)ptr;
        h.Target = value;
        return p;
    }

    internal static unsafe bq* AllocXPathNavigatorHandle(bq* p, global::System.Xml.XPath.XPathNavigator t)
    {
        System.IntPtr ptr = (System.IntPtr)GCHandle.Alloc(t);
        *(void**)p = ptr.ToPointer();
        return p;
    }

    [DebuggerStepThrough]
    internal static unsafe void FreeXPathNavigatorHandle(bq* p)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)p);
        GCHandle h = (GCHandle)ptr;
        h.Free();
        *(void**)p = null;
    }

    [DebuggerStepThrough]
    internal static unsafe bq* SetXPathNavigatorHandle(bq* p, global::System.Xml.XPath.XPathNavigator t)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)p);
        GCHandle h = (GCHandle)ptr;
        h.Target = t;
        return p;
    }

    [DebuggerStepThrough]
    internal static unsafe NativeBufferHandle* SetXmlNodeHandle(NativeBufferHandle* p, global::System.Xml.XmlNode t)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)p);
        GCHandle h = (GCHandle)ptr;
        h.Target = t;
        return p;
    }

    /// <summary>
    /// The parser is moved out of r, while the flag byte at +8 and the int at +12 are copied.
    /// </summary>
    internal static unsafe CXMLDoucumentGlue* CopyDocumentGlue(CXMLDoucumentGlue* p, CXMLDoucumentGlue* r)
    {
        AssignXmlParserPtr((msclr.bw*)((byte*)p + 4), (msclr.bw*)((byte*)r + 4));
        *((byte*)p + 8) = *((byte*)r + 8);
        *(int*)((byte*)p + 12) = *(int*)((byte*)r + 12);
        CXMLDoucumentGlue* result = p;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RemovePresentation(CXMLDoucumentGlue* p, uint unPresentationDOMID)
    {
        bool result = BDJApplicationDOMCore.CDOMManager.RemoveDOM(unPresentationDOMID);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CreateEntry(CXMLDoucumentGlue* p, Entry_Type enEntryType, Entry_Properties* pEntryProps)
    {
        bool result;
        if (pEntryProps == null)
        {
            result = false;
        }
        else
        {
            switch (enEntryType)
            {
                case (Entry_Type)1:
                {
                    result = tn(p, enEntryType, pEntryProps);
                    break;
                }

                case (Entry_Type)2:
                {
                    result = CreateAttributeEntry(p, enEntryType, pEntryProps);
                    break;
                }

                case (Entry_Type)3:
                {
                    result = CreateNodeEntry(p, enEntryType, pEntryProps);
                    break;
                }

                case (Entry_Type)4:
                {
                    result = tq(p, enEntryType, pEntryProps);
                    break;
                }

                default:
                {
                    result = false;
                    break;
                }
            }
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CreateAttributeEntry(CXMLDoucumentGlue* p, Entry_Type enEntryType, Entry_Properties* pEntryProps)
    {
        bool result = false;
        BDJApplicationDOMCore.CPresentationDOM parsingDOM = null;
        global::System.Xml.XmlNode elemNode = null;
        global::System.Xml.XmlAttribute pAttr = null;
        // Adds a navigation element named from the entry's wide string at +16. It gets an
        // attribute from the 64-bit value at +24, printed as unsigned, and another from the string
        // at +32.
        if (enEntryType == (Entry_Type)2)
        {
            parsingDOM = GetParser((msclr.bw*)((byte*)p + 4)).ParsingDOM;
            elemNode = parsingDOM.AddNavElem(BDJApplicationDOMCore.NavElemTagName.chapterInfo, new string(*(char**)((byte*)pEntryProps + 16)));
            if (elemNode != null)
            {
                result = true;
                pAttr = ((ApplicationDoc.AppDocument)parsingDOM).CreateXmlAttribute(ApplicationDoc.TagDefine.TagAttribute.startFrame.ToString(), Convert.ToString((ulong)*(long*)((byte*)pEntryProps + 24)));
                if (pAttr != null)
                {
                    elemNode.Attributes.Append(pAttr);
                }

                pAttr = ((ApplicationDoc.AppDocument)parsingDOM).CreateXmlAttribute(ApplicationDoc.TagDefine.TagAttribute.resourcePath.ToString(), new string(*(char**)((byte*)pEntryProps + 32)));
                if (pAttr != null)
                {
                    elemNode.Attributes.Append(pAttr);
                }
            }
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CreateNodeEntry(CXMLDoucumentGlue* p, Entry_Type enEntryType, Entry_Properties* pEntryProps)
    {
        bool result = false;
        BDJApplicationDOMCore.CPresentationDOM parsingDOM = null;
        global::System.Xml.XmlNode elemNode = null;
        if (enEntryType == (Entry_Type)3)
        {
            parsingDOM = GetParser((msclr.bw*)((byte*)p + 4)).ParsingDOM;
            elemNode = parsingDOM.AddNavElem(BDJApplicationDOMCore.NavElemTagName.titleInfo, new string(*(char**)((byte*)pEntryProps + 16)));
            if (elemNode != null)
            {
                result = true;
                // The second attribute is optional here, and is set only when the string at +32 is
                // not null.
                if (*(char**)((byte*)pEntryProps + 32) != null)
                {
                    parsingDOM.SetNavElemAttribute(elemNode, ApplicationDoc.TagDefine.TagAttribute.resourcePath.ToString(), new string(*(char**)((byte*)pEntryProps + 32)));
                }
            }
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ResetNavigation(CXMLDoucumentGlue* p, uint unPresentationDOMID)
    {
        bool result = false;
        // The parser is created the first time it is needed. The flag byte at +8 is set after the
        // reset whether or not the reset succeeded.
        if (IsXmlParserNull((msclr.bw*)((byte*)p + 4)))
        {
            AssignXmlParserPtr((msclr.bw*)((byte*)p + 4), new BDJApplicationDOMCore.CXMLparser());
            if (IsXmlParserNull((msclr.bw*)((byte*)p + 4)))
            {
                return result;
            }
        }

        result = GetParser((msclr.bw*)((byte*)p + 4)).ResetNavigationInfoByDOMID(unPresentationDOMID);
        *((byte*)p + 8) = 1;
        return result;
    }

    internal static unsafe msclr.bw* ConstructXmlParserPtr(msclr.bw* p, BDJApplicationDOMCore.CXMLparser _ptr)
    {
        AllocXmlParserHandle((bx*)p, _ptr);
        return p;
    }

    [SpecialName]
    internal static unsafe msclr.bw* ConstructXmlParserPtr(msclr.bw* p, msclr.bw* _right)
    {
        AllocXmlParserHandle((bx*)p, TakeXmlParser(_right));
        return p;
    }

    internal static unsafe msclr.bw* AssignXmlParserPtr(msclr.bw* p, BDJApplicationDOMCore.CXMLparser _right)
    {
        var res = ResetXmlParserPtr(p, _right);
        return res;
    }

    internal static unsafe msclr.bw* AssignXmlParserPtr(msclr.bw* p, msclr.bw* _right)
    {
        var res = ResetXmlParserPtr(p, _right);
        return res;
    }

    internal static unsafe BDJApplicationDOMCore.CXMLparser GetParser(msclr.bw* p)
    {
        var res = GetXmlParser((bx*)p);
        return res;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsXmlParserNull(msclr.bw* p)
    {
        return !HasXmlParser(p);
    }

    internal static unsafe msclr.bw* ResetXmlParserPtr(msclr.bw* p, BDJApplicationDOMCore.CXMLparser _right)
    {
        ReplaceXmlParser(p, _right);
        return p;
    }

    internal static unsafe msclr.bw* ResetXmlParserPtr(msclr.bw* p, msclr.bw* _right)
    {
        ReplaceXmlParser(p, TakeXmlParser(_right));
        return p;
    }

    internal static unsafe BDJApplicationDOMCore.CXMLparser TakeXmlParser(msclr.bw* p)
    {
        BDJApplicationDOMCore.CXMLparser paser = null;
        paser = GetXmlParser((bx*)p);
        SetXmlParserHandle((bx*)p, null);
        BDJApplicationDOMCore.CXMLparser result = paser;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasXmlParser(msclr.bw* p)
    {
        return (object)GetXmlParser((bx*)p) != null;
    }

    internal static unsafe bx* AllocXmlParserHandle(bx* p, BDJApplicationDOMCore.CXMLparser t)
    {
        System.IntPtr ptr = (System.IntPtr)GCHandle.Alloc(t);
        *(void**)p = ptr.ToPointer();
        return p;
    }

    [DebuggerStepThrough]
    internal static unsafe void FreeXmlParserHandle(bx* p)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)p);
        GCHandle h = (GCHandle)ptr;
        h.Free();
        *(void**)p = null;
    }

    internal static unsafe BDJApplicationDOMCore.CXMLparser GetXmlParser(bx* p)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)p);
        GCHandle h = (GCHandle)ptr;
        BDJApplicationDOMCore.CXMLparser result = (BDJApplicationDOMCore.CXMLparser)h.Target;
        return result;
    }

    /// <summary>
    /// Same replace rule for the parser: same instance means no change, and a different one
    /// disposes the old one first.
    /// </summary>
    internal static unsafe void ReplaceXmlParser(msclr.bw* p, BDJApplicationDOMCore.CXMLparser _new_ptr)
    {
        if ((object)GetXmlParser((bx*)p) != (object)_new_ptr)
        {
            if (HasXmlParser(p))
            {
                global::System.IDisposable pdisposable = (object)GetXmlParser((bx*)p) as global::System.IDisposable;
                if (pdisposable != null)
                {
                    pdisposable.Dispose();
                }
            }

            SetXmlParserHandle((bx*)p, _new_ptr);
        }
    }

    [DebuggerStepThrough]
    internal static unsafe bx* SetXmlParserHandle(bx* p, BDJApplicationDOMCore.CXMLparser t)
    {
        System.IntPtr ptr = new System.IntPtr(*(void**)p);
        GCHandle h = (GCHandle)ptr;
        h.Target = t;
        return p;
    }

    internal static unsafe CXMLEditingToolGlue* CopyEditingToolGlue(CXMLEditingToolGlue* p, CXMLEditingToolGlue* r)
    {
        *(int*)((byte*)p + 4) = *(int*)((byte*)r + 4);
        *(int*)((byte*)p + 8) = *(int*)((byte*)r + 8);
        *(int*)((byte*)p + 12) = *(int*)((byte*)r + 12);
        CXMLEditingToolGlue* result = p;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ShowHighlight(CXMLEditingToolGlue* p, [MarshalAs(UnmanagedType.U1)] bool bShow)
    {
        bool result;
        // Every editing call first checks the editor control pointer at +8 and returns false when
        // it is missing.
        if (*(CAppDocEditorCtrl**)((byte*)p + 8) == null)
        {
            result = false;
        }
        else
        {
            result = ShowHighlight2(*(CAppDocEditorCtrl**)((byte*)p + 8), bShow);
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CreateEditView(CXMLEditingToolGlue* p, int nLayer, int nPage)
    {
        bool result;
        if (*(CAppDocEditorCtrl**)((byte*)p + 8) == null)
        {
            result = false;
        }
        else
        {
            result = CreateEditView2(*(CAppDocEditorCtrl**)((byte*)p + 8), nLayer, nPage);
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetLayerCount(CXMLEditingToolGlue* p, int* nLayerCount)
    {
        bool result;
        if (*(CAppDocEditorCtrl**)((byte*)p + 8) == null)
        {
            result = false;
        }
        else
        {
            result = GetEditLayerCount(*(CAppDocEditorCtrl**)((byte*)p + 8), nLayerCount);
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetPageCount(CXMLEditingToolGlue* p, int nLayerIdx, int* nPageCount)
    {
        bool result;
        if (*(CAppDocEditorCtrl**)((byte*)p + 8) == null)
        {
            result = false;
        }
        else
        {
            result = GetEditPageCount(*(CAppDocEditorCtrl**)((byte*)p + 8), nLayerIdx, nPageCount);
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FindNodeLayerPage(CXMLEditingToolGlue* p, sbyte* szNodeID, int* nLayer, int* nPage)
    {
        bool result;
        if (*(CAppDocEditorCtrl**)((byte*)p + 8) == null || szNodeID == null)
        {
            result = false;
        }
        else
        {
            result = lw(*(CAppDocEditorCtrl**)((byte*)p + 8), szNodeID, nLayer, nPage);
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AddTrackObject(CXMLEditingToolGlue* p, sbyte* lpszTrackGUID, int nInitX, int nInitY, int nStartFrame, int nSrcWidth, int nSrcHeight)
    {
        bool result;
        if (*(CAppDocEditorCtrl**)((byte*)p + 8) == null || lpszTrackGUID == null)
        {
            result = false;
        }
        else
        {
            result = ma(*(CAppDocEditorCtrl**)((byte*)p + 8), lpszTrackGUID, nInitX, nInitY, nStartFrame, nSrcWidth, nSrcHeight);
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AddTextObject(CXMLEditingToolGlue* p, char* lpwszTextContent, tagPOINT ptInit, uint clrDefault, char* lpwszFontName, int nDefFontSize, int nDefFontStyle)
    {
        bool result;
        if (*(CAppDocEditorCtrl**)((byte*)p + 8) == null || lpwszTextContent == null)
        {
            result = false;
        }
        else
        {
            result = mb(*(CAppDocEditorCtrl**)((byte*)p + 8), lpwszTextContent, ptInit, clrDefault, lpwszFontName, nDefFontSize, nDefFontStyle);
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetBackgroundMedia(CXMLEditingToolGlue* p, CXMLEditingToolGlue.BKGND_MEIDA_TYPE enBGMediaType, sbyte* lpszTrackGUID, int nStartFrame, int nWorkingWidth, int nWorkingHeight)
    {
        bool result;
        if (*(CAppDocEditorCtrl**)((byte*)p + 8) == null || lpszTrackGUID == null)
        {
            result = false;
        }
        else
        {
            result = mc(*(CAppDocEditorCtrl**)((byte*)p + 8), (CAppDocEditorCtrl.BackgroundMediaType)enBGMediaType, lpszTrackGUID, nStartFrame, nWorkingWidth, nWorkingHeight);
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetBackgroundExtensionMode(CXMLEditingToolGlue* p, CXMLEditingToolGlue.BKGND_EXT_MODE enBEM)
    {
        bool result;
        if (*(CAppDocEditorCtrl**)((byte*)p + 8) == null)
        {
            result = false;
        }
        else
        {
            *(int*)((byte*)p + 12) = (int)enBEM;
            result = ReloadBackground2(*(CAppDocEditorCtrl**)((byte*)p + 8));
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetBackgroundExtensionMode(CXMLEditingToolGlue* p, CXMLEditingToolGlue.BKGND_EXT_MODE* enBEM)
    {
        bool result;
        if (*(CAppDocEditorCtrl**)((byte*)p + 8) == null)
        {
            result = false;
        }
        else
        {
            *(int*)enBEM = *(int*)((byte*)p + 12);
            result = true;
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AttachDom(CXMLEditingToolGlue* p, uint unAttachDOMID)
    {
        bool result;
        // With no editor control attached, the attach is counted as successful.
        if (*(CAppDocEditorCtrl**)((byte*)p + 8) == null)
        {
            result = true;
        }
        else
        {
            result = lo(*(CAppDocEditorCtrl**)((byte*)p + 8), unAttachDOMID);
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetThumbnail(CXMLEditingToolGlue* p, int nWidth, int nHeight, tagBITMAPINFOHEADER** ppThumbnail)
    {
        bool result;
        if (*(CAppDocEditorCtrl**)((byte*)p + 8) == null)
        {
            result = false;
        }
        else
        {
            result = lu(*(CAppDocEditorCtrl**)((byte*)p + 8), nWidth, nHeight, ppThumbnail);
        }

        return result;
    }

    internal static unsafe CXMLLoaderGlue* InitLoaderGlue(CXMLLoaderGlue* p)
    {
        *(char**)p = null;
        *(char**)((byte*)p + 4) = null;
        return p;
    }

    /// <summary>
    /// Frees both MUI path buffers with the array delete and sets them to null, so a second release
    /// does nothing.
    /// </summary>
    internal static unsafe void ReleaseLoaderGlue(CXMLLoaderGlue* p)
    {
        if (*(char**)((byte*)p + 4) != null)
        {
            DeleteArray(*(char**)((byte*)p + 4));
            *(char**)((byte*)p + 4) = null;
        }

        if (*(char**)p != null)
        {
            DeleteArray(*(char**)p);
            *(char**)p = null;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LoadTemplate(CXMLLoaderGlue* p, char* lpwszTemplateFilePath, uint* unTemplateDOMID)
    {
        BDJApplicationDOMCore.CTemplateDOM templateDoc = null;
        bool result;
        string szMUIPath = null;
        ApplicationDoc.AppDocument pDocIF = null;
        if (lpwszTemplateFilePath == null)
        {
            result = false;
        }
        else
        {
            *unTemplateDOMID = (uint)BDJApplicationDOMCore.CXMLloader.LoadTemplateFile(new string(lpwszTemplateFilePath));
            // A failed load gives uint.MaxValue. After a successful load, the current MUI path at
            // +4 becomes the template's localization path, or an empty string when none is set.
            if (*unTemplateDOMID != uint.MaxValue)
            {
                vg(p, lpwszTemplateFilePath);
                BDJApplicationDOMCore.CDOMManager.GetDOMByID(*unTemplateDOMID, out pDocIF);
                templateDoc = (BDJApplicationDOMCore.CTemplateDOM)(object)pDocIF;
                if ((object)templateDoc != null)
                {
                    if (*(char**)((byte*)p + 4) != null)
                    {
                        szMUIPath = new string(*(char**)((byte*)p + 4));
                    }
                    else
                    {
                        szMUIPath = string.Empty;
                    }

                    ((ApplicationDoc.AppDocument)templateDoc).LocalizationPath = szMUIPath;
                }

                result = true;
            }
            else
            {
                result = false;
            }
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsXmlTemplatePath(CXMLLoaderGlue* p, char* lpwszXMLTemplatePath)
    {
        bool result;
        if (lpwszXMLTemplatePath == null)
        {
            result = false;
        }
        else
        {
            result = BDJApplicationDOMCore.CXMLloader.IsXMLTemplatePath(new string(lpwszXMLTemplatePath));
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetMuiPaths(CXMLLoaderGlue* p, char* lpwszCurMUIPath, char* lpwszDefaultMUIPath)
    {
        uint unPathStrLength = 0u;
        uint unBufferSize = 0u;
        if (lpwszCurMUIPath != null && wcslen(lpwszCurMUIPath) > 0u)
        {
            // The byte size is doubled again before allocation. For a 9-character path: (9 + 1) *
            // 2 = 20, so 40 bytes are allocated and 10 characters are copied. The clamp keeps the
            // doubled size from wrapping around.
            unBufferSize = (wcslen(lpwszCurMUIPath) + 1u) * 2u;
            uint cb;
            if (unBufferSize <= 2147483647u)
            {
                cb = unBufferSize * 2u;
            }
            else
            {
                cb = uint.MaxValue;
            }

            *(char**)((byte*)p + 4) = (char*)NewArray(cb);
            if (*(char**)((byte*)p + 4) != null)
            {
                wcscpy_s(*(char**)((byte*)p + 4), wcslen(lpwszCurMUIPath) + 1u, lpwszCurMUIPath);
            }
        }

        if (lpwszDefaultMUIPath != null && wcslen(lpwszDefaultMUIPath) > 0u)
        {
            unPathStrLength = (wcslen(lpwszDefaultMUIPath) + 1u) * 2u;
            uint cb;
            if (unPathStrLength <= 2147483647u)
            {
                cb = unPathStrLength * 2u;
            }
            else
            {
                cb = uint.MaxValue;
            }

            *(char**)p = (char*)NewArray(cb);
            if (*(char**)p != null)
            {
                wcscpy_s(*(char**)p, wcslen(lpwszDefaultMUIPath) + 1u, lpwszDefaultMUIPath);
            }
        }

        bool result = true;
        return result;
    }

    /// <summary>
    /// Returns an ANSI copy made with NewArray, and the caller frees it with DeleteArray. A null
    /// string or a null output gives false and leaves the output untouched.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool _ConvertCLRStrToMBCS(string strCLR, sbyte** szNative)
    {
        sbyte* _pLPSTRPtr = null;
        sbyte* _pszAnsi = null;
        if (strCLR == null || szNative == null)
        {
            return false;
        }

        *szNative = null;
        System.IntPtr ptr = Marshal.StringToHGlobalAnsi(strCLR);
        _pszAnsi = (sbyte*)ptr.ToPointer();
        _pLPSTRPtr = (sbyte*)NewArray(strlen(_pszAnsi) + 1u);
        strcpy_s(_pLPSTRPtr, strlen(_pszAnsi) + 1u, _pszAnsi);
        Marshal.FreeHGlobal(ptr);
        *szNative = _pLPSTRPtr;
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOutputFileValid(CXMLOutputFileGlue* p)
    {
        bool result;
        // The output file is valid only when the presentation handle is set and the DOM ID at +4
        // is not -1.
        if ((object)GetPresentation((NativeRefHandle*)p) == null || *(int*)((byte*)p + 4) == -1)
        {
            result = false;
        }
        else
        {
            result = true;
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetServiceObject(CXMLOutputFileGlue* p, CafServiceObject* pNotify)
    {
        bool result;
        if (pNotify == null)
        {
            result = false;
        }
        else if (!IsOutputFileValid(p))
        {
            result = false;
        }
        else
        {
            *(CafServiceObject**)((byte*)p + 8) = pNotify;
            result = qt(*(uint*)((byte*)p + 4), *(CafServiceObject**)((byte*)p + 8));
        }

        return result;
    }

    /// <summary>
    /// Clears the stored service object before it is unregistered. If unregistering fails, the old
    /// object is registered again and null is returned.
    /// </summary>
    internal static unsafe CafServiceObject* TakeServiceObject(CXMLOutputFileGlue* p)
    {
        CafServiceObject* result;
        CafServiceObject* svrtmp = *(CafServiceObject**)((byte*)p + 8);
        *(CafServiceObject**)((byte*)p + 8) = null;
        if (qu(*(uint*)((byte*)p + 4), svrtmp))
        {
            result = svrtmp;
        }
        else
        {
            if (svrtmp != null)
            {
                SetServiceObject(p, svrtmp);
            }

            result = null;
        }

        return result;
    }

    /// <summary>
    /// Returns the previous service object, or null. The new one is set even when taking the old
    /// one failed.
    /// </summary>
    internal static unsafe CafServiceObject* ReplaceServiceObject(CXMLOutputFileGlue* p, CafServiceObject* pNotify)
    {
        CafServiceObject* result = null;
        result = TakeServiceObject(p);
        SetServiceObject(p, pNotify);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetTemplateType(CXMLOutputFileGlue* p, sbyte** ppTemplateType)
    {
        bool result;
        if (ppTemplateType == null || !IsOutputFileValid(p))
        {
            result = false;
        }
        else
        {
            result = rm(*(uint*)((byte*)p + 4), ppTemplateType);
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetTagDefineNameByIndex(CXMLOutputFileGlue* p, CXMLOutputFileGlue.TagDefineType tdtCat, int nIdx, sbyte** ppTagName)
    {
        bool result;
        if (ppTagName == null)
        {
            result = false;
        }
        else
        {
            result = GetTagDefineName((CXMLDocUtilityGlue.TagDefineType)tdtCat, nIdx, ppTagName);
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool InsertChildNode(CXMLOutputFileGlue* p, sbyte* szParentNodeXpath, sbyte* szNodeName, sbyte* szID)
    {
        bool bStatus = false;
        bool result;
        if (!IsOutputFileValid(p) || szParentNodeXpath == null || szNodeName == null)
        {
            result = bStatus;
        }
        else
        {
            bStatus = InsertNode(p, true, szParentNodeXpath, null, szNodeName, szID);
            result = bStatus;
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool OpenOutputFile(CXMLOutputFileGlue* p, sbyte* szFilename, HWND__* hwndContainer)
    {
        bool result;
        if (IsWindow(hwndContainer) == 0)
        {
            result = false;
        }
        else
        {
            *(HWND__**)((byte*)p + 24) = hwndContainer;
            if (!vy(p, szFilename))
            {
                result = false;
            }
            else
            {
                result = true;
            }
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool InsertNodeBeforeRef(CXMLOutputFileGlue* p, sbyte* szParentNodeXpath, sbyte* szRefNodeXpath, sbyte* szNodeName, sbyte* szID)
    {
        bool bStatus = false;
        bool result;
        if (!IsOutputFileValid(p) || szParentNodeXpath == null || szRefNodeXpath == null || szNodeName == null)
        {
            result = bStatus;
        }
        else
        {
            bStatus = InsertNode(p, true, szParentNodeXpath, szRefNodeXpath, szNodeName, szID);
            result = bStatus;
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool InsertNodeAfterRef(CXMLOutputFileGlue* p, sbyte* szParentNodeXpath, sbyte* szRefNodeXpath, sbyte* szNodeName, sbyte* szID)
    {
        bool bStatus = false;
        bool result;
        if (!IsOutputFileValid(p) || szParentNodeXpath == null || szRefNodeXpath == null || szNodeName == null)
        {
            result = bStatus;
        }
        else
        {
            bStatus = InsertNode(p, false, szParentNodeXpath, szRefNodeXpath, szNodeName, szID);
            result = bStatus;
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetNodeBuffers(CXMLOutputFileGlue* p, sbyte* szNodeID, int nLayer, int nPage, CAppDocEditorCtrl.RenderType rt, tagRECT* rcNode, tagBITMAPINFOHEADER** ppNodeBuf, tagBITMAPINFOHEADER** ppNodeMask)
    {
        bool bStatus = false;
        bool result;
        if (!IsOutputFileValid(p) || szNodeID == null || rcNode == null || ppNodeBuf == null || ppNodeMask == null)
        {
            result = bStatus;
        }
        else if (*(CAppDocEditorCtrl**)((byte*)p + 20) == null)
        {
            result = bStatus;
        }
        else
        {
            // Node rendering uses the editor control at +20 of the output glue, not the editing
            // glue's pointer at +8.
            bStatus = lt(*(CAppDocEditorCtrl**)((byte*)p + 20), szNodeID, nLayer, nPage, rt, rcNode, ppNodeBuf, ppNodeMask);
            result = bStatus;
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetNodeLayerPage(CXMLOutputFileGlue* p, sbyte* szNodeID, int* nLayer, int* nPage)
    {
        bool bStatus = false;
        bool result;
        if (!IsOutputFileValid(p) || *(CAppDocEditorCtrl**)((byte*)p + 20) == null || szNodeID == null)
        {
            result = bStatus;
        }
        else
        {
            *nPage = -1;
            *nLayer = -1;
            bStatus = lv(*(CAppDocEditorCtrl**)((byte*)p + 20), szNodeID, nLayer, nPage);
            result = bStatus;
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetNavigatorList(CXMLOutputFileGlue* p, sbyte* szID, std.ad* lstNav, int* nCnt)
    {
        bool bStatus = false;
        bool result;
        if (!IsOutputFileValid(p) || *(CAppDocEditorCtrl**)((byte*)p + 20) == null || szID == null)
        {
            result = bStatus;
        }
        else
        {
            bStatus = lx(*(CAppDocEditorCtrl**)((byte*)p + 20), szID, lstNav, nCnt);
            result = bStatus;
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetMonthListOutput(CXMLOutputFileGlue* p, std.ag* lstMonth, int* nCnt)
    {
        bool bStatus = false;
        bool result;
        if (!IsOutputFileValid(p) || *(CAppDocEditorCtrl**)((byte*)p + 20) == null)
        {
            result = bStatus;
        }
        else
        {
            bStatus = GetMonthList2(*(CAppDocEditorCtrl**)((byte*)p + 20), lstMonth, nCnt);
            result = bStatus;
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetDayListOutput(CXMLOutputFileGlue* p, std.ag* lstDayList, int* nCnt)
    {
        bool bStatus = false;
        bool result;
        if (!IsOutputFileValid(p) || *(CAppDocEditorCtrl**)((byte*)p + 20) == null)
        {
            result = bStatus;
        }
        else
        {
            bStatus = GetDayList2(*(CAppDocEditorCtrl**)((byte*)p + 20), lstDayList, nCnt);
            result = bStatus;
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetMuiPath(CXMLOutputFileGlue* p, sbyte** szMUIPath)
    {
        bool bStatus = false;
        bool result;
        ApplicationDoc.AppDocument doc = null;
        if (!IsOutputFileValid(p) || *(CAppDocEditorCtrl**)((byte*)p + 20) == null || szMUIPath == null)
        {
            result = bStatus;
        }
        else
        {
            doc = null;
            if (BDJApplicationDOMCore.CDOMManager.GetDOMByID(*(uint*)((byte*)p + 4), out doc))
            {
                bStatus = _ConvertCLRStrToMBCS(doc.LocalizationPath, szMUIPath);
            }

            result = bStatus;
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CopyDomPaths(CXMLOutputFileGlue* p, uint unRefDOMID)
    {
        ApplicationDoc.AppDocument ptardoc = null;
        ApplicationDoc.AppDocument pthisdoc = null;
        bool result = false;
        if (IsOutputFileValid(p) && *(CAppDocEditorCtrl**)((byte*)p + 20) != null)
        {
            // Both documents must resolve by ID. The localization, template and resource paths are
            // then copied from the reference document to this one.
            if (BDJApplicationDOMCore.CDOMManager.GetDOMByID(*(uint*)((byte*)p + 4), out pthisdoc) && BDJApplicationDOMCore.CDOMManager.GetDOMByID(unRefDOMID, out ptardoc))
            {
                pthisdoc.LocalizationPath = ptardoc.LocalizationPath;
                pthisdoc.TemplatePath = ptardoc.TemplatePath;
                pthisdoc.ResourcePath = ptardoc.ResourcePath;
                result = true;
            }
        }

        return result;
    }
}
