using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Xml;
using ApplicationDoc;

namespace ApplicationView
{
    /// <summary>
    /// Base of every element of the view: a canvas whose children are placed by Canvas.Left and
    /// Canvas.Top, tied to one XML node of the document. Once loaded into the editor it gets a
    /// ControlAdorner, and mouse clicks and drags on it select and move it through that adorner.
    /// Containers (layer, grid, scroll container) draw their background image through
    /// m_BackgroundElement, which sits below the children.
    /// </summary>
    public abstract class UIContainerBase : Canvas, IUIElement, IDrawMethod
    {
        public static readonly DependencyProperty AngleProperty = DependencyProperty.Register(
            "Angle", typeof(double), typeof(UIContainerBase), new PropertyMetadata(0.0, AnglePropertyChanged));

        public static readonly DependencyProperty BackgroundFileProperty = DependencyProperty.Register(
            "BackgroundFile", typeof(string), typeof(UIContainerBase), new PropertyMetadata(null, BackgroundFilePropertyChanged));

        /// <summary>
        /// Rotation in degrees about the element centre, kept in the RotateTransform of the
        /// element's TransformGroup, where GlobalUtil.GetRotationTransform finds it.
        /// </summary>
        public double Angle
        {
            get { return (double)GetValue(AngleProperty); }
            set { SetValue(AngleProperty, value); }
        }

        public string BackgroundFile
        {
            get { return (string)GetValue(BackgroundFileProperty); }
            set { SetValue(BackgroundFileProperty, value); }
        }

        private static void AnglePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            UIContainerBase obj = (UIContainerBase)d;
            RotateTransform rotate = GlobalUtil.GetRotationTransform(obj);
            if (rotate == null)
            {
                TransformGroup group = obj.RenderTransform as TransformGroup;
                if (group == null)
                {
                    group = new TransformGroup();
                    obj.RenderTransform = group;
                }
                rotate = new RotateTransform();
                group.Children.Add(rotate);
            }
            obj.RenderTransformOrigin = new Point(0.5, 0.5);
            rotate.Angle = (double)e.NewValue;
        }

        private static void BackgroundFilePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((UIContainerBase)d).OnBackgroundFileChanged((string)e.NewValue);
        }

        public string id;
        /// <summary>
        /// Set once the element is loaded into a view; until then edits are neither written to
        /// the node nor mark the document dirty.
        /// </summary>
        public bool m_initFlag;
        public bool m_canDel;
        public MouseEventHandler m_MouseEnterHandle;

        protected ITemplate m_Template;
        protected XmlNode m_DocNode;
        protected Rect m_layoutRC;
        protected RenderType m_RenderType;
        protected ControlAdorner m_Adorner;
        protected UIElementBase m_BackgroundElement;

        private readonly List<Visual> m_HostedVisuals = new List<Visual>();
        private Point m_DragPoint;

        protected UIContainerBase()
            : this(null)
        {
        }

        protected UIContainerBase(ITemplate Template)
        {
            m_Template = Template;
            // Leaf elements draw themselves; only containers carry a background element.
            if (!(this is UIElementBase))
            {
                m_BackgroundElement = new DecorationElement();
                AddHostedVisual(m_BackgroundElement);
            }
            Loaded += new RoutedEventHandler(UIContainerBase_Loaded);
            Unloaded += new RoutedEventHandler(UIContainerBase_Unloaded);
        }

        /// <summary>
        /// An element bound to a document node gets its ControlAdorner here, once an adorner
        /// layer above it exists.
        /// </summary>
        private void UIContainerBase_Loaded(object sender, RoutedEventArgs e)
        {
            m_initFlag = true;
            if (m_DocNode == null || m_Adorner != null)
            {
                return;
            }
            AdornerLayer layer = AdornerLayer.GetAdornerLayer(this);
            if (layer != null)
            {
                m_Adorner = new ControlAdorner(this);
                layer.Add(m_Adorner);
            }
        }

        private void UIContainerBase_Unloaded(object sender, RoutedEventArgs e)
        {
            if (m_Adorner == null)
            {
                return;
            }
            m_Adorner.UnSelect();
            AdornerLayer layer = VisualTreeHelper.GetParent(m_Adorner) as AdornerLayer;
            if (layer != null)
            {
                layer.Remove(m_Adorner);
            }
            m_Adorner = null;
        }

        #region hosted visuals
        /// <summary>
        /// Visuals drawn below the children: the background element of a container, or the draw
        /// objects of a leaf element, bottom first.
        /// </summary>
        protected void AddHostedVisual(Visual visual)
        {
            if (visual == null || m_HostedVisuals.Contains(visual))
            {
                return;
            }
            m_HostedVisuals.Add(visual);
            AddVisualChild(visual);
        }

        protected void RemoveHostedVisual(Visual visual)
        {
            if (visual == null || !m_HostedVisuals.Remove(visual))
            {
                return;
            }
            RemoveVisualChild(visual);
        }

        protected override int VisualChildrenCount
        {
            get { return m_HostedVisuals.Count + base.VisualChildrenCount; }
        }

        protected override Visual GetVisualChild(int index)
        {
            if (index < m_HostedVisuals.Count)
            {
                return m_HostedVisuals[index];
            }
            return base.GetVisualChild(index - m_HostedVisuals.Count);
        }

        protected override Size MeasureOverride(Size constraint)
        {
            if (m_BackgroundElement != null)
            {
                m_BackgroundElement.Measure(constraint);
            }
            return base.MeasureOverride(constraint);
        }

        protected override Size ArrangeOverride(Size arrangeSize)
        {
            Size size = base.ArrangeOverride(arrangeSize);
            if (m_BackgroundElement != null)
            {
                m_BackgroundElement.Arrange(new Rect(arrangeSize));
            }
            return size;
        }
        #endregion hosted visuals

        #region mouse
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // Elements without an adorner (the background element) leave the click to their
            // container.
            if (m_Adorner == null || e.Handled)
            {
                return;
            }
            if (m_Adorner.IsHandleByAdorner(e))
            {
                return;
            }
            m_Adorner.HandleMouseLeftButtonDown(this, e);

            IInputElement parent = VisualTreeHelper.GetParent(this) as IInputElement;
            if (e.ClickCount == 1 && parent != null && CaptureMouse())
            {
                m_DragPoint = e.GetPosition(parent);
                UIProxy.isDraging = true;
            }
            e.Handled = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!UIProxy.isDraging || !IsMouseCaptured || m_Adorner == null)
            {
                return;
            }
            IInputElement parent = VisualTreeHelper.GetParent(this) as IInputElement;
            if (parent == null)
            {
                return;
            }
            // The offset is taken in the parent's coordinates, which the move itself leaves
            // unchanged.
            Point pt = e.GetPosition(parent);
            m_Adorner.MoveAdorner(pt.X - m_DragPoint.X, pt.Y - m_DragPoint.Y);
            m_DragPoint = pt;
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            if (IsMouseCaptured)
            {
                ReleaseMouseCapture();
            }
            UIProxy.isDraging = false;
        }
        #endregion mouse

        #region selection
        /// <summary>
        /// Called when a second element joins the selection: this one drops its resize and
        /// rotate handles.
        /// </summary>
        public void SetMulti()
        {
            if (m_Adorner != null)
            {
                m_Adorner.MultiSelect();
            }
        }

        /// <summary>
        /// Always leaves the focus list without this element, so ControlAdorner.UnSelectAll ends.
        /// </summary>
        public void UnSelect()
        {
            if (m_Adorner != null)
            {
                m_Adorner.UnSelect();
            }
            UIProxy.RemoveFromFocusList(this);
        }
        #endregion selection

        #region IUIElement
        public virtual HTResult HitTest(MouseEventArgs e)
        {
            if (!IsEnabled)
            {
                return HTResult.HT_DISABLE;
            }
            Point pt = e.GetPosition(this);
            Size size = GetSize();
            if (!new Rect(0, 0, size.Width, size.Height).Contains(pt))
            {
                return HTResult.HT_OUT;
            }
            foreach (UIElement child in Children)
            {
                IUIElement element = child as IUIElement;
                if (element != null && element.HitTest(e) == HTResult.HT_IN)
                {
                    return HTResult.HT_CHILD;
                }
            }
            return HTResult.HT_IN;
        }

        public void SetPosition(double X, double Y)
        {
            Canvas.SetLeft(this, X);
            Canvas.SetTop(this, Y);
        }

        public void SetSize(double Width, double Height)
        {
            this.Width = Width;
            this.Height = Height;
        }

        /// <summary>
        /// An unset Canvas.Left or Canvas.Top counts as 0.
        /// </summary>
        public Point GetPosition()
        {
            double x = Canvas.GetLeft(this);
            double y = Canvas.GetTop(this);
            return new Point(double.IsNaN(x) ? 0 : x, double.IsNaN(y) ? 0 : y);
        }

        /// <summary>
        /// The position summed over every enclosing container, up to the layer.
        /// </summary>
        public Point GetAbsolutePosition()
        {
            Point pt = GetPosition();
            UIContainerBase parent = Parent as UIContainerBase;
            while (parent != null)
            {
                Point ptParent = parent.GetPosition();
                pt.Offset(ptParent.X, ptParent.Y);
                parent = parent.Parent as UIContainerBase;
            }
            return pt;
        }

        public Size GetSize()
        {
            return new Size(double.IsNaN(Width) ? ActualWidth : Width, double.IsNaN(Height) ? ActualHeight : Height);
        }

        public virtual void SetFocus(HTResult Focus)
        {
            foreach (Visual visual in m_HostedVisuals)
            {
                DrawingBase draw = visual as DrawingBase;
                if (draw != null)
                {
                    draw.SetFocused(Focus);
                }
            }
            InvalidateVisual();
        }

        /// <summary>
        /// A container passes the highlight on to every element in it.
        /// </summary>
        public virtual bool ShowHighlight(bool bShow)
        {
            foreach (UIElement child in Children)
            {
                IUIElement element = child as IUIElement;
                if (element != null)
                {
                    element.ShowHighlight(bShow);
                }
            }
            return true;
        }

        public virtual void SetLayoutRectangle(Rect rc)
        {
            m_layoutRC = rc;
            if (m_BackgroundElement != null)
            {
                m_BackgroundElement.SetLayoutRectangle(new Rect(0, 0, rc.Width, rc.Height));
            }
        }

        public string GetID()
        {
            return id;
        }

        public void SetAngle(double angle)
        {
            Angle = angle;
        }

        public virtual bool ClearAllBindings()
        {
            BindingOperations.ClearAllBindings(this);
            return true;
        }

        public virtual bool ClearReference()
        {
            foreach (UIElement child in Children)
            {
                IUIElement element = child as IUIElement;
                if (element != null)
                {
                    element.ClearReference();
                }
            }
            m_DocNode = null;
            m_Template = null;
            return true;
        }

        public abstract FrameworkElement Clone();

        /// <summary>
        /// Copies what every element shares: id, node, place, size, layout, angle, state, effect
        /// and background.
        /// </summary>
        public virtual bool CopyData(ref FrameworkElement target)
        {
            UIContainerBase obj = target as UIContainerBase;
            if (obj == null)
            {
                return false;
            }
            obj.id = id;
            obj.m_DocNode = m_DocNode;
            obj.m_Template = m_Template;
            obj.m_canDel = m_canDel;
            Point pt = GetPosition();
            obj.SetPosition(pt.X, pt.Y);
            obj.Width = Width;
            obj.Height = Height;
            obj.SetLayoutRectangle(m_layoutRC);
            obj.SetAngle(Angle);
            obj.IsEnabled = IsEnabled;
            obj.Visibility = Visibility;
            if (Effect != null)
            {
                obj.Effect = Effect.Clone();
            }
            obj.BackgroundFile = BackgroundFile;
            obj.m_RenderType = m_RenderType;
            return true;
        }

        public bool SetDocNode(XmlNode node)
        {
            m_DocNode = node;
            return node != null;
        }

        public XmlNode GetDocNode()
        {
            return m_DocNode;
        }

        /// <summary>
        /// Writes place, size and angle into the node; an angle changed by the rotate handle is
        /// taken from the RotateTransform first. Attributes the node lacks are skipped.
        /// </summary>
        public virtual bool SyncToNode()
        {
            if (m_DocNode == null || !m_initFlag)
            {
                return false;
            }
            RotateTransform rotate = GlobalUtil.GetRotationTransform(this);
            if (rotate != null && rotate.Angle != Angle)
            {
                Angle = rotate.Angle;
            }
            Point pt = GetPosition();
            Size size = GetSize();
            SetNodeAttribute(TagDefine.TagAttribute.x, ((int)pt.X).ToString());
            SetNodeAttribute(TagDefine.TagAttribute.y, ((int)pt.Y).ToString());
            SetNodeAttribute(TagDefine.TagAttribute.width, ((int)size.Width).ToString());
            SetNodeAttribute(TagDefine.TagAttribute.height, ((int)size.Height).ToString());
            SetNodeAttribute(TagDefine.TagAttribute.angle, Angle.ToString());
            return true;
        }

        protected void SetNodeAttribute(TagDefine.TagAttribute attr, string value)
        {
            XmlAttribute xa = m_DocNode.Attributes[attr.ToString()];
            if (xa != null)
            {
                xa.Value = value;
            }
        }

        /// <summary>
        /// The tag of the element's node; root when the node is missing or not a tag name.
        /// </summary>
        public TagDefine.TagNode GetTagNode()
        {
            TagDefine.TagNode tag = TagDefine.TagNode.root;
            if (m_DocNode != null && Enum.TryParse<TagDefine.TagNode>(m_DocNode.LocalName, out tag))
            {
                return tag;
            }
            return TagDefine.TagNode.root;
        }

        public void MoveElement(int nX, int nY)
        {
            Point pt = GetPosition();
            SetPosition(pt.X + nX, pt.Y + nY);
            SyncToNode();
            if (m_initFlag)
            {
                UIProxy.SetDirty(true);
            }
        }

        /// <summary>
        /// Elements that react to a double click (text editing) override this; others ignore it.
        /// </summary>
        public virtual void HandleMouseDoubleClick(MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Removes ele from this container or from the container that holds it; true when found.
        /// </summary>
        public virtual bool RemoveChild(UIElement ele)
        {
            if (Children.Contains(ele))
            {
                Children.Remove(ele);
                return true;
            }
            bool bret = false;
            foreach (UIElement child in Children)
            {
                UIContainerBase obj = child as UIContainerBase;
                if (obj != null)
                {
                    bret |= obj.RemoveChild(ele);
                }
            }
            return bret;
        }
        #endregion IUIElement

        #region IDrawMethod
        public virtual bool SetBackgroundImage(string filename)
        {
            BackgroundFile = filename;
            return true;
        }

        /// <summary>
        /// Only scene buttons have frame and highlight images.
        /// </summary>
        public virtual bool SetFrameImage(string filename)
        {
            return false;
        }

        public virtual bool SetHighLightImage(string filename)
        {
            return false;
        }

        public virtual bool SetRenderType(RenderType type)
        {
            m_RenderType = type;
            return true;
        }

        public RenderType GetRenderType()
        {
            return m_RenderType;
        }

        /// <summary>
        /// A container shows the image through its background element.
        /// </summary>
        protected virtual void OnBackgroundFileChanged(string filename)
        {
            if (m_BackgroundElement != null)
            {
                m_BackgroundElement.BackgroundFile = filename;
            }
        }
        #endregion IDrawMethod
    }
}
