using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// The native side of the module that its managed code calls: the std list and allocator code,
/// the adapter's message map, the host's track-buffer service, the Win32 call that forwards to
/// the parent's original window procedure, and the two CreateEntry types (1 and 4) whose
/// entries nothing in the files shows.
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

    /// <summary>
    /// The host's track-buffer service: the track ID of the file as a resource of the given kind
    /// (TypeOftrackID), written as an ANSI string into the cchTrackGUID characters at lpszTrackGUID.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool RequestTrackID(CafServiceObject* pService, int enType, sbyte* lpszFileName, sbyte* lpszTrackGUID, uint cchTrackGUID);
}
