using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// The native side of the module that its managed code calls: the editor control's own members,
/// the std list and allocator code, the adapter's message map, the host's track-buffer service,
/// and the Win32 call that forwards to the parent's original window procedure.
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// The parent's window procedure from before NewSubclassProc was installed, as SetWindowLongA
    /// returned it; 0 while no parent is subclassed.
    /// </summary>
    internal static int pfOriParentWndProc;

    /// <summary>
    /// The adapter window that NewSubclassProc keeps sized to its parent; null while no parent is
    /// subclassed.
    /// </summary>
    internal static unsafe CWPFCtrlAdapter* pChildWnd;

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CallWindowProcA(int __param0, HWND__* __param1, uint __param2, uint __param3, int __param4);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool lo(CAppDocEditorCtrl* p, uint unAttachDOMID);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool lt(CAppDocEditorCtrl* p, sbyte* szNodeID, int nLayer, int nPage, CAppDocEditorCtrl.RenderType rt, tagRECT* rcNode, tagBITMAPINFOHEADER** ppNodeBuf, tagBITMAPINFOHEADER** ppNodeMask);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool lu(CAppDocEditorCtrl* p, int nWidth, int nHeight, tagBITMAPINFOHEADER** ppThumbnail);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool lv(CAppDocEditorCtrl* p, sbyte* szNodeID, int* nLayer, int* nPage);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool lw(CAppDocEditorCtrl* p, sbyte* szNodeID, int* nLayer, int* nPage);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool lx(CAppDocEditorCtrl* p, sbyte* szID, std.ad* lstNav, int* nCnt);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool ma(CAppDocEditorCtrl* p, sbyte* lpszTrackGUID, int nInitX, int nInitY, int nStartFrame, int nSrcWidth, int nSrcHeight);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool mb(CAppDocEditorCtrl* p, char* lpwszTextContent, tagPOINT ptInit, uint clrDefault, char* lpwszFontName, int nDefFontSize, int nDefFontStyle);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool mc(CAppDocEditorCtrl* p, CAppDocEditorCtrl.BackgroundMediaType enBGMediaType, sbyte* lpszTrackGUID, int nStartFrame, int nWorkingWidth, int nWorkingHeight);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe AFX_MSGMAP* qh();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void pe(std.ao* _Ptr, std.ao* _Val);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.at._Node* pf(uint _Count, std.at._Node* __param1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.av._Node* pj(uint _Count, std.av._Node* __param1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool tn(CXMLDoucumentGlue* p, Entry_Type enEntryType, Entry_Properties* pEntryProps);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool tq(CXMLDoucumentGlue* p, Entry_Type enEntryType, Entry_Properties* pEntryProps);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool vy(CXMLOutputFileGlue* p, sbyte* szFilename);

    /// <summary>
    /// The host's track-buffer service: allocates the buffer of a track for the given area and
    /// start position and hands it back through ppBuffer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool AllocTrackBuffer(CafServiceObject* pService, sbyte* lpszTrackGUID, sbyte* lpszFileName, tagRECT* rcBuffer, ulong nStartPos, void** ppBuffer);

    /// <summary>
    /// The host's track-buffer service: frees a buffer that AllocTrackBuffer handed out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool FreeTrackBuffer(CafServiceObject* pService, sbyte* lpszTrackGUID, void* pBuffer);
}
