using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace ApplicationView
{
    /// <summary>
    /// Base of the leaf elements: draws itself through DrawingBase objects hosted below its
    /// children, each scaled from the layout rectangle when the element is resized.
    /// </summary>
    public abstract class UIElementBase : UIContainerBase
    {
        /// <summary>
        /// Draw objects in drawing order, the first at the bottom.
        /// </summary>
        protected List<DrawingBase> m_DrawElementList = new List<DrawingBase>();

        protected UIElementBase()
        {
            // A transparent fill makes the whole element rectangle take the mouse.
            Background = Brushes.Transparent;
        }

        public void SetDrawVisual(DrawingBase draw)
        {
            if (draw == null || m_DrawElementList.Contains(draw))
            {
                return;
            }
            m_DrawElementList.Add(draw);
            AddHostedVisual(draw);
        }

        public void RemoveDrawVisual(DrawingBase draw)
        {
            if (draw == null || !m_DrawElementList.Remove(draw))
            {
                return;
            }
            RemoveHostedVisual(draw);
        }

        /// <summary>
        /// Every draw object gets the layout size at the origin.
        /// </summary>
        public override void SetLayoutRectangle(Rect rc)
        {
            m_layoutRC = rc;
            Rect rcElement = new Rect(0, 0, rc.Width, rc.Height);
            foreach (DrawingBase draw in m_DrawElementList)
            {
                draw.SetLayoutRectangle(rcElement);
            }
        }

        /// <summary>
        /// Scales the draw objects by the new size over the layout size. An element that has no
        /// layout size yet takes its first size as the layout.
        /// </summary>
        protected virtual void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (m_layoutRC.Width <= 0 || m_layoutRC.Height <= 0)
            {
                SetLayoutRectangle(new Rect(e.NewSize));
            }
            if (m_layoutRC.Width <= 0 || m_layoutRC.Height <= 0)
            {
                return;
            }
            double fW = e.NewSize.Width / m_layoutRC.Width;
            double fH = e.NewSize.Height / m_layoutRC.Height;
            foreach (DrawingBase draw in m_DrawElementList)
            {
                draw.SetSize(fW, fH);
            }
        }
    }
}
