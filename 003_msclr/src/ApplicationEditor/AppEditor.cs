using System.Collections.Generic;
using System.Windows.Controls;
using System.Xml;
using ApplicationDoc;
using ApplicationView;

namespace ApplicationEditor
{
    /// <summary>
    /// The WPF editor the native editor control hosts. It shows one edit page of the control's
    /// document at a time, built by CalendarTemplate, and answers the control's questions about
    /// layers, pages and dates through the template's CalendarAdapter.
    /// </summary>
    public class AppEditor : UserControl
    {
        private AppDocument m_Doc;
        private CalendarTemplate m_Template;
        private CalendarAdapter m_Adapter;
        private UILayer m_EditLayer;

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
            Content = m_EditLayer;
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
