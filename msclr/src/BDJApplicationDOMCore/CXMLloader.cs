using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using ApplicationDoc;

namespace BDJApplicationDOMCore
{
    /// <summary>
    /// Loads template files into CTemplateDOMs registered with CDOMManager.
    /// </summary>
    public static class CXMLloader
    {
        /// <summary>
        /// Returns the DOM ID of the loaded template, or -1 when the path is not an XML template
        /// or the file does not parse.
        /// </summary>
        public static int LoadTemplateFile(string szTemplatePath)
        {
            if (!IsXMLTemplatePath(szTemplatePath))
            {
                return -1;
            }

            byte[] data = File.ReadAllBytes(szTemplatePath);
            CTemplateDOM doc = new CTemplateDOM();
            IntPtr hMem = Marshal.AllocHGlobal(data.Length);
            try
            {
                Marshal.Copy(data, 0, hMem, data.Length);
                if (!doc.LoadProject(hMem, data.Length))
                {
                    return -1;
                }
            }
            catch (XmlException)
            {
                return -1;
            }
            finally
            {
                Marshal.FreeHGlobal(hMem);
            }

            doc.TemplatePath = szTemplatePath;
            uint unDOMID;
            if (!CDOMManager.AddDOM(doc, out unDOMID))
            {
                return -1;
            }

            return (int)unDOMID;
        }

        /// <summary>
        /// True when the path names an existing XML file whose root element is the layout.
        /// </summary>
        public static bool IsXMLTemplatePath(string szPath)
        {
            if (string.IsNullOrEmpty(szPath) || !File.Exists(szPath))
            {
                return false;
            }

            try
            {
                using (XmlReader reader = XmlReader.Create(szPath))
                {
                    reader.MoveToContent();
                    return reader.LocalName == TagDefine.TagNode.layout.ToString();
                }
            }
            catch (XmlException)
            {
                return false;
            }
        }
    }
}
