/*
 * Declares the contract for building and querying an XML application document. It covers adding
 * text and decoration nodes, handling resource files, counting edit layers and pages, cloning or
 * removing scroll holders, and reading attributes. It also covers filling lookup tables that map
 * string keys to layer indexes, page indexes and lists of navigation targets.
 */
using System.Collections.Generic;
using System.Xml;

namespace ApplicationDoc
{
    public interface IAdapter
    {
        #region XmlElementMbyTagXML

        /// <summary>
        /// Takes two System.Windows.Point values, the one named ration and the position point, plus
        /// colour and font settings; fontStyle is a plain int, not an enum.
        /// </summary>
        XmlNode CreateTextNode(System.Windows.Point ration, XmlNode parentNode, string id, string text, System.Windows.Point point,
            System.Windows.Media.Color color, string fontName, int fontSize, int fontStyle);

        XmlNode CreateDecorationNode(XmlNode parentNode, TagDefine.TagNode nodeType, string id, System.Windows.Rect rc, string filename);

        /// <summary>
        /// Overload that takes a track ID and start frame instead of a file name, matching the
        /// trackID and startFrame attributes listed in TagDefine.
        /// </summary>
        XmlNode CreateDecorationNode(XmlNode parentNode, TagDefine.TagNode nodeType, string id, System.Windows.Rect rc, string TrackID, long startFrame);
        
        bool HandleResourceFile(string targetPath, string SubFolder);
        int GetEditLayerNumber();
        int GetEditPageNumber(int LayerIndex);
        XmlNode CreateEditApplicationPageNode(int LayerIndex, int PageIndex);
        /// <summary>
        /// ButtonNode and TextNode are passed by ref, so an implementation can hand back the button
        /// and text nodes along with the returned holder node.
        /// </summary>
        XmlNode CloneScrollHolder(XmlNode Parent, ref XmlNode ButtonNode, ref XmlNode TextNode);
        XmlNode RemoveScrollHolder(XmlNode Parent, ref XmlNode ButtonNode, ref XmlNode TextNode);
        XmlNodeList GetChildScrollContainers(XmlNode parent);
        XmlNodeList GetChildbuttons(XmlNode parent);
        XmlNodeList GetChileNode(XmlNode parent, TagDefine.TagNodeType type);
        string GetElementAttribute(XmlNode node, TagDefine.TagAttribute attr);

        /// <summary>
        /// The dictionaries are passed by ref, so an implementation may fill them or replace them,
        /// and the caller sees the result through its own variables.
        /// </summary>
        void GenerateLayerPageList(ref Dictionary<string, int> LayerIndexList,ref Dictionary<string, int> PageIndexList);
        void GenerateNavigationToList(ref Dictionary<string, int> LayerIndexList,ref Dictionary<string, List<IDtoTag>> NavigationToList);
        void GenerateLayerPageInfo(ref Dictionary<string, int> LayerIndexList,ref Dictionary<string, int> PageIndexList, ref Dictionary<string, List<IDtoTag>> NavigationToList);
        void GenerateNavigationInfo(ref Dictionary<string, int> LayerIndexList, ref Dictionary<string, int> PageIndexList, ref Dictionary<string, List<IDtoTag>> NavigationToList);
        #endregion
    }
}
