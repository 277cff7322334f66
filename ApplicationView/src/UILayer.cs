using System.Windows;

namespace ApplicationView
{
    /// <summary>
    /// One layer of the view, built from a container node: the elements of the container are its
    /// children, the first node on top.
    /// </summary>
    public class UILayer : UIContainerBase
    {
        public UILayer(ITemplate Template)
            : base(Template)
        {
        }

        /// <summary>
        /// Each element goes on top of those added before it.
        /// </summary>
        public void AddUIElement(FrameworkElement ele)
        {
            if (ele != null)
            {
                Children.Add(ele);
            }
        }

        /// <summary>
        /// The element with the given id anywhere in the layer, nested containers included; null
        /// when none has it.
        /// </summary>
        public FrameworkElement GetElementByID(string id)
        {
            return FindElement(this, id);
        }

        private static FrameworkElement FindElement(UIContainerBase container, string id)
        {
            foreach (UIElement child in container.Children)
            {
                UIContainerBase element = child as UIContainerBase;
                if (element == null)
                {
                    continue;
                }
                if (element.GetID() == id)
                {
                    return element;
                }
                FrameworkElement found = FindElement(element, id);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public override FrameworkElement Clone()
        {
            UILayer layer = new UILayer(m_Template);
            FrameworkElement target = layer;
            if (!CopyData(ref target))
            {
                return null;
            }
            foreach (UIElement child in Children)
            {
                IUIElement element = child as IUIElement;
                if (element != null)
                {
                    layer.AddUIElement(element.Clone());
                }
            }
            return layer;
        }
    }
}
