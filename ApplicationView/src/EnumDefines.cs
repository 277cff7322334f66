/*
 * Enumerations shared by the view code for hit-test results, adorner kinds and bit-flag render
 * layers.
 */
using System.Windows;

namespace ApplicationView
{
    public enum HTResult
    {
        HT_UNDEFINED,
        HT_IN,
        HT_OUT,//Outside the Element
        HT_CHILD,
        HT_DISABLE
    };

    public enum AdornerType
    {
        Undefined,
        RRMAdorner,
        Child,
        Multiple
    }

    public enum RenderType
    {
        Undefined = 0x00,
        Shadow = 0x01,
        Body = 0x02,
        Frame = 0x04,
        Highlight = 0x08,
        /// <summary>
        /// Sums to 0x07, so Highlight (0x08) is not included.
        /// </summary>
        ALL = Frame + Shadow + Body
    }
}
