using System.Collections.Generic;
using ApplicationDoc;

namespace BDJApplicationDOMCore
{
    /// <summary>
    /// The loaded documents by DOM ID. IDs count up from 0 and are not reused; uint.MaxValue means
    /// no document.
    /// </summary>
    public static class CDOMManager
    {
        private static readonly Dictionary<uint, AppDocument> m_DOMTable = new Dictionary<uint, AppDocument>();
        private static uint m_unNextDOMID;

        public static bool AddDOM(AppDocument doc, out uint unDOMID)
        {
            unDOMID = uint.MaxValue;
            if (doc == null)
            {
                return false;
            }

            unDOMID = m_unNextDOMID++;
            m_DOMTable.Add(unDOMID, doc);
            return true;
        }

        public static bool GetDOMByID(uint unDOMID, out AppDocument doc)
        {
            return m_DOMTable.TryGetValue(unDOMID, out doc);
        }

        public static bool RemoveDOM(uint unDOMID)
        {
            return m_DOMTable.Remove(unDOMID);
        }
    }
}
