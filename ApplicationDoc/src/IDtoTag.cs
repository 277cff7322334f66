/*
 * A COM-visible pair of a TagNode value and a string ID.
 */
using System.Runtime.InteropServices;

namespace ApplicationDoc
{
    [ComVisible(true)]
    public struct IDtoTag
    {
        public TagDefine.TagNode tag;
        public string ID;
    };
}
