using System.Windows;

namespace ApplicationView
{
    /// <summary>
    /// A number or date drawn as text: its content comes from the document, so it is sized to
    /// the text rather than edited; TextFormat keeps the node's format.
    /// </summary>
    public class GraphicTextElement : TextElement
    {
        public static readonly DependencyProperty TextFormatProperty = DependencyProperty.Register(
            "TextFormat", typeof(string), typeof(GraphicTextElement));

        public string TextFormat
        {
            get { return (string)GetValue(TextFormatProperty); }
            set { SetValue(TextFormatProperty, value); }
        }

        public override FrameworkElement Clone()
        {
            GraphicTextElement ele = new GraphicTextElement();
            FrameworkElement target = ele;
            if (!CopyData(ref target))
            {
                return null;
            }
            return ele;
        }

        public override bool CopyData(ref FrameworkElement target)
        {
            if (!base.CopyData(ref target))
            {
                return false;
            }
            GraphicTextElement obj = target as GraphicTextElement;
            if (obj == null)
            {
                return false;
            }
            obj.TextFormat = TextFormat;
            return true;
        }
    }
}
