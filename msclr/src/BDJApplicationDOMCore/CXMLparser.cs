using System.Collections.Generic;
using ApplicationDoc;

namespace BDJApplicationDOMCore
{
    /// <summary>
    /// Works on one presentation at a time: ResetNavigationInfoByDOMID picks it and rebuilds its
    /// navigation info, and the navigation entries then go into ParsingDOM.
    /// </summary>
    public class CXMLparser
    {
        public CPresentationDOM ParsingDOM { get; private set; }

        /// <summary>
        /// Rebuilds the layer, page and navigation lists of the presentation through
        /// CalendarAdapter and makes it the ParsingDOM; false when the ID names no presentation.
        /// </summary>
        public bool ResetNavigationInfoByDOMID(uint unPresentationDOMID)
        {
            AppDocument doc = null;
            if (!CDOMManager.GetDOMByID(unPresentationDOMID, out doc))
            {
                return false;
            }

            CPresentationDOM presentation = doc as CPresentationDOM;
            if (presentation == null)
            {
                return false;
            }

            Dictionary<string, int> LayerIndexList = new Dictionary<string, int>();
            Dictionary<string, int> PageIndexList = new Dictionary<string, int>();
            Dictionary<string, List<IDtoTag>> NavigationToList = new Dictionary<string, List<IDtoTag>>();
            new CalendarAdapter(presentation).GenerateNavigationInfo(ref LayerIndexList, ref PageIndexList, ref NavigationToList);

            presentation.LayerIndexList = LayerIndexList;
            presentation.PageIndexList = PageIndexList;
            presentation.NavigationToList = NavigationToList;
            ParsingDOM = presentation;
            return true;
        }
    }
}
