using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Xml;

namespace ApplicationDoc
{
    /// <summary>
    /// The application-layout document: the XML DOM, the namespace manager that binds s_NameSpace
    /// to the document's namespace, the dirty flag, and the events through which the host hands
    /// track buffers and track IDs to the view.
    /// </summary>
    [ComVisible(true)]
    public class AppDocument
    {
        /// <summary>
        /// The prefix every XPath over the document uses for the document's namespace.
        /// </summary>
        public static string s_NameSpace = "app";

        private XmlDataDocument m_DOM = new XmlDataDocument();
        private XmlNamespaceManager m_NamespaceManager;
        private XmlDocument m_Localization;
        private string m_LocalizationLoaded;
        private bool m_bDirty;

        public string TemplatePath { get; set; }
        public string LocalizationPath { get; set; }
        public string ResourcePath { get; set; }

        /// <summary>
        /// Raised to allocate (ALLOCBUFF true) or free a track buffer; the handler hands the
        /// buffer and the track ID back through DIBBUFFER and TRACKGUID.
        /// </summary>
        public event TrackBufferEventHandler TrackBufferEvent;

        /// <summary>
        /// Raised to ask the host for the track ID of a resource; buffer[0] carries its kind and
        /// the handler writes the ID into buffer[0].trackID.
        /// </summary>
        public event TrackBufferEventHandler TrackIDEvent;

        public AppDocument()
        {
            m_NamespaceManager = new XmlNamespaceManager(m_DOM.NameTable);
        }

        /// <summary>
        /// Parses the layout XML held in native memory (hMem, nMemSize bytes) into this document.
        /// </summary>
        public bool LoadProject(IntPtr hMem, int nMemSize)
        {
            if (hMem == IntPtr.Zero || nMemSize <= 0)
                return false;
            byte[] data = new byte[nMemSize];
            Marshal.Copy(hMem, data, 0, nMemSize);
            using (MemoryStream stream = new MemoryStream(data))
            {
                m_DOM.Load(stream);
            }
            m_NamespaceManager = new XmlNamespaceManager(m_DOM.NameTable);
            m_NamespaceManager.AddNamespace(s_NameSpace, m_DOM.DocumentElement.NamespaceURI);
            m_bDirty = false;
            return true;
        }

        public XmlDataDocument GetDOMTree()
        {
            return m_DOM;
        }

        public XmlNamespaceManager GetNamespaceManager()
        {
            return m_NamespaceManager;
        }

        public XmlNode SelectSingleNode(string xpath)
        {
            return m_DOM.SelectSingleNode(xpath, m_NamespaceManager);
        }

        public XmlNode SelectSingleNode(XmlNode context, string xpath)
        {
            return context == null ? null : context.SelectSingleNode(xpath, m_NamespaceManager);
        }

        public XmlNodeList SelectNodes(string xpath)
        {
            return m_DOM.SelectNodes(xpath, m_NamespaceManager);
        }

        public XmlNodeList SelectNodes(XmlNode context, string xpath)
        {
            return context == null ? null : context.SelectNodes(xpath, m_NamespaceManager);
        }

        /// <summary>
        /// The value of the node's attribute, or null when the node has no such attribute.
        /// </summary>
        public string GetAttribute(XmlNode node, string name)
        {
            if (node == null || node.Attributes == null)
                return null;
            XmlAttribute attr = node.Attributes[name];
            return attr == null ? null : attr.Value;
        }

        public XmlAttribute CreateXmlAttribute(string name, string value)
        {
            XmlAttribute attr = m_DOM.CreateAttribute(name);
            attr.Value = value;
            return attr;
        }

        public XmlElement CreateXmlElement(string name)
        {
            return m_DOM.CreateElement(name, m_DOM.DocumentElement.NamespaceURI);
        }

        /// <summary>
        /// A snapshot of the node's children, so callers can remove them while walking the list.
        /// </summary>
        public XmlNodeList GetChildNodes(XmlNode node)
        {
            if (node == null)
                return null;
            return new NodeSnapshot(node.ChildNodes);
        }

        public void RemoveAttribute(XmlNode node, TagDefine.TagAttribute attr)
        {
            if (node != null && node.Attributes != null && node.Attributes[attr.ToString()] != null)
                node.Attributes.Remove(node.Attributes[attr.ToString()]);
        }

        /// <summary>
        /// The node whose id attribute is id in the localization file at LocalizationPath, or null.
        /// </summary>
        public XmlNode LoadLocalizationStr(string id)
        {
            if (string.IsNullOrEmpty(LocalizationPath) || !File.Exists(LocalizationPath))
                return null;
            if (m_Localization == null || m_LocalizationLoaded != LocalizationPath)
            {
                m_Localization = new XmlDocument();
                m_Localization.Load(LocalizationPath);
                m_LocalizationLoaded = LocalizationPath;
            }
            foreach (XmlElement element in m_Localization.GetElementsByTagName("*"))
            {
                if (element.GetAttribute(TagDefine.TagAttribute.id.ToString()) == id)
                    return element;
            }
            return null;
        }

        public void SetDirty(bool bDirty)
        {
            m_bDirty = bDirty;
        }

        public bool IsDirty()
        {
            return m_bDirty;
        }

        /// <summary>
        /// Asks the host for the buffer of a track; returns false when no handler is attached.
        /// </summary>
        public bool FireTrackBufferEventHandler(ref IntPtr pBuffer, string Filename, ref string TrackID, Rect rc, ulong nStartPos)
        {
            TrackBufferEventHandler handler = TrackBufferEvent;
            if (handler == null)
                return false;
            TrackBufEventArgs args = new TrackBufEventArgs(true, Filename, ref TrackID, rc, nStartPos, pBuffer, this);
            handler(this, args);
            pBuffer = args.DIBBUFFER;
            TrackID = args.TRACKGUID;
            return true;
        }

        /// <summary>
        /// Asks the host for the track ID of a resource of the given kind; returns false when no
        /// handler is attached.
        /// </summary>
        public bool FireTrackIDEventHandler(TypeOftrackID type, string Filename, ref string trackID, ref ulong nStartPos)
        {
            TrackBufferEventHandler handler = TrackIDEvent;
            if (handler == null)
                return false;
            TrackBufEventArgs args = new TrackBufEventArgs(false, Filename, ref trackID, Rect.Empty, nStartPos, IntPtr.Zero, this);
            args.buffer = new IDtoTrackType[] { new IDtoTrackType { Type = type, trackID = trackID } };
            handler(this, args);
            trackID = args.buffer[0].trackID;
            return true;
        }

        private sealed class NodeSnapshot : XmlNodeList
        {
            private readonly List<XmlNode> m_Nodes = new List<XmlNode>();

            public NodeSnapshot(XmlNodeList nodes)
            {
                foreach (XmlNode node in nodes)
                    m_Nodes.Add(node);
            }

            public override int Count { get { return m_Nodes.Count; } }
            public override XmlNode Item(int index) { return index >= 0 && index < m_Nodes.Count ? m_Nodes[index] : null; }
            public override IEnumerator GetEnumerator() { return m_Nodes.GetEnumerator(); }
        }
    }
}
