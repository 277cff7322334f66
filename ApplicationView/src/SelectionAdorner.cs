/*
 * Draws the dashed rubber-band rectangle used for mouse selection over an adorned element, and
 * defines ScrollDrawObject, a plain filled rectangle drawing. The adorner owns one DrawingVisual,
 * exposed through the VisualCollection overrides. SetRect re-renders that visual, and a rectangle
 * of zero size clears it. ScrollDrawObject keeps a layout rectangle and scales it into m_Rect in
 * SetSize before drawing.
 */
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Input;

namespace ApplicationView
{
    /// <summary>
    /// 鼠标选择框类
    /// </summary>
    public class SelectionAdorner : Adorner
    {
        private VisualCollection visualChildren;
        private DrawingVisual m_Visual;

        public SelectionAdorner(UIElement adornedElement)
            : base(adornedElement)
        {
            visualChildren = new VisualCollection(this);
            m_Visual = new DrawingVisual();
            visualChildren.Add(m_Visual);
            MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(SelectionAdorner_MouseLeftButtonUp);
        }

        private void SelectionAdorner_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            SetRect(new Rect(0, 0, 0, 0));
        }

        public void SetRect(Rect rc)
        {
            if (UIProxy.isEditingText)
            {
                return;
            }
            // RenderOpen replaces the previous drawing. A rectangle under 1 pixel wide or tall
            // becomes Rect.Empty, which draws nothing, so SetRect(new Rect(0,0,0,0)) erases the
            // box. While text is being edited, the old box stays as it is.
            using (DrawingContext dc = m_Visual.RenderOpen())
            {
                if (rc.Width < 1 || rc.Height < 1)
                {
                    rc = Rect.Empty;
                }
                Pen drawingPen = new Pen(Brushes.Black, 2);
                drawingPen.DashStyle = DashStyles.Dash.Clone();
                dc.DrawRectangle(Brushes.Transparent, drawingPen, rc);
            }
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            // Returns the adorned element's desired size rather than finalSize.
            return AdornedElement.DesiredSize;
        }

        private void EnforceSize(FrameworkElement adornedElement)
        {
        }

        protected override HitTestResult HitTestCore(PointHitTestParameters hitTestParameters)
        {
            return null;
        }

        /// <summary>
        /// These two overrides let WPF find and render the single DrawingVisual.
        /// </summary>
        protected override int VisualChildrenCount
        {
            get { return visualChildren.Count; }
        }

        protected override Visual GetVisualChild(int index)
        {
            return visualChildren[index];
        }

        public bool m_bMultipleMove;
    }

    public class ScrollDrawObject : DrawingBase
    {
        protected Brush m_Brush;
        protected Pen m_Pen;
        public Rect m_Rect;

        public ScrollDrawObject()
        { }

        /// <summary>
        /// A null brush becomes transparent, and a null pen becomes a zero-width white pen. m_Rect
        /// stays at (0,0,0,0) until SetSize or SetPosition fills it.
        /// </summary>
        public ScrollDrawObject(Brush brush, Pen pen, Rect rc)
        {
            if (brush == null)
            {
                m_Brush = Brushes.Transparent;
            }
            else
            {
                m_Brush = brush;
            }
            if (pen == null)
            {
                m_Pen = new Pen( Brushes.White, 0);
            }
            else
            {
                m_Pen = pen;
            }
            m_layoutRC = rc;
        }
        
        public override void Drawing()
        {
            using (DrawingContext dc = RenderOpen())
            {
                dc.DrawRectangle(m_Brush, m_Pen, m_Rect);
            }
        }

        public override void MoveObject(Vector vtOff)
        {
            Drawing();
        }

        public override void SetFocused(HTResult Focus)
        {
            Drawing();
        }

        public override void OnMouseDoubleClick()
        { }

        public override void SetSize(double wRation, double hRation)
        {
            // Scales the layout rectangle: layout (10, 20, 100, 50) with ratios 2 and 0.5 gives
            // (20, 10, 200, 25).
            m_Rect.X = m_layoutRC.X * wRation;
            m_Rect.Y = m_layoutRC.Y * hRation;
            m_Rect.Width = m_layoutRC.Width * wRation;
            m_Rect.Height = m_layoutRC.Height * hRation;
            Drawing();
        }

        public override Size GetSize()
        {
            return m_Rect.Size;
        }

        public override void SetPosition(double X, double Y)
        {
            // Moves the rectangle without redrawing; the new position shows at the next Drawing
            // call.
            m_Rect.X = X;
            m_Rect.Y = Y;
        }

        public override Point GetPosition()
        {
            return m_Rect.TopLeft;
        }

        public override DrawingBase Clone()
        {
            return new ScrollDrawObject { m_layoutRC = new Rect(m_layoutRC.Location, m_layoutRC.Size), m_Brush = m_Brush.Clone(), m_Pen = m_Pen.Clone(), m_Rect = new Rect(m_Rect.Location, m_Rect.Size) }; 
        }
    }
}
