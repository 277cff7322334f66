using System.Collections.Generic;
using System.Xml;
using ApplicationDoc;

namespace BDJApplicationDOMCore
{
    /// <summary>
    /// A presentation document loaded from memory. It keeps the DOM ID of the template it was made
    /// from, the navigation info CXMLparser rebuilds for it, and takes the navigation entries the
    /// host adds: titles go under titlesInfo, and each chapter under the last title.
    /// </summary>
    public class CPresentationDOM : AppDocument
    {
        public uint TemplateID { get; set; }

        /// <summary>
        /// Layer index of each node ID, as CalendarAdapter.GenerateNavigationInfo fills it.
        /// </summary>
        public Dictionary<string, int> LayerIndexList { get; set; }

        /// <summary>
        /// Page index of each node ID.
        /// </summary>
        public Dictionary<string, int> PageIndexList { get; set; }

        /// <summary>
        /// The nodes each node ID navigates to.
        /// </summary>
        public Dictionary<string, List<IDtoTag>> NavigationToList { get; set; }

        /// <summary>
        /// Appends a tag element with the given id to its parent in the navigation info and returns
        /// it, or null when the document has no such parent.
        /// </summary>
        public XmlNode AddNavElem(NavElemTagName tag, string id)
        {
            XmlNode parentNode = null;
            switch (tag)
            {
                case NavElemTagName.titleInfo:
                    parentNode = SelectSingleNode("descendant::" + s_NameSpace + ":" + TagDefine.TagNode.titlesInfo);
                    break;

                case NavElemTagName.chapterInfo:
                    parentNode = SelectSingleNode("(descendant::" + s_NameSpace + ":" + TagDefine.TagNode.titleInfo + ")[last()]");
                    break;
            }

            if (parentNode == null)
            {
                return null;
            }

            XmlElement elemNode = CreateXmlElement(tag.ToString());
            elemNode.Attributes.Append(CreateXmlAttribute(TagDefine.TagAttribute.id.ToString(), id));
            parentNode.AppendChild(elemNode);
            return elemNode;
        }

        /// <summary>
        /// Sets the attribute on a navigation element, replacing any value it had.
        /// </summary>
        public void SetNavElemAttribute(XmlNode elemNode, string name, string value)
        {
            elemNode.Attributes.Append(CreateXmlAttribute(name, value));
        }
    }
}
