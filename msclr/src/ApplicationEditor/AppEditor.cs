using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using ApplicationDoc;
using ApplicationView;

namespace ApplicationEditor
{
    /// <summary>
    /// The WPF editor the native editor control hosts. It shows one edit page of the control's
    /// document at a time, built by CalendarTemplate, and answers the control's questions about
    /// layers, pages and dates through the template's CalendarAdapter. The page sits in an
    /// AdornerDecorator, whose adorner layer the elements' ControlAdorners need.
    /// </summary>
    public class AppEditor : UserControl
    {
        private AppDocument m_Doc;
        private CalendarTemplate m_Template;
        private CalendarAdapter m_Adapter;
        private UILayer m_EditLayer;
        private AdornerDecorator m_Decorator = new AdornerDecorator();

        /// <summary>
        /// Prepares the document for editing (background, sound, track IDs, localized text) and
        /// sets this control as the editor the view's elements share.
        /// </summary>
        public AppEditor(AppDocument doc)
        {
            m_Doc = doc;
            m_Template = new CalendarTemplate();
            m_Template.InitTemplate(doc, this);
            m_Adapter = (CalendarAdapter)m_Template.GetAdapterInterface();
            UIProxy.m_editor = this;
            Content = m_Decorator;
        }

        /// <summary>
        /// Shows or hides the highlight of every element on the edit page; false when no page is
        /// shown.
        /// </summary>
        public bool ShowHighlight(bool bShow)
        {
            if (m_EditLayer == null)
            {
                return false;
            }

            return m_EditLayer.ShowHighlight(bShow);
        }

        /// <summary>
        /// Builds the page of the layer and shows it in place of the previous one, whose bindings
        /// are cleared first.
        /// </summary>
        public void CreateEditView(int nLayerIdx, int nPageIdx)
        {
            if (m_EditLayer != null)
            {
                m_Template.ClearAllBinding(new List<UILayer> { m_EditLayer });
            }

            m_EditLayer = m_Template.CreateEditView(nLayerIdx, nPageIdx);
            m_Decorator.Child = m_EditLayer;
        }

        public int GetEditLayerNumber()
        {
            return m_Adapter.GetEditLayerNumber();
        }

        public int GetEditPageNumber(int nLayerIdx)
        {
            return m_Adapter.GetEditPageNumber(nLayerIdx);
        }

        /// <summary>
        /// The IDs of the document's months, in document order.
        /// </summary>
        public List<string> GetMonthList()
        {
            return GetInfoIDList(TagDefine.TagNode.monthInfo);
        }

        /// <summary>
        /// The IDs of the document's days, in document order.
        /// </summary>
        public List<string> GetDayList()
        {
            return GetInfoIDList(TagDefine.TagNode.dayInfo);
        }

        /// <summary>
        /// Sets the editor's background again from the document's root.
        /// </summary>
        public bool ReloadBackground()
        {
            return m_Template.SetEditorBackground();
        }

        /// <summary>
        /// Builds the page of the layer and returns the element of the node with that id, and the
        /// node's rect in rc; null when the page has no such element.
        /// </summary>
        public FrameworkElement GetNodeElement(string strID, int nLayerIdx, int nPageIdx, out Rect rc)
        {
            CreateEditView(nLayerIdx, nPageIdx);
            UIContainerBase element = m_EditLayer == null ? null : m_EditLayer.GetElementByID(strID) as UIContainerBase;
            rc = element == null ? Rect.Empty : m_Adapter.GetElementRect(element.GetDocNode());
            return element;
        }

        /// <summary>
        /// Adds a decoration showing the track from nStartFrame in rc to the page being edited.
        /// </summary>
        public bool AddTrackObject(string strTrackID, Rect rc, long nStartFrame)
        {
            if (m_EditLayer == null)
            {
                return false;
            }

            return ShowNewNode(m_Adapter.CreateDecorationNode(m_EditLayer.GetDocNode(), TagDefine.TagNode.decoration, NewNodeID(), rc, strTrackID, nStartFrame));
        }

        /// <summary>
        /// Adds a text at pt to the page being edited; nFontStyle adds bold (1), italic (2) and
        /// underline (4).
        /// </summary>
        public bool AddTextObject(string strText, Point pt, Color color, string strFontName, int nFontSize, int nFontStyle)
        {
            if (m_EditLayer == null)
            {
                return false;
            }

            return ShowNewNode(m_Adapter.CreateTextNode(m_Template.GetDocViewRation(), m_EditLayer.GetDocNode(), NewNodeID(), strText, pt, color, strFontName, nFontSize, nFontStyle));
        }

        /// <summary>
        /// Makes the track from nStartFrame the background of the document's root and sets the
        /// editor's background again from it.
        /// </summary>
        public bool SetBackgroundMedia(string strTrackID, long nStartFrame)
        {
            XmlNode backgroundNode = m_Adapter.GetContainer(CalendarAdapter.LayerType.LAYERROOT);
            backgroundNode.Attributes.Append(m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.trackID.ToString(), strTrackID));
            backgroundNode.Attributes.Append(m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.startFrame.ToString(), nStartFrame.ToString()));
            return ReloadBackground();
        }

        /// <summary>
        /// Renders the editor's background and the page being edited, scaled to nWidth x nHeight,
        /// as 32-bit rows into pBuffer; false when no page is shown.
        /// </summary>
        public bool RenderThumbnail(IntPtr pBuffer, int nWidth, int nHeight)
        {
            if (m_EditLayer == null)
            {
                return false;
            }

            Rect rcThumbnail = new Rect(0, 0, nWidth, nHeight);
            VisualBrush pageBrush = new VisualBrush(m_EditLayer);
            pageBrush.ViewboxUnits = BrushMappingMode.Absolute;
            pageBrush.Viewbox = new Rect(m_Adapter.GetDocumentSize());
            DrawingVisual visual = new DrawingVisual();
            using (DrawingContext dc = visual.RenderOpen())
            {
                dc.DrawRectangle(Background, null, rcThumbnail);
                dc.DrawRectangle(pageBrush, null, rcThumbnail);
            }

            RenderTargetBitmap bmp = new RenderTargetBitmap(nWidth, nHeight, 96, 96, PixelFormats.Pbgra32);
            bmp.Render(visual);
            bmp.CopyPixels(new Int32Rect(0, 0, nWidth, nHeight), pBuffer, nWidth * 4 * nHeight, nWidth * 4);
            return true;
        }

        /// <summary>
        /// Shows the node just added to the page being edited and marks the document dirty.
        /// </summary>
        private bool ShowNewNode(XmlNode node)
        {
            m_EditLayer.AddUIElement(m_Template.CreateElement(node));
            m_Doc.SetDirty(true);
            return true;
        }

        /// <summary>
        /// An id that no node of the document has yet.
        /// </summary>
        private static string NewNodeID()
        {
            return Guid.NewGuid().ToString();
        }

        private List<string> GetInfoIDList(TagDefine.TagNode tag)
        {
            List<string> lstID = new List<string>();
            foreach (XmlNode node in m_Doc.SelectNodes("descendant::" + AppDocument.s_NameSpace + ":" + tag))
            {
                string strID = m_Adapter.GetElementAttribute(node, TagDefine.TagAttribute.id);
                if (strID != null)
                {
                    lstID.Add(strID);
                }
            }

            return lstID;
        }
    }
}
