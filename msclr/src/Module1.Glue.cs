using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;

using global::System.Collections.Generic;
using global::System.Xml;

using ApplicationDoc;

using ApplicationView;

using BDJApplicationDOMCore;

/// <summary>
/// The module's managed helpers that its glue calls, and the editor's start.
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// The subclass procedure as the parent window calls it.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal unsafe delegate int SubclassProc(HWND__* hwnd, uint uMsg, uint wParam, int lParam);

    /// <summary>
    /// Keeps the delegate behind the installed subclass procedure alive.
    /// </summary>
    internal static SubclassProc s_pfnSubclassProc;

    /// <summary>
    /// The editor's start. The host calls it for the control's window, once that window exists, as
    /// it calls the other Module1 entry points. It constructs the control's slots: an HwndSource
    /// that is a child of the adapter window at +4, an empty document handle at +8 and an empty
    /// editor at +12; lo then brings the document and its AppEditor. It also subclasses the
    /// adapter's parent with NewSubclassProc, which DetachParentSubclass undoes.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CreateEditor(CAppDocEditorCtrl* p, CWPFCtrlAdapter* pWnd)
    {
        HWND__* hwnd = GetSafeHwnd((CWnd*)pWnd);
        if (p == null || hwnd == null)
        {
            return false;
        }

        CRect rcClient;
        GetClientRectOfWindow((CWnd*)pWnd, (tagRECT*)&rcClient);

        HwndSourceParameters param = new HwndSourceParameters("AppEditor", GetRectWidth(&rcClient), GetRectHeight(&rcClient));
        param.ParentWindow = new IntPtr(hwnd);
        // WS_CHILD | WS_VISIBLE
        param.WindowStyle = 0x50000000;
        HwndSource hwndsrc = new HwndSource(param);
        hwndsrc.AddHook(new HwndSourceHook(ChildHwndSourceHook));

        ConstructHwndSourcePtr((msclr.al*)((byte*)p + 4), hwndsrc);
        AllocAppDocumentHandle((am*)((byte*)p + 8), (AppDocument)null);
        ConstructAppEditorPtr((msclr.an*)((byte*)p + 12), (ApplicationEditor.AppEditor)null);

        pChildWnd = pWnd;
        s_pfnSubclassProc = new SubclassProc(NewSubclassProc);
        pfOriParentWndProc = SetWindowLongA(GetSafeHwnd(GetParentCWnd((CWnd*)pWnd)), -4, Marshal.GetFunctionPointerForDelegate(s_pfnSubclassProc).ToInt32());
        return true;
    }

    /// <summary>
    /// Attaches the document with that DOM ID to the control: it goes into the document slot
    /// (+8), and a new AppEditor on it replaces the control's editor (+12) as the root of the
    /// control's HwndSource. False when the ID names no document.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool lo(CAppDocEditorCtrl* p, uint unAttachDOMID)
    {
        AppDocument doc = null;
        if (!CDOMManager.GetDOMByID(unAttachDOMID, out doc))
        {
            return false;
        }

        SetAppDocumentHandle((am*)((byte*)p + 8), doc);
        ApplicationEditor.AppEditor pEditor = new ApplicationEditor.AppEditor(doc);
        AssignAppEditorPtr((msclr.an*)((byte*)p + 12), pEditor);
        GetHwndSourceFromHandle((msclr.al*)((byte*)p + 4)).RootVisual = pEditor;
        return true;
    }

    /// <summary>
    /// The layer and page of the node with that id in the control's document, as
    /// CalendarAdapter.GenerateLayerPageList maps them; false for a node it does not map.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool lw(CAppDocEditorCtrl* p, sbyte* szNodeID, int* nLayer, int* nPage)
    {
        AppDocument doc = GetAppDocument((am*)((byte*)p + 8));
        if (doc == null)
        {
            return false;
        }

        Dictionary<string, int> LayerIndexList = new Dictionary<string, int>();
        Dictionary<string, int> PageIndexList = new Dictionary<string, int>();
        new CalendarAdapter(doc).GenerateLayerPageList(ref LayerIndexList, ref PageIndexList);

        string strID = Marshal.PtrToStringAnsi((IntPtr)szNodeID);
        int nLayerIdx;
        int nPageIdx;
        if (!LayerIndexList.TryGetValue(strID, out nLayerIdx) || !PageIndexList.TryGetValue(strID, out nPageIdx))
        {
            return false;
        }

        *nLayer = nLayerIdx;
        *nPage = nPageIdx;
        return true;
    }

    /// <summary>
    /// GetNodeLayerPage's lookup: the same as lw's.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool lv(CAppDocEditorCtrl* p, sbyte* szNodeID, int* nLayer, int* nPage)
    {
        return lw(p, szNodeID, nLayer, nPage);
    }

    /// <summary>
    /// Appends the nodes that the node with that id navigates to, as CalendarAdapter's
    /// GenerateNavigationInfo lists them for the control's document, to the native list as (tag,
    /// ANSI id) pairs, the way _GetMonthOrDayList fills its list, and counts them into nCnt. The ids
    /// are NewArray copies the caller frees. False for an id with no navigation entry.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool lx(CAppDocEditorCtrl* p, sbyte* szID, std.ad* lstNav, int* nCnt)
    {
        AppDocument doc = GetAppDocument((am*)((byte*)p + 8));
        if (doc == null || lstNav == null || nCnt == null)
        {
            return false;
        }

        Dictionary<string, int> LayerIndexList = new Dictionary<string, int>();
        Dictionary<string, int> PageIndexList = new Dictionary<string, int>();
        Dictionary<string, List<IDtoTag>> NavigationToList = new Dictionary<string, List<IDtoTag>>();
        new CalendarAdapter(doc).GenerateNavigationInfo(ref LayerIndexList, ref PageIndexList, ref NavigationToList);

        List<IDtoTag> lstIDtoTag = null;
        if (!NavigationToList.TryGetValue(Marshal.PtrToStringAnsi((IntPtr)szID), out lstIDtoTag))
        {
            return false;
        }

        *nCnt = 0;
        foreach (IDtoTag idToTag in lstIDtoTag)
        {
            sbyte* szNative = null;
            if (!_ConvertCLRStrToMBCS(idToTag.ID, &szNative))
            {
                return false;
            }

            if (GetListMaxSize(lstNav) - *(uint*)((byte*)lstNav + 24) < 1u)
            {
                DeleteArray(szNative);
                return false;
            }

            int nTag = (int)idToTag.tag;
            std.ao pair;
            InitPair(&pair, &nTag, &szNative);

            std.ad.af itEnd;
            std.at._Node* _Pnode = GetIteratorNode((std.ad.ae*)GetListEnd(lstNav, &itEnd));
            std.at._Node* _Prev = *PrevNodeRef(_Pnode);
            std.at._Node* _Newnode = AllocateNodes((std.au*)((byte*)lstNav + 8), 1u);
            ConstructNodePointer((std.ay*)((byte*)lstNav + 12), NextNodeRef(_Newnode), &_Pnode);
            ConstructNodePointer((std.ay*)((byte*)lstNav + 12), PrevNodeRef(_Newnode), &_Prev);
            ConstructPair((std.ax*)((byte*)lstNav + 16), GetNodeValue(_Newnode), &pair);
            *(uint*)((byte*)lstNav + 24) = *(uint*)((byte*)lstNav + 24) + 1u;
            *PrevNodeRef(_Pnode) = _Newnode;
            *NextNodeRef(_Prev) = _Newnode;
            *nCnt = *nCnt + 1;
        }

        return true;
    }

    /// <summary>
    /// Adds a decoration showing the track from nStartFrame, at the initial point with the
    /// source's size, to the page being edited.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ma(CAppDocEditorCtrl* p, sbyte* lpszTrackGUID, int nInitX, int nInitY, int nStartFrame, int nSrcWidth, int nSrcHeight)
    {
        if (IsEditorNull((msclr.an*)((byte*)p + 12)))
        {
            return false;
        }

        return GetEditor((msclr.an*)((byte*)p + 12)).AddTrackObject(Marshal.PtrToStringAnsi((IntPtr)lpszTrackGUID), new Rect(nInitX, nInitY, nSrcWidth, nSrcHeight), nStartFrame);
    }

    /// <summary>
    /// Adds a text at the initial point to the page being edited, in the COLORREF colour (red in
    /// the low byte) and the font, size and style given.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mb(CAppDocEditorCtrl* p, char* lpwszTextContent, tagPOINT ptInit, uint clrDefault, char* lpwszFontName, int nDefFontSize, int nDefFontStyle)
    {
        if (IsEditorNull((msclr.an*)((byte*)p + 12)))
        {
            return false;
        }

        Point pt = new Point(*(int*)&ptInit, *((int*)&ptInit + 1));
        Color clr = Color.FromRgb((byte)clrDefault, (byte)(clrDefault >> 8), (byte)(clrDefault >> 16));
        return GetEditor((msclr.an*)((byte*)p + 12)).AddTextObject(new string(lpwszTextContent), pt, clr, new string(lpwszFontName), nDefFontSize, nDefFontStyle);
    }

    /// <summary>
    /// Makes the track from nStartFrame the editor's background and reloads it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mc(CAppDocEditorCtrl* p, CAppDocEditorCtrl.BackgroundMediaType enBGMediaType, sbyte* lpszTrackGUID, int nStartFrame, int nWorkingWidth, int nWorkingHeight)
    {
        if (IsEditorNull((msclr.an*)((byte*)p + 12)))
        {
            return false;
        }

        return GetEditor((msclr.an*)((byte*)p + 12)).SetBackgroundMedia(Marshal.PtrToStringAnsi((IntPtr)lpszTrackGUID), nStartFrame);
    }

    /// <summary>
    /// Renders the page being edited at nWidth x nHeight into a 32-bit DIB from _fnCreateBIHImage,
    /// handed back locked through ppThumbnail; the caller frees its block.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool lu(CAppDocEditorCtrl* p, int nWidth, int nHeight, tagBITMAPINFOHEADER** ppThumbnail)
    {
        void* hThumbnail = null;
        if (ppThumbnail == null || IsEditorNull((msclr.an*)((byte*)p + 12)))
        {
            return false;
        }

        byte* pThumbnail = (byte*)_LockBIHImage(&hThumbnail, nWidth, nHeight, 32);
        if (pThumbnail == null)
        {
            return false;
        }

        if (!GetEditor((msclr.an*)((byte*)p + 12)).RenderThumbnail(new IntPtr(pThumbnail + 40), nWidth, nHeight))
        {
            _FreeBIHImage(hThumbnail);
            return false;
        }

        *ppThumbnail = (tagBITMAPINFOHEADER*)pThumbnail;
        return true;
    }

    /// <summary>
    /// Builds the layer's page, renders the element of the node with that id under the render
    /// type into a 32-bit DIB, and its alpha into an 8-bit mask DIB (the grey ramp of
    /// _fnCreateBIHImage), both handed back locked; rcNode gets the node's rect.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool lt(CAppDocEditorCtrl* p, sbyte* szNodeID, int nLayer, int nPage, CAppDocEditorCtrl.RenderType rt, tagRECT* rcNode, tagBITMAPINFOHEADER** ppNodeBuf, tagBITMAPINFOHEADER** ppNodeMask)
    {
        if (IsEditorNull((msclr.an*)((byte*)p + 12)))
        {
            return false;
        }

        Rect rc;
        FrameworkElement element = GetEditor((msclr.an*)((byte*)p + 12)).GetNodeElement(Marshal.PtrToStringAnsi((IntPtr)szNodeID), nLayer, nPage, out rc);
        if (element == null)
        {
            return false;
        }

        int nWidth = (int)rc.Width;
        int nHeight = (int)rc.Height;
        void* hNodeBuf = null;
        void* hNodeMask = null;
        byte* pNodeBuf = (byte*)_LockBIHImage(&hNodeBuf, nWidth, nHeight, 32);
        if (pNodeBuf == null)
        {
            return false;
        }

        byte* pNodeMask = (byte*)_LockBIHImage(&hNodeMask, nWidth, nHeight, 8);
        if (pNodeMask == null || !GlobalUtil.RenderElementToBuffer(new IntPtr(pNodeBuf + 40), new Rect(0, 0, nWidth, nHeight), element, (ApplicationView.RenderType)rt))
        {
            _FreeBIHImage(hNodeBuf);
            if (pNodeMask != null)
            {
                _FreeBIHImage(hNodeMask);
            }

            return false;
        }

        // Each mask byte is the alpha of its pixel; the mask's pixels follow its 1024-byte palette
        // and its rows are padded to 4 bytes.
        int nMaskRowBytes = nWidth + 3 & -4;
        for (int y = 0; y < nHeight; y = y + 1)
        {
            for (int x = 0; x < nWidth; x = x + 1)
            {
                pNodeMask[40 + 1024 + y * nMaskRowBytes + x] = pNodeBuf[40 + (y * nWidth + x) * 4 + 3];
            }
        }

        *(int*)rcNode = (int)rc.Left;
        *((int*)rcNode + 1) = (int)rc.Top;
        *((int*)rcNode + 2) = (int)rc.Right;
        *((int*)rcNode + 3) = (int)rc.Bottom;
        *ppNodeBuf = (tagBITMAPINFOHEADER*)pNodeBuf;
        *ppNodeMask = (tagBITMAPINFOHEADER*)pNodeMask;
        return true;
    }

    /// <summary>
    /// A DIB made by _fnCreateBIHImage, locked; null when it cannot be made. hImage gets its block.
    /// </summary>
    internal static unsafe tagBITMAPINFOHEADER* _LockBIHImage(void** hImage, int lWidth, int lHeight, ushort wBitCount)
    {
        if (!_fnCreateBIHImage(hImage, lWidth, lHeight, wBitCount))
        {
            return null;
        }

        return (tagBITMAPINFOHEADER*)GlobalLock(*hImage);
    }

    /// <summary>
    /// Unlocks and frees a block that _LockBIHImage made.
    /// </summary>
    internal static unsafe void _FreeBIHImage(void* hImage)
    {
        GlobalUnlock(hImage);
        GlobalFree(hImage);
    }

    /// <summary>
    /// Opens the output file: LoadOutputFile loads and registers it and fills the glue's slots,
    /// then the glue gets its own editor control (+20), made with AllocateBuffer and started by
    /// CreateEditor in the container window at +24 the first time, and lo attaches the file's
    /// document to it. False, with the glue left invalid, for a file that is missing or does not
    /// parse.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vy(CXMLOutputFileGlue* p, sbyte* szFilename)
    {
        uint unDOMID = uint.MaxValue;
        if (!LoadOutputFile(szFilename, &unDOMID))
        {
            return false;
        }

        AppDocument doc = null;
        CDOMManager.GetDOMByID(unDOMID, out doc);
        if (*(void**)p == null)
        {
            AllocPresentationHandle((NativeRefHandle*)p, (CPresentationDOM)doc);
        }
        else
        {
            SetPresentationHandle((NativeRefHandle*)p, (CPresentationDOM)doc);
        }

        *(uint*)((byte*)p + 4) = unDOMID;
        _ConvertCLRStrToMBCS(Marshal.PtrToStringAnsi((IntPtr)szFilename), (sbyte**)((byte*)p + 12));

        CAppDocEditorCtrl* pCtrl = *(CAppDocEditorCtrl**)((byte*)p + 20);
        if (pCtrl == null)
        {
            pCtrl = (CAppDocEditorCtrl*)AllocateBuffer((uint)sizeof(CAppDocEditorCtrl));
            *pCtrl = default(CAppDocEditorCtrl);
            if (!CreateEditor(pCtrl, (CWPFCtrlAdapter*)CWndFromHandle(*(HWND__**)((byte*)p + 24))))
            {
                DeleteBuffer(pCtrl);
                return false;
            }

            *(CAppDocEditorCtrl**)((byte*)p + 20) = pCtrl;
        }

        return lo(pCtrl, unDOMID);
    }

    /// <summary>
    /// Loads the file into a CPresentationDOM through LoadPresentationFromMemory, with no template,
    /// which registers it with CDOMManager and gives its DOM ID. False for a file that is missing
    /// or does not parse.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LoadOutputFile(sbyte* szFilename, uint* unDOMID)
    {
        string strFilename = Marshal.PtrToStringAnsi((IntPtr)szFilename);
        if (strFilename == null || !File.Exists(strFilename))
        {
            return false;
        }

        byte[] data = File.ReadAllBytes(strFilename);
        IntPtr hMem = Marshal.AllocHGlobal(data.Length);
        try
        {
            Marshal.Copy(data, 0, hMem, data.Length);
            return data.Length > 0 && LoadPresentationFromMemory(unDOMID, hMem.ToPointer(), (uint)data.Length, uint.MaxValue);
        }
        catch (XmlException)
        {
            return false;
        }
        finally
        {
            Marshal.FreeHGlobal(hMem);
        }
    }

    /// <summary>
    /// Appends an ANSI copy of each string to the native list, the way push_back links a node in
    /// before the head, and counts them into nCnt. The strings are NewArray copies the caller frees.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool _GetMonthOrDayList(List<string> pList, std.ag* lstList, int* nCnt)
    {
        if (lstList == null || nCnt == null)
        {
            return false;
        }

        *nCnt = 0;
        foreach (string szItem in pList)
        {
            sbyte* szNative = null;
            if (!_ConvertCLRStrToMBCS(szItem, &szNative))
            {
                return false;
            }

            if (GetStringListMaxSize(lstList) - *(uint*)((byte*)lstList + 24) < 1u)
            {
                DeleteArray(szNative);
                return false;
            }

            std.ag.ai itEnd;
            std.av._Node* _Pnode = GetStringIteratorNode((std.ag.ah*)GetListEndAlt(lstList, &itEnd));
            std.av._Node* _Prev = *PrevStringNodeRef(_Pnode);
            std.av._Node* _Newnode = AllocateStringNodes((std.aw*)((byte*)lstList + 8), 1u);
            ConstructStringNodePointer((std.ba*)((byte*)lstList + 12), NextStringNodeRef(_Newnode), &_Pnode);
            ConstructStringNodePointer((std.ba*)((byte*)lstList + 12), PrevStringNodeRef(_Newnode), &_Prev);
            ConstructStringPointer((std.az*)((byte*)lstList + 16), GetStringNodeValue(_Newnode), &szNative);
            *(uint*)((byte*)lstList + 24) = *(uint*)((byte*)lstList + 24) + 1u;
            *PrevStringNodeRef(_Pnode) = _Newnode;
            *NextStringNodeRef(_Prev) = _Newnode;
            *nCnt = *nCnt + 1;
        }

        return true;
    }

    /// <summary>
    /// Registers the service object for the document with that DOM ID and subscribes the sink's
    /// handlers to the document's track-buffer and track-ID events.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qt(uint unDOMID, CafServiceObject* pNotify)
    {
        AppDocument doc = null;
        if (!CDOMManager.GetDOMByID(unDOMID, out doc) || !CTrackBufferEventSink.RegisterNotify(pNotify, doc))
        {
            return false;
        }

        doc.TrackBufferEvent += new TrackBufferEventHandler(CTrackBufferEventSink.TrackBufferEventHandler);
        doc.TrackIDEvent += new TrackBufferEventHandler(CTrackBufferEventSink.TrackIDEventHandler);
        return true;
    }

    /// <summary>
    /// Undoes qt: unregisters the service object and unsubscribes the sink's handlers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qu(uint unDOMID, CafServiceObject* pNotify)
    {
        AppDocument doc = null;
        if (!CDOMManager.GetDOMByID(unDOMID, out doc) || !CTrackBufferEventSink.UnRegisterNotify(pNotify, doc))
        {
            return false;
        }

        doc.TrackBufferEvent -= new TrackBufferEventHandler(CTrackBufferEventSink.TrackBufferEventHandler);
        doc.TrackIDEvent -= new TrackBufferEventHandler(CTrackBufferEventSink.TrackIDEventHandler);
        return true;
    }

    /// <summary>
    /// True when the ID names a loaded document.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool qv(uint unPresentationDOMID)
    {
        AppDocument doc = null;
        return CDOMManager.GetDOMByID(unPresentationDOMID, out doc);
    }

    /// <summary>
    /// The templateType attribute of the document's root, as an ANSI copy the caller frees with
    /// DeleteArray; false when the document or the attribute is missing.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool rm(uint unDOMID, sbyte** ppTemplateType)
    {
        AppDocument doc = null;
        if (!CDOMManager.GetDOMByID(unDOMID, out doc))
        {
            return false;
        }

        string szTemplateType = doc.GetAttribute(doc.GetDOMTree().DocumentElement, TagDefine.TagAttribute.templateType.ToString());
        return _ConvertCLRStrToMBCS(szTemplateType, ppTemplateType);
    }

    /// <summary>
    /// Picks the MUI path for the template just loaded: when no current MUI path is set at +4, or
    /// its file does not exist, a copy of the default MUI path at +0 takes its place.
    /// </summary>
    internal static unsafe void vg(CXMLLoaderGlue* p, char* lpwszTemplateFilePath)
    {
        char* lpwszDefaultMUIPath = *(char**)p;
        char* lpwszCurMUIPath = *(char**)((byte*)p + 4);
        if (lpwszDefaultMUIPath == null || (lpwszCurMUIPath != null && File.Exists(new string(lpwszCurMUIPath))))
        {
            return;
        }

        if (lpwszCurMUIPath != null)
        {
            DeleteArray(lpwszCurMUIPath);
        }

        uint unLength = wcslen(lpwszDefaultMUIPath) + 1u;
        *(char**)((byte*)p + 4) = (char*)NewArray(unLength * 2u);
        if (*(char**)((byte*)p + 4) != null)
        {
            wcscpy_s(*(char**)((byte*)p + 4), unLength, lpwszDefaultMUIPath);
        }
    }

    /// <summary>
    /// Adds an element named szNodeName, with szID as its id when given, to the node at
    /// szParentNodeXpath of the presentation: before (bBefore) or after the child at szRefNodeXpath,
    /// or at the end when there is no reference. False when a path finds no node.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool InsertNode(CXMLOutputFileGlue* p, [MarshalAs(UnmanagedType.U1)] bool bBefore, sbyte* szParentNodeXpath, sbyte* szRefNodeXpath, sbyte* szNodeName, sbyte* szID)
    {
        AppDocument doc = GetPresentation((NativeRefHandle*)p);
        XmlNode parentNode = doc.SelectSingleNode(Marshal.PtrToStringAnsi((IntPtr)szParentNodeXpath));
        XmlNode refNode = null;
        if (parentNode == null)
        {
            return false;
        }

        if (szRefNodeXpath != null)
        {
            refNode = doc.SelectSingleNode(Marshal.PtrToStringAnsi((IntPtr)szRefNodeXpath));
            if (refNode == null || refNode.ParentNode != parentNode)
            {
                return false;
            }
        }

        XmlElement elemNode = doc.CreateXmlElement(Marshal.PtrToStringAnsi((IntPtr)szNodeName));
        if (szID != null)
        {
            elemNode.Attributes.Append(doc.CreateXmlAttribute(TagDefine.TagAttribute.id.ToString(), Marshal.PtrToStringAnsi((IntPtr)szID)));
        }

        if (refNode == null)
        {
            parentNode.AppendChild(elemNode);
        }
        else if (bBefore)
        {
            parentNode.InsertBefore(elemNode, refNode);
        }
        else
        {
            parentNode.InsertAfter(elemNode, refNode);
        }

        return true;
    }
}
