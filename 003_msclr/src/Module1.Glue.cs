using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Interop;

using global::System.Collections.Generic;
using global::System.Xml;

using ApplicationDoc;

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
    /// The editor's start. Makes the AppEditor for the control's document (+8), hosts it in an
    /// HwndSource that is a child of the adapter window, keeps the source at +4 and the editor at
    /// +12, and subclasses the adapter's parent with NewSubclassProc, which DetachParentSubclass
    /// undoes. The slots must already hold their handles, as the control's constructor makes them.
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

        ApplicationEditor.AppEditor pEditor = new ApplicationEditor.AppEditor(GetAppDocument((am*)((byte*)p + 8)));
        HwndSourceParameters param = new HwndSourceParameters("AppEditor", GetRectWidth(&rcClient), GetRectHeight(&rcClient));
        param.ParentWindow = new IntPtr(hwnd);
        // WS_CHILD | WS_VISIBLE
        param.WindowStyle = 0x50000000;
        HwndSource hwndsrc = new HwndSource(param);
        hwndsrc.RootVisual = pEditor;
        hwndsrc.AddHook(new HwndSourceHook(ChildHwndSourceHook));

        AssignHwndSourcePtr((msclr.al*)((byte*)p + 4), hwndsrc);
        AssignAppEditorPtr((msclr.an*)((byte*)p + 12), pEditor);

        pChildWnd = pWnd;
        s_pfnSubclassProc = new SubclassProc(NewSubclassProc);
        pfOriParentWndProc = SetWindowLongA(GetSafeHwnd(GetParentCWnd((CWnd*)pWnd)), -4, Marshal.GetFunctionPointerForDelegate(s_pfnSubclassProc).ToInt32());
        return true;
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
    /// handler to the document's track-buffer event.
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
        return true;
    }

    /// <summary>
    /// Undoes qt: unregisters the service object and unsubscribes the sink's handler.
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
