/*
 * Holds editor state as static fields shared by all views: the selected elements, mode flags, and
 * the current document, layer, template and editor. SyncTextStyle copies a text node's font
 * settings to the matching text or number nodes inside the same grid container. It updates a live
 * TextElement where the layer has one, and the XML attributes otherwise. SetDirty and IsDirty
 * forward to the document, and SetDirty is ignored while rendering.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;
using System.Security.Cryptography;
using System.Xml;

namespace ApplicationView
{
    using ApplicationDoc;

    /// <summary>
    /// Static editor state shared across views. The focus list holds the selected elements.
    /// </summary>
    public static class UIProxy
    {
        /// <summary>
        /// The list allows duplicates: adding an element twice keeps two entries, and
        /// RemoveFromFocusList removes only the first.
        /// </summary>
        public static List<UIElement> m_FocusList = new List<UIElement>();
        public static bool isEditingText;
        public static bool isDraging;
        public static bool Handled;
        public static bool m_designMode;
        public static bool isRendering;
        /// <summary>
        /// Set only while a sync runs. Any SyncTextStyle call made during that time returns at
        /// once, and the field is reset to null when the sync finishes.
        /// </summary>
        private static XmlNode m_SourceNode;
        public static ITemplate m_Template;
        public static UILayer m_layer;
        public static AppDocument m_doc;
        public static UserControl m_editor;

        public static void AddToFocusList(UIElement ele)
        {
            if (m_FocusList == null)
            {
                return;
            }
            m_FocusList.Add(ele);
        }

        public static void RemoveFromFocusList(UIElement ele)
        {
            if (m_FocusList == null)
            {
                return;
            }
            m_FocusList.Remove(ele);
        }

        public static void SyncTextStyle(XmlNode SourceNode)
        {
            if (m_SourceNode != null)
            { return; }

            // Walks up from the source's parent and uses the first ancestor named gridcontainer.
            // The walk stops without syncing once it reaches an ancestor named container. If the
            // parent has another name and the grandparent is gridcontainer, the grid is found on
            // the second step.
            XmlNode gridNode = SourceNode.ParentNode;

            while (gridNode != null)
            {
                if (gridNode.Name == "gridcontainer")
                {
                    m_SourceNode = SourceNode;
                    // The type attribute must exist on a node inside a grid; TEXT and NUMBER
                    // match their own type, and any other value matches both the photo and title
                    // number types.
                    XmlAttribute vAttr = SourceNode.Attributes[TagDefine.TagAttribute.type.ToString()];
                    XmlNodeList nodeList = null;
                    if (vAttr.Value == "TEXT")
                    {
                        // The search covers all descendants of the grid, including the source node
                        // itself, which the loop skips.
                        nodeList = m_doc.SelectNodes(gridNode, "descendant::" + AppDocument.s_NameSpace + ":*[@type='TEXT']");
                    }
                    else if (vAttr.Value == "NUMBER")
                    {
                        nodeList = m_doc.SelectNodes(gridNode, "descendant::" + AppDocument.s_NameSpace + ":*[@type='NUMBER']");
                    }
                    else
                    {
                        nodeList = m_doc.SelectNodes(gridNode, "descendant::" + AppDocument.s_NameSpace + ":*[@type='PHOTO_NUMBER' or @type='TITLE_NUMBER']");
                    }
                    foreach (XmlNode node in nodeList)
                    {
                        if (node != m_SourceNode && node != null)
                        {
                            SyncTextStyle(m_SourceNode, node);
                        }
                    }
                    m_SourceNode = null;
                    break;
                }
                else
                {
                    gridNode = gridNode.ParentNode;
                    if (gridNode != null && gridNode.Name == "container")
                    {
                        break;
                    }
                }
            }
        }
        
        private static void SyncTextStyle(XmlNode SourceNode, XmlNode TargetNode)
        {
            // Both nodes must carry an id attribute, which is used to look up live elements in the
            // current layer. A source with no live TextElement leaves the target unchanged.
            XmlAttribute vAttr = SourceNode.Attributes[TagDefine.TagAttribute.id.ToString()];
            FrameworkElement element = m_layer.GetElementByID(vAttr.Value);
            TextElement textSource = element as TextElement;
            if (textSource == null)
            {
                return;
            }
            vAttr = TargetNode.Attributes[TagDefine.TagAttribute.id.ToString()];
            element = m_layer.GetElementByID(vAttr.Value);
            TextElement textEle = element as TextElement;
            if (textEle == null)
            {
                // Without a live target element, the six style attributes are copied straight into
                // the target's XML, and each attribute must exist on both nodes.
                TargetNode.Attributes[TagDefine.TagAttribute.size.ToString()].Value = SourceNode.Attributes[TagDefine.TagAttribute.size.ToString()].Value;
                TargetNode.Attributes[TagDefine.TagAttribute.font.ToString()].Value = SourceNode.Attributes[TagDefine.TagAttribute.font.ToString()].Value;
                TargetNode.Attributes[TagDefine.TagAttribute.color.ToString()].Value = SourceNode.Attributes[TagDefine.TagAttribute.color.ToString()].Value;
                TargetNode.Attributes[TagDefine.TagAttribute.bold.ToString()].Value = SourceNode.Attributes[TagDefine.TagAttribute.bold.ToString()].Value;
                TargetNode.Attributes[TagDefine.TagAttribute.underline.ToString()].Value = SourceNode.Attributes[TagDefine.TagAttribute.underline.ToString()].Value;
                TargetNode.Attributes[TagDefine.TagAttribute.italic.ToString()].Value = SourceNode.Attributes[TagDefine.TagAttribute.italic.ToString()].Value;
            }
            else
            {
                // Each setting is assigned only where it differs. Foreground is compared by
                // reference, so an equal colour held in a different Brush object is still
                // assigned.
                if (textEle.FontSize != textSource.FontSize)
                {
                    textEle.FontSize = textSource.FontSize;
                }
                if (textEle.FontFamily != textSource.FontFamily)
                {
                    textEle.FontFamily = textSource.FontFamily;
                }
                if (textEle.Foreground != textSource.Foreground)
                {
                    textEle.Foreground = textSource.Foreground;
                }
                if (textEle.IsBold != textSource.IsBold)
                {
                    textEle.IsBold = textSource.IsBold;
                }
                if (textEle.IsItalic != textSource.IsItalic)
                {
                    textEle.IsItalic = textSource.IsItalic;
                }
                if (textEle.IsUnderline != textSource.IsUnderline)
                {
                    textEle.IsUnderline = textSource.IsUnderline;
                }
            }
        }

        public static void SetDirty(bool val)
        {
            // Changes made during rendering do not mark the document dirty, and without a document
            // nothing happens.
            if (isRendering)
            { return; }
            if (m_doc == null)
            { return; }

            m_doc.SetDirty(val);
        }

        public static bool IsDirty()
        {
            // Without a document, the state counts as not dirty.
            if (m_doc == null)
            { return false; }

            return m_doc.IsDirty();
        }
    }
}
