using System.Windows.Media;

namespace ApplicationView
{
    /// <summary>
    /// The font of a text element as the document stores it: face, whole-point size, colour and
    /// the three style flags.
    /// </summary>
    public class FontInfo
    {
        public string fontFaceName;
        public int fontSize;
        public Color textColor;
        public bool bBold;
        public bool bItalic;
        public bool bUnderline;
    }
}
