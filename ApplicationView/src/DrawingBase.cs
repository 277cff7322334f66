/*
 * Abstract base for objects that paint themselves into a WPF DrawingVisual. Subclasses draw in
 * Drawing and handle moving, sizing and cloning, and m_layoutRC holds the reference rectangle to
 * which SetSize ratios apply.
 */
using System.Windows;
using System.Windows.Media;

namespace ApplicationView
{
    public abstract class DrawingBase : DrawingVisual
    {
        public abstract void Drawing();

        public abstract void MoveObject(Vector vtOff);
        public abstract void SetFocused(HTResult Focus);
        public abstract void OnMouseDoubleClick();
        public abstract void SetSize(double wRation, double hRation);
        public abstract Size GetSize();
        public abstract void SetPosition(double X, double Y);
        public abstract Point GetPosition();

        public abstract DrawingBase Clone();

        protected Rect m_layoutRC;
        public void SetLayoutRectangle(Rect rc)
        {
            m_layoutRC = rc;
        }
    }
}
