/*
 * Draws selection, hover, parent and text borders around one UIContainerBase, and hosts eight
 * Thumb handles whose drags resize, rotate or move the element. The constructor fixes which
 * handles may ever appear, using ModifyPolicy checks on the element's tag node. Select and
 * UnSelect then turn those handles on or off and keep the shared UIProxy.m_FocusList in step, so
 * several adorners cooperate through that one list. The mouse handler decides whether a click
 * replaces, extends or toggles the selection. Drag handlers change position, size or rotation
 * through IUIElement, call SyncToNode, and mark the document dirty for initialised containers.
 * ArrangeOverride places the handles on the element's corners and edge midpoints and redraws the
 * selection border on every layout pass.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Controls.Primitives;

using ApplicationDoc;

namespace ApplicationView
{
    /// <summary>
    /// Every public entry assumes the constructor got past its IUIElement check, since each one
    /// uses m_adornedElement and the handle fields built there.
    /// </summary>
    public class ControlAdorner : Adorner, IAdorner
    {
        /// <summary>
        /// Corner handles, all created hidden by BuildEmptyCorner. topRight is the rotation handle
        /// when rotation is allowed and a resize corner only otherwise.
        /// </summary>
        private Thumb topLeft, topRight, bottomLeft, bottomRight;
        /// <summary>
        /// Edge-midpoint handles; they resize along one axis only, because ResizeThumb_DragDelta
        /// tests the sender against each edge group.
        /// </summary>
        private Thumb top, bottom, left, right;
        private Thumb center;

        /// <summary>
        /// Rectangle the border visuals trace, in adorner coordinates. ArrangeOverride resets it to
        /// the element's desired size, and the sized DrawTextBorder overload rewrites its width and
        /// height.
        /// </summary>
        private Rect borderRC;
        /// <summary>
        /// Shared by DrawBorder and DrawHoverBorder, so whichever draws last replaces the other's
        /// outline.
        /// </summary>
        private DrawingVisual border;
        private DrawingVisual parentBorder;
        private DrawingVisual textBorder;
        /// <summary>
        /// Backing store for VisualChildrenCount and GetVisualChild. Its index order is the drawing
        /// order, so the three borders sit beneath the thumbs added after them.
        /// </summary>
        VisualCollection visualChildren;

        /// <summary>
        /// Same object as AdornedElement, held with its concrete type; stays null when the
        /// constructor returns early.
        /// </summary>
        private UIContainerBase m_adornedElement;
        bool isSelected = false;
        /// <summary>
        /// True while the element's text is being edited; it hides the selection border and makes
        /// drags extend the text selection.
        /// </summary>
        bool isEditing = false;

        /// <summary>
        /// Permissions read once in the constructor. The Enable and Disable methods return early
        /// when the matching flag is false, so a denied handle never becomes visible.
        /// </summary>
        private bool CanResize = false;
        private bool CanRotate = false;
        private bool CanMove = false;
        private bool CanEditText = false;
        private bool CanShowTextBar = false;

        public ControlAdorner(UIContainerBase adornedElement)
            : base(adornedElement)
        {
            // Created before the IUIElement check so that VisualChildrenCount always has a
            // collection to count, even when construction stops early.
            visualChildren = new VisualCollection(this);

            IUIElement element = AdornedElement as IUIElement;
            // Without IUIElement there is no tag node to check, so no permissions, visuals or
            // handles are built and every flag stays false.
            if (element == null)
            {
                return;
            }

            m_adornedElement = adornedElement;

            // Each attribute is checked separately against the element's tag node; the AT_Font
            // result is what IsEditingText later reports.
            ModifyPolicy policy = ModifyPolicy.Instance;

            if (policy.CheckPolicy(element.GetTagNode(), ModifyPolicy.ModifyAttribute.AT_Size))
            {
                CanResize = true;
            }
            if (policy.CheckPolicy(element.GetTagNode(), ModifyPolicy.ModifyAttribute.AT_Angle))
            {
                CanRotate = true;
            }
            if (policy.CheckPolicy(element.GetTagNode(), ModifyPolicy.ModifyAttribute.AT_Move))
            {
                CanMove = true;
            }

            if (policy.CheckPolicy(element.GetTagNode(), ModifyPolicy.ModifyAttribute.AT_Font))
            {
                CanEditText = true;
            }

            if (policy.CheckPolicy(element.GetTagNode(), ModifyPolicy.ModifyAttribute.AT_TextBar))
            {
                CanShowTextBar = true;
            }

            // Added first so they occupy visual indexes 0 to 2 and render under the eight thumbs.
            border = new DrawingVisual();
            parentBorder = new DrawingVisual();
            textBorder = new DrawingVisual();

            visualChildren.Add(border);
            visualChildren.Add(parentBorder);
            visualChildren.Add(textBorder);

            // Zero-sized until the first ArrangeOverride, so any border drawn before layout
            // collapses to a point.
            borderRC = new Rect(0, 0, 0, 0);

            // Each call creates and registers its thumb and leaves it at size 0 and opacity 0;
            // resize and rotate styling is applied only on Select.
            BuildEmptyCorner(ref topLeft);
            BuildEmptyCorner(ref bottomLeft);
            BuildEmptyCorner(ref topRight);
            BuildEmptyCorner(ref bottomRight);

            BuildEmptyCorner(ref top);
            BuildEmptyCorner(ref bottom);
            BuildEmptyCorner(ref left);
            BuildEmptyCorner(ref right);

            // The container's own MouseEnter handler is attached to the adorner as well, so it
            // also fires when the pointer enters the handles or borders drawn over the element.
            if (m_adornedElement.m_MouseEnterHandle != null)
            {
                this.MouseEnter += m_adornedElement.m_MouseEnterHandle;
            }
        }

        /// <summary>
        /// RenderOpen replaces the visual's previous drawing, so the false branch, which draws an
        /// empty rectangle, simply clears it. Dot dashes scale with the 10-unit pen, giving a heavy
        /// dotted outline.
        /// </summary>
        public void DrawParentBorder(bool isDrawBorder)
        {
            using (DrawingContext dc = parentBorder.RenderOpen())
            {
                Pen pen = new Pen(Brushes.DarkGoldenrod, 10);
                pen.DashStyle = DashStyles.Dot;
                if (isDrawBorder)
                {
                    dc.DrawLine(pen, borderRC.TopLeft, borderRC.BottomLeft);
                    dc.DrawLine(pen, borderRC.TopLeft, borderRC.TopRight);
                    dc.DrawLine(pen, borderRC.BottomRight, borderRC.BottomLeft);
                    dc.DrawLine(pen, borderRC.BottomRight, borderRC.TopRight);
                }
                else
                {
                    dc.DrawRectangle(Brushes.Transparent, pen, Rect.Empty);
                }
            }
        }

        /// <summary>
        /// Shares the border visual with DrawBorder, so a hover outline replaces the selection
        /// outline until the next DrawBorder call. Dash array {1, 4} times the 1-unit thickness
        /// gives 1-unit dashes with 4-unit gaps.
        /// </summary>
        public void DrawHoverBorder(bool isDrawBorder)
        {
            using (DrawingContext dc = border.RenderOpen())
            {
                DashStyle ds = null;
                ds = new DashStyle(new double[] { 1, 4 }, 0);
                Pen pen = new Pen(Brushes.Black, 1);
                pen.DashStyle = ds;
                if (isDrawBorder)
                {
                    dc.DrawLine(pen, borderRC.TopLeft, borderRC.BottomLeft);
                    dc.DrawLine(pen, borderRC.TopLeft, borderRC.TopRight);
                    dc.DrawLine(pen, borderRC.BottomRight, borderRC.BottomLeft);
                    dc.DrawLine(pen, borderRC.BottomRight, borderRC.TopRight);
                }
                else
                {
                    dc.DrawRectangle(Brushes.Transparent, pen, Rect.Empty);
                }
            }
        }

        /// <summary>
        /// Sets borderRC's size before drawing and keeps its current origin. The same rectangle
        /// feeds every other border method, so later hover, parent and selection borders also use
        /// this size until ArrangeOverride resets it. For example, width 120 and height 40 trace a
        /// 120 x 40 outline from borderRC's top-left.
        /// </summary>
        public void DrawTextBorder(double width, double height)
        {
            using (DrawingContext dc = textBorder.RenderOpen())
            {
                DashStyle ds = new DashStyle(new double[] { 2, 5 }, 0);
                Pen pen = new Pen(Brushes.Black, 2);
                pen.DashStyle = ds;
                borderRC.Width = width;
                borderRC.Height = height;
                dc.DrawLine(pen, borderRC.TopLeft, borderRC.BottomLeft);
                dc.DrawLine(pen, borderRC.TopLeft, borderRC.TopRight);
                dc.DrawLine(pen, borderRC.BottomRight, borderRC.BottomLeft);
                dc.DrawLine(pen, borderRC.BottomRight, borderRC.TopRight);
            }
        }

        /// <summary>
        /// Uses the same pen as the sized overload but draws borderRC as it stands; passing false
        /// clears the text outline.
        /// </summary>
        public void DrawTextBorder(bool isDrawBorder)
        {
            using (DrawingContext dc = textBorder.RenderOpen())
            {
                DashStyle ds = new DashStyle(new double[] { 2, 5 }, 0);
                Pen pen = new Pen(Brushes.Black, 2);
                pen.DashStyle = ds;
                if (isDrawBorder)
                {
                    dc.DrawLine(pen, borderRC.TopLeft, borderRC.BottomLeft);
                    dc.DrawLine(pen, borderRC.TopLeft, borderRC.TopRight);
                    dc.DrawLine(pen, borderRC.BottomRight, borderRC.BottomLeft);
                    dc.DrawLine(pen, borderRC.BottomRight, borderRC.TopRight);
                }
                else
                {
                    dc.DrawRectangle(Brushes.Transparent, pen, Rect.Empty);
                }
            }
        }

        /// <summary>
        /// Draws the selection outline. Dash values are multiples of pen thickness. Single
        /// selection uses {2, 5} at thickness 2 and multi-selection uses {1, 2.5} at thickness 4.
        /// Both give 4-unit dashes and 10-unit gaps, with the multi-selection line twice as thick.
        /// </summary>
        public void DrawBorder(bool isDrawBorder)
        {
            using (DrawingContext dc = border.RenderOpen())
            {
                DashStyle ds = null;
                int thickness = 2;
                // Reads the shared focus list, so the style reflects how many elements are
                // selected at the time of drawing, not when this adorner was selected.
                if (UIProxy.m_FocusList.Count > 1)
                {
                    thickness = 4;
                    ds = new DashStyle(new double[] { 1, 2.5 }, 0);
                }
                else
                {
                    ds = new DashStyle(new double[] { 2, 5 }, 0);
                }
                Pen pen = new Pen(Brushes.Black, (double)thickness);
                pen.DashStyle = ds;
                if (isDrawBorder)
                {
                    // While editing nothing is drawn, so the visual ends up empty even for a
                    // selected element.
                    if (!isEditing)
                    { 
                        dc.DrawLine(pen, borderRC.TopLeft, borderRC.BottomLeft);
                        dc.DrawLine(pen, borderRC.TopLeft, borderRC.TopRight);
                        dc.DrawLine(pen, borderRC.BottomRight, borderRC.BottomLeft);
                        dc.DrawLine(pen, borderRC.BottomRight, borderRC.TopRight);
                    }
                }
                else
                {
                    dc.DrawRectangle(Brushes.Transparent, new Pen(Brushes.Black, (double)thickness), Rect.Empty);
                }
            }
        }

        /// <summary>
        /// The isSelected guard stops repeated calls from adding handlers or focus-list entries a
        /// second time.
        /// </summary>
        public void Select()
        {
            if (isSelected)
            {
                return;
            }
            isSelected = true;
            // Only the element selected into an empty list gets resize and rotate handles;
            // elements added later are selected without them.
            if (UIProxy.m_FocusList.Count == 0)
            {
                EnableResize();
                EnableRotate();
            }
            EnableMove();

            // Added before the count checks below, so those checks see the list including this
            // element.
            UIProxy.AddToFocusList(m_adornedElement);
            // Exactly when the second element joins, the first one is told through SetMulti. This
            // happens once, not for each further addition.
            if (UIProxy.m_FocusList.Count == 2)
            {
                UIContainerBase selcontainerBase = UIProxy.m_FocusList[0] as UIContainerBase;
                selcontainerBase.SetMulti();
            }

            // With several elements selected, TextTools.SetAttribute gets null and each focused
            // element is invalidated so it repaints for the new state.
            if (UIProxy.m_FocusList.Count > 1)
            {
                TextTools.SetAttribute(null);
                foreach (FrameworkElement fe in UIProxy.m_FocusList)
                {
                    fe.InvalidateVisual();
                }
            }
            // Focus and border come after the list update, so DrawBorder picks the multi-selection
            // style when it applies.
            m_adornedElement.SetFocus(HTResult.HT_IN);
            DrawBorder(true);
        }

        /// <summary>
        /// Reverses Select. The Disable calls are harmless even if this element never got handles,
        /// because removing a delegate that was never subscribed does nothing.
        /// </summary>
        public void UnSelect()
        {
            if (!isSelected)
            {
                return;
            }

            isSelected = false;
            DisableResize();
            DisableRotate();
            DisableMove();
            // Removed before the count check, so the check sees only the elements that remain.
            UIProxy.RemoveFromFocusList(m_adornedElement);
            // When a single element remains, its focus is cycled out and back in, re-running
            // SetFocus for a lone selection.
            if (UIProxy.m_FocusList.Count == 1)
            {
                UIContainerBase containerBase = UIProxy.m_FocusList[0] as UIContainerBase;
                containerBase.SetFocus(HTResult.HT_OUT);
                containerBase.SetFocus(HTResult.HT_IN);
            }
            DrawBorder(false);
            m_adornedElement.SetFocus(HTResult.HT_OUT);
        }

        /// <summary>
        /// Marks the element selected without touching UIProxy.m_FocusList. An already-selected
        /// element loses its resize and rotate handles; an unselected one just becomes selected.
        /// </summary>
        public void MultiSelect()
        {
            if (isSelected)
            {
                DisableResize();
                DisableRotate();
            }
            else
            {
                EnableMove();
            }
            isSelected = true;
        }

        /// <summary>
        /// Unselects whatever sits at index 0 until the shared list is empty. The loop advances
        /// only because each UnSelect removes its element from UIProxy.m_FocusList.
        /// </summary>
        public void UnSelectAll()
        {
            while (UIProxy.m_FocusList.Count > 0)
            {
                UIContainerBase container = UIProxy.m_FocusList[0] as UIContainerBase;
                if (container != null)
                {
                    container.UnSelect();
                }
            }
        }

        /// <summary>
        /// A single click without Ctrl on an unselected element replaces the selection; on a
        /// selected element it changes nothing, so a multi-selection survives. Ctrl-click toggles
        /// this element, and adding it keeps the current selection only when CheckSelect finds the
        /// same parent. Any other click count selects the element and forwards to the container's
        /// double-click handling.
        /// </summary>
        public void HandleMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // While some text is active, clicks on a UILayer are ignored and leave the selection
            // as it is.
            if (TextTools.GetActiveText() != null && m_adornedElement is UILayer)
            {
                return;
            }
            if (e.ClickCount == 1)
            {
                if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
                {
                    if (isSelected)
                    {
                        UnSelect();
                    }
                    else
                    {
                        // Elements under different parents are not combined, so the old selection
                        // is dropped first.
                        if (!CheckSelect())
                        {
                            UnSelectAll();
                        }
                        Select();
                    }
                }
                else
                {
                    if (!isSelected)
                    {
                        UnSelectAll();
                        Select();
                    }
                }
            }
            else
            {
                // ClickCount of 2 or more lands here; Select does nothing if the element is
                // already selected.
                UIContainerBase container = m_adornedElement;
                if (container != null)
                {
                    Select();
                    container.HandleMouseDoubleClick(e);
                }
            }

            // Runs after the selection logic for every click count, so a click during editing also
            // places the text selection.
            if (isEditing)
            {
                TextElement textElement = m_adornedElement as TextElement;
                if (textElement != null)
                {
                    textElement.SelectText(e);
                }
            }
        }

        /// <summary>
        /// True for an empty focus list, or when this element's logical Parent, taken as
        /// UIContainerBase, equals that of the first focused element. Two parents that are not
        /// UIContainerBase both become null and so count as the same.
        /// </summary>
        public bool CheckSelect()
        {
            UIContainerBase container1 = null;
            if (UIProxy.m_FocusList.Count > 0)
            {
                FrameworkElement fe1 = UIProxy.m_FocusList[0] as FrameworkElement;
                if (fe1 != null)
                {
                    container1 = fe1.Parent as UIContainerBase;
                }

                UIContainerBase container2 = m_adornedElement;
                container2 = container2.Parent as UIContainerBase;
                if (container2 != container1)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Redraws with the current selection state. DrawBorder skips the outline while editing, so
        /// Editing(true) hides the border and Editing(false) restores it.
        /// </summary>
        public void Editing(bool val)
        {
            isEditing = val;
            DrawBorder(isSelected);
        }

        public bool IsSelect()
        {
            return isSelected;
        }

        /// <summary>
        /// Reports the AT_Font permission from the constructor, not whether editing is under way;
        /// that is isEditing.
        /// </summary>
        public bool IsEditingText()
        {
            return CanEditText;
        }

        public bool IsShowTextBar()
        {
            return CanShowTextBar;
        }

        public bool IsCanMove()
        {
            return CanMove;
        }

        public bool IsCanResize()
        {
            return CanResize;
        }

        #region edit

        /// <summary>
        /// Restyles the existing hidden thumbs: corners at 26 units and edges at 18, each with a
        /// resize cursor and both drag handlers. topRight joins only when rotation is not allowed,
        /// because EnableRotate claims it otherwise. Handlers are added once per Select and removed
        /// by UnSelect's DisableResize, so they do not pile up.
        /// </summary>
        private void EnableResize()
        {
            if (CanResize == false)
            {
                return;
            }
            BuildBigResizeCorner(ref topLeft, Cursors.SizeNWSE);
            BuildBigResizeCorner(ref bottomLeft, Cursors.SizeNESW);
            BuildBigResizeCorner(ref bottomRight, Cursors.SizeNWSE);
            BuildResizeCorner(ref top, Cursors.SizeNS);
            BuildResizeCorner(ref bottom, Cursors.SizeNS);
            BuildResizeCorner(ref left, Cursors.SizeWE);
            BuildResizeCorner(ref right, Cursors.SizeWE);
            bottomLeft.DragStarted += new DragStartedEventHandler(this.ResizeThumb_DragStarted);
            topLeft.DragStarted += new DragStartedEventHandler(this.ResizeThumb_DragStarted);
            bottomRight.DragStarted += new DragStartedEventHandler(this.ResizeThumb_DragStarted);
            top.DragStarted += new DragStartedEventHandler(this.ResizeThumb_DragStarted);
            bottom.DragStarted += new DragStartedEventHandler(this.ResizeThumb_DragStarted);
            left.DragStarted += new DragStartedEventHandler(this.ResizeThumb_DragStarted);
            right.DragStarted += new DragStartedEventHandler(this.ResizeThumb_DragStarted);

            bottomLeft.DragDelta += new DragDeltaEventHandler(this.ResizeThumb_DragDelta);
            topLeft.DragDelta += new DragDeltaEventHandler(this.ResizeThumb_DragDelta);
            bottomRight.DragDelta += new DragDeltaEventHandler(this.ResizeThumb_DragDelta);
            top.DragDelta += new DragDeltaEventHandler(this.ResizeThumb_DragDelta);
            bottom.DragDelta += new DragDeltaEventHandler(this.ResizeThumb_DragDelta);
            left.DragDelta += new DragDeltaEventHandler(this.ResizeThumb_DragDelta);
            right.DragDelta += new DragDeltaEventHandler(this.ResizeThumb_DragDelta);

            if (!CanRotate)
            {
                BuildBigResizeCorner(ref topRight, Cursors.SizeNESW);
                topRight.DragStarted += new DragStartedEventHandler(this.ResizeThumb_DragStarted);
                topRight.DragDelta += new DragDeltaEventHandler(this.ResizeThumb_DragDelta);
            }
        }

        private void EnableRotate()
        {
            if (CanRotate == false)
            {
                return;
            }
            BuildRotateAdornerCorner(ref topRight, Cursors.Cross);
            topRight.DragDelta += new DragDeltaEventHandler(this.RotateThumb_DragDelta);
            topRight.DragStarted += new DragStartedEventHandler(this.RotateThumb_DragStarted);
        }

        private void EnableMove()
        {
        }

        /// <summary>
        /// Hides the handles and removes the handlers that EnableResize attached. Each -= builds a
        /// new delegate, which still matches because delegates compare by target and method.
        /// </summary>
        private void DisableResize()
        {
            if (CanResize == false)
            {
                return;
            }
            BuildEmptyCorner(ref topLeft);
            BuildEmptyCorner(ref bottomLeft);
            BuildEmptyCorner(ref bottomRight);
            BuildEmptyCorner(ref top);
            BuildEmptyCorner(ref bottom);
            BuildEmptyCorner(ref left);
            BuildEmptyCorner(ref right);

            bottomLeft.DragStarted -= new DragStartedEventHandler(this.ResizeThumb_DragStarted);
            topLeft.DragStarted -= new DragStartedEventHandler(this.ResizeThumb_DragStarted);
            bottomRight.DragStarted -= new DragStartedEventHandler(this.ResizeThumb_DragStarted);
            top.DragStarted -= new DragStartedEventHandler(this.ResizeThumb_DragStarted);
            bottom.DragStarted -= new DragStartedEventHandler(this.ResizeThumb_DragStarted);
            left.DragStarted -= new DragStartedEventHandler(this.ResizeThumb_DragStarted);
            right.DragStarted -= new DragStartedEventHandler(this.ResizeThumb_DragStarted);

            bottomLeft.DragDelta -= new DragDeltaEventHandler(this.ResizeThumb_DragDelta);
            topLeft.DragDelta -= new DragDeltaEventHandler(this.ResizeThumb_DragDelta);
            bottomRight.DragDelta -= new DragDeltaEventHandler(this.ResizeThumb_DragDelta);
            top.DragDelta -= new DragDeltaEventHandler(this.ResizeThumb_DragDelta);
            bottom.DragDelta -= new DragDeltaEventHandler(this.ResizeThumb_DragDelta);
            left.DragDelta -= new DragDeltaEventHandler(this.ResizeThumb_DragDelta);
            right.DragDelta -= new DragDeltaEventHandler(this.ResizeThumb_DragDelta);

            // When CanRotate is set, topRight belongs to rotation and is left to DisableRotate.
            if (!CanRotate)
            {
                BuildEmptyCorner(ref topRight);
                topRight.DragStarted -= new DragStartedEventHandler(this.ResizeThumb_DragStarted);
                topRight.DragDelta -= new DragDeltaEventHandler(this.ResizeThumb_DragDelta);
            }
        }

        private void DisableRotate()
        {
            if (CanRotate == false)
            {
                return;
            }
            BuildEmptyCorner(ref topRight);
            topRight.DragDelta -= new DragDeltaEventHandler(this.RotateThumb_DragDelta);
            topRight.DragStarted -= new DragStartedEventHandler(this.RotateThumb_DragStarted);
        }

        private void DisableMove()
        {
        }

        /// <summary>
        /// Acts only during editing and only for true, removing the resize and rotate handles.
        /// Passing false restores nothing; the handles come back only through Select.
        /// </summary>
        public void FreezeMove(bool state)
        {
            if (!isEditing)
            {
                return;
            }

            if (state)
            {
                DisableResize();
                DisableRotate();
            }
        }

        /// <summary>
        /// Rotation drag state, set in RotateThumb_DragStarted and read on each DragDelta: the
        /// pivot in canvas coordinates, the angle at drag start in degrees, and the vector from
        /// pivot to the starting mouse position.
        /// </summary>
        private Point centerPoint;
        private double initialAngle;
        private Vector startVector;

        /// <summary>
        /// Records nothing unless the element's visual parent is a Canvas. The pivot is forced to
        /// the element's centre, so for a 200 x 100 element it is the canvas point matching (100,
        /// 50) inside it.
        /// </summary>
        private void RotateThumb_DragStarted(object sender, DragStartedEventArgs e)
        {
            FrameworkElement fe = AdornedElement as FrameworkElement;
            Canvas canvas = VisualTreeHelper.GetParent(fe) as Canvas;
            if (fe != null && canvas != null)
            {
                fe.RenderTransformOrigin = new Point(0.5, 0.5);
                centerPoint = fe.TranslatePoint(
                    new Point(fe.Width * fe.RenderTransformOrigin.X,
                            fe.Height * fe.RenderTransformOrigin.Y), canvas);

                Point startPoint = Mouse.GetPosition(canvas);

                startVector = Point.Subtract(startPoint, centerPoint);

                // Reuses an existing rotation. Without one, a RotateTransform(0) is appended to a
                // TransformGroup, and a RenderTransform that isn't a group is replaced by a new
                // group.
                RotateTransform rotateTransform = GlobalUtil.GetRotationTransform(fe);

                if (rotateTransform != null)
                {
                    initialAngle = rotateTransform.Angle;
                }
                else
                { 
                    TransformGroup transformGroup = fe.RenderTransform as TransformGroup;
                    if (transformGroup == null)
                    {
                        transformGroup = new TransformGroup();
                        fe.RenderTransform = transformGroup;
                    }
                    transformGroup.Children.Add(new RotateTransform(0));
                    initialAngle = 0;
                }
            }
        }

        /// <summary>
        /// The new angle is the start angle plus the signed angle, in degrees, from startVector to
        /// the current pivot-to-mouse vector, rounded to whole degrees. For example, moving from
        /// (50, 0) to (0, 50) relative to the pivot gives 90, so an initial 10 becomes 100. The
        /// result is measured from the drag start each time, not accumulated per event.
        /// </summary>
        private void RotateThumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            FrameworkElement fe = AdornedElement as FrameworkElement;
            Canvas canvas = VisualTreeHelper.GetParent(fe) as Canvas;
            if (fe != null && canvas != null)
            {
                Point currentPoint = Mouse.GetPosition(canvas);

                Vector deltaVector = Point.Subtract(currentPoint, centerPoint);

                double angle = Vector.AngleBetween(startVector, deltaVector);

                RotateTransform rotateTransform = GlobalUtil.GetRotationTransform(fe);
                if (rotateTransform != null)
                {
                    rotateTransform.Angle = initialAngle + Math.Round(angle, 0);
                }
            
                // Re-arranges the adorner so the handles follow, then writes the new angle back to
                // the node.
                this.InvalidateArrange();

                IUIElement element = fe as IUIElement;
                if (element != null)
                {
                    element.SyncToNode();
                }
            }

            // Redrawn even when no Canvas parent was found.
            DrawBorder(true);
        }
        /// <summary>
        /// Resize drag state from ResizeThumb_DragStarted: the element's RenderTransformOrigin and
        /// its rotation in radians, used to correct the position of a rotated element.
        /// </summary>
        Point transformOrigin;
        double angle;

        /// <summary>
        /// Captured once per drag, so every DragDelta uses the same origin and angle; 30 degrees
        /// becomes about 0.524 radians.
        /// </summary>
        private void ResizeThumb_DragStarted(object sender, DragStartedEventArgs e)
        {
            FrameworkElement fe = AdornedElement as FrameworkElement;
            if (fe != null)
            {
                transformOrigin = fe.RenderTransformOrigin;
                RotateTransform rotateTransform = GlobalUtil.GetRotationTransform(fe);
                if (rotateTransform != null)
                {
                    angle = rotateTransform.Angle * Math.PI / 180;
                }
                else
                {
                    angle = 0;
                }
            }
        }

        /// <summary>
        /// Each edge group adjusts one dimension, and corner thumbs belong to two groups, so
        /// topLeft runs both the top and left branches. The size never drops below the dragged
        /// thumb's own size, 26 for corners and 18 for edges. At angle 0 the trig terms vanish:
        /// dragging top down by 10 adds 10 to Y and takes 10 from the height, leaving the bottom
        /// edge where it was.
        /// </summary>
        private void ResizeThumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            IUIElement element = AdornedElement as IUIElement;
            Thumb hitThumb = sender as Thumb;
            if (element != null)
            {
                double dHeight;
                double dWidth;

                FrameworkElement fe = AdornedElement as FrameworkElement;

                #region thumb&height
                if ((hitThumb == bottom) || (hitThumb == bottomLeft) || (hitThumb == bottomRight))
                {
                    // This first value only feeds the guard below; it is then recomputed without
                    // the MinHeight limit.
                    dHeight = Math.Min(-e.VerticalChange, fe.ActualHeight - fe.MinHeight);
                    Size size = element.GetSize();
                    Point pos = element.GetPosition();
                    // A bottom drag down by 10 gives dHeight = -10, so the height grows by 10 and
                    // at angle 0 the position is unchanged. The update is skipped when it would
                    // leave the height at or under the thumb height.
                    if (size.Height - dHeight > hitThumb.Height)
                    {
                        dHeight = Math.Min(-e.VerticalChange, size.Height);
                        pos.Y += transformOrigin.Y * dHeight * (1 - Math.Cos(-angle));
                        pos.X -= dHeight * transformOrigin.Y * Math.Sin(-angle);
                        size.Height = Math.Max(size.Height - dHeight, hitThumb.Height);
                        element.SetPosition(pos.X, pos.Y);
                        element.SetSize(size.Width, size.Height);
                    }
                }

                if ((hitThumb == top) || (hitThumb == topLeft) || (hitThumb == topRight))
                {
                    Size size = element.GetSize();
                    Point pos = element.GetPosition();
                    // Capped so the height can't fall below the thumb height: with height 100 and
                    // a 26-unit corner, at most 74 is removed.
                    dHeight = Math.Min(e.VerticalChange, size.Height - hitThumb.Height);
                    pos.Y += dHeight * Math.Cos(-angle) + transformOrigin.Y * dHeight * (1 - Math.Cos(-angle));
                    pos.X += dHeight * Math.Sin(-angle) - transformOrigin.Y * dHeight * Math.Sin(-angle);
                    size.Height = Math.Max(size.Height - dHeight, hitThumb.Height);
                    element.SetPosition(pos.X, pos.Y);
                    element.SetSize(size.Width, size.Height);
                }
                #endregion

                #region thumb&width
                if ((hitThumb == left) || (hitThumb == topLeft) || (hitThumb == bottomLeft))
                {
                    Size size = element.GetSize();
                    Point pos = element.GetPosition();
                    // Same rule horizontally: dragging left by +5 at angle 0 moves X by 5 and
                    // narrows the width by 5, keeping the right edge fixed.
                    dWidth = Math.Min(e.HorizontalChange, size.Width - hitThumb.Width);
                    pos.Y += dWidth * Math.Sin(angle) - transformOrigin.X * dWidth * Math.Sin(angle);
                    pos.X += dWidth * Math.Cos(angle) + transformOrigin.X * dWidth * (1 - Math.Cos(angle));
                    size.Width = Math.Max(size.Width - dWidth, hitThumb.Width);
                    element.SetPosition(pos.X, pos.Y);
                    element.SetSize(size.Width, size.Height);
                }

                if ((hitThumb == right) || (hitThumb == topRight) || (hitThumb == bottomRight))
                {
                    Size size = element.GetSize();
                    Point pos = element.GetPosition();
                    // Dragging right by +8 gives dWidth = -8 and widens the element by 8. Like the
                    // bottom branch, the update is skipped if the width would end at or under the
                    // thumb width.
                    dWidth = Math.Min(-e.HorizontalChange, size.Width);
                    if (size.Width - dWidth > hitThumb.Width)
                    {
                        pos.Y -= transformOrigin.X * dWidth * Math.Sin(angle);
                        pos.X += dWidth * transformOrigin.X * (1 - Math.Cos(angle));
                        size.Width = Math.Max(size.Width - dWidth, hitThumb.Width);
                        element.SetPosition(pos.X, pos.Y);
                        element.SetSize(size.Width, size.Height);
                    }
                }
                #endregion

                // One sync after all branches, so a corner drag writes both dimensions together.
                // The dirty flag is raised only for containers whose m_initFlag is set.
                element.SyncToNode();
                UIContainerBase uIContainerBase = AdornedElement as UIContainerBase;
                if (uIContainerBase != null && uIContainerBase.m_initFlag == true)
                {
                    UIProxy.SetDirty(true);
                }
            }
            DrawBorder(true);
        }

        /// <summary>
        /// Moves every focused element by the drag offset after passing it through this element's
        /// RotateTransform, if any. During editing the offset extends the text selection instead,
        /// and without move permission it does nothing.
        /// </summary>
        private void MoveThumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            if (isEditing)
            {
                TextElement textElement = m_adornedElement as TextElement;
                if (textElement != null)
                {
                    textElement.DragSelectText(e.HorizontalChange, e.VerticalChange);
                }
                return;
            }
            if (!CanMove)
            {
                return;
            }
            FrameworkElement fe = AdornedElement as FrameworkElement;
            if (fe != null)
            {
                Point moveMentPoint = new Point(e.HorizontalChange, e.VerticalChange);
                RotateTransform rotateTransform = GlobalUtil.GetRotationTransform(fe);
                if (rotateTransform != null)
                {
                    moveMentPoint = rotateTransform.Transform(moveMentPoint);
                }
                foreach (FrameworkElement element in UIProxy.m_FocusList)
                {
                    MoveElement(element, moveMentPoint.X, moveMentPoint.Y);
                }
            }
        }

        /// <summary>
        /// A drag on the element itself: the offset is in the parent's coordinates, so it moves
        /// every focused element as it stands. While text is edited the drag extends the text
        /// selection instead. False when the element may not move.
        /// </summary>
        public bool MoveAdorner(double x, double y)
        {
            if (isEditing)
            {
                TextElement textElement = m_adornedElement as TextElement;
                if (textElement != null)
                {
                    textElement.DragSelectText(x, y);
                }
                return true;
            }
            if (!CanMove)
            {
                return false;
            }
            foreach (FrameworkElement element in UIProxy.m_FocusList)
            {
                MoveElement(element, x, y);
            }
            return true;
        }

        /// <summary>
        /// An unset Canvas.Left or Top reads as NaN and counts as 0, so an element with no Left
        /// moved by x = 15 ends at Left 15. The node is synced for each element, and the document
        /// is marked dirty only for containers with m_initFlag set.
        /// </summary>
        public void MoveElement(FrameworkElement fel, double x, double y)
        {
            double leftLocation = Canvas.GetLeft(fel);
            double topLocation = Canvas.GetTop(fel);
            leftLocation = (double.IsNaN(leftLocation) == true) ? 0 : leftLocation;
            topLocation = (double.IsNaN(topLocation) == true) ? 0 : topLocation;
            Canvas.SetLeft(fel, leftLocation + x);
            Canvas.SetTop(fel, topLocation + y);
            IUIElement element = fel as IUIElement;
            if (element != null)
            {
                element.SyncToNode();
            }

            UIContainerBase uIContainerBase = fel as UIContainerBase;
            if (uIContainerBase != null && uIContainerBase.m_initFlag == true)
            {
                UIProxy.SetDirty(true);
            }
        }
        #endregion

        #region Arrange Override
        /// <summary>
        /// Each handle gets a slot of the adorner's own desired size, centred on a corner or edge
        /// midpoint of the element's desired size. With a 200 x 100 element and a 20 x 20 slot,
        /// topRight sits at (190, -10) and bottom at (90, 90).
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            double width = AdornedElement.DesiredSize.Width;
            double height = AdornedElement.DesiredSize.Height;

            double width_t = this.DesiredSize.Width;
            double height_t = this.DesiredSize.Height;

            topLeft.Arrange(new Rect(-width_t / 2, -height_t / 2, width_t, height_t));
            topRight.Arrange(new Rect(width - width_t / 2, -height_t / 2, width_t, height_t));
            bottomLeft.Arrange(new Rect(-width_t / 2, height - height_t / 2, width_t, height_t));
            bottomRight.Arrange(new Rect(width - width_t / 2, height - height_t / 2, width_t, height_t));

            top.Arrange(new Rect(width / 2 - width_t / 2, -height_t / 2, width_t, height_t));
            bottom.Arrange(new Rect(width / 2 - width_t / 2, height - height_t / 2, width_t, height_t));
            left.Arrange(new Rect(-width_t / 2, height / 2 - height_t / 2, width_t, height_t));
            right.Arrange(new Rect(width - width_t / 2, height / 2 - height_t / 2, width_t, height_t));

            if (center != null)
            {
                center.Arrange(new Rect(0, 0, width, height));
                center.Width = width;
                center.Height = height;
            }
            // Resets borderRC to the full element, discarding any size DrawTextBorder set, and
            // redraws the selection border on every layout pass.
            borderRC = new Rect(0, 0, width, height);
            DrawBorder(isSelected);
            return finalSize;
        }

        #endregion

        #region Construct Resize Corner
        /// <summary>
        /// Applies style only; a null thumb is skipped, and width and height are set together to
        /// 18.
        /// </summary>
        private void BuildResizeCorner(ref Thumb cornerThumb, Cursor customizedCursor)
        {
            if (cornerThumb == null)
            {
                return;
            }

            cornerThumb.BorderBrush = new SolidColorBrush(Colors.Black);
            cornerThumb.BorderThickness = new Thickness(2);
            cornerThumb.Cursor = customizedCursor;
            cornerThumb.Height = cornerThumb.Width = 18;
            cornerThumb.Opacity = 1;
            cornerThumb.Background = new SolidColorBrush(Colors.Yellow);
        }

        /// <summary>
        /// Applies the BuildResizeCorner style, then enlarges the thumb to 26 for corners.
        /// </summary>
        private void BuildBigResizeCorner(ref Thumb cornerThumb, Cursor customizedCursor)
        {
            if (cornerThumb == null)
            {
                return;
            }
            BuildResizeCorner(ref cornerThumb, customizedCursor);
            cornerThumb.Height = cornerThumb.Width = 26;
        }

        /// <summary>
        /// Replaces the thumb's template with a single 28-unit magenta circle with a 2-unit black
        /// outline. The Ellipse object only carries the values copied into the factory.
        /// </summary>
        private void BuildRotateAdornerCorner(ref Thumb cornerThumb, Cursor customizedCursor)
        {
            if (cornerThumb == null)
            {
                return;
            }

            cornerThumb.Cursor = customizedCursor;
            cornerThumb.Height = cornerThumb.Width = 28;
            cornerThumb.Opacity = 1;
            Ellipse ellipse = new Ellipse();
            ellipse.Width = ellipse.Height = 28;
            ellipse.Fill = new SolidColorBrush(Colors.Magenta);
            ellipse.Stroke = new SolidColorBrush(Colors.Black);
            ellipse.StrokeThickness = 2;

            FrameworkElementFactory element = new FrameworkElementFactory(typeof(Ellipse), "Ellipse");
            element.SetValue(Ellipse.HeightProperty, ellipse.Height);
            element.SetValue(Ellipse.WidthProperty, ellipse.Width);
            element.SetValue(Ellipse.StrokeProperty, ellipse.Stroke);
            element.SetValue(Ellipse.StrokeThicknessProperty, ellipse.StrokeThickness);
            element.SetValue(Ellipse.FillProperty, ellipse.Fill);


            ControlTemplate myControlTemplate = new ControlTemplate(typeof(Thumb));
            myControlTemplate.VisualTree = element;
            cornerThumb.Template = myControlTemplate;
        }

        /// <summary>
        /// Creates the thumb on first use and registers it once as a visual and logical child.
        /// Later calls only hide it by clearing cursor and clip and setting size and opacity to 0.
        /// </summary>
        private void BuildEmptyCorner(ref Thumb cornerThumb)
        {
            if (cornerThumb == null)
            {
                cornerThumb = new Thumb();
                visualChildren.Add(cornerThumb);
                AddLogicalChild(cornerThumb);
            }
            cornerThumb.Cursor = null;
            cornerThumb.Clip = null;
            cornerThumb.Height = cornerThumb.Width = 0;
            cornerThumb.Opacity = 0;
            cornerThumb.Background = Brushes.Transparent;
        }

        #endregion

        /// <summary>
        /// Gives an auto-sized element explicit Width and Height from its desired size, then caps
        /// it at the parent's current actual size. NaN is detected with Equals, which, unlike ==,
        /// returns true for NaN.
        /// </summary>
        private void EnforceSize(FrameworkElement adornedElement)
        {
            if (adornedElement.Width.Equals(Double.NaN))
                adornedElement.Width = adornedElement.DesiredSize.Width;
            if (adornedElement.Height.Equals(Double.NaN))
                adornedElement.Height = adornedElement.DesiredSize.Height;

            FrameworkElement parent = adornedElement.Parent as FrameworkElement;
            if (parent != null)
            {
                adornedElement.MaxHeight = parent.ActualHeight;
                adornedElement.MaxWidth = parent.ActualWidth;
            }
        }

        /// <summary>
        /// Counts the three border visuals plus the thumbs: eleven once construction completes,
        /// none if it stopped early.
        /// </summary>
        protected override int VisualChildrenCount
        {
            get { return visualChildren.Count; }
        }

        protected override Visual GetVisualChild(int index)
        {
            return visualChildren[index];
        }

        /// <summary>
        /// True when the mouse lies inside any of the eight handles, checked corners first then
        /// edges, stopping at the first hit. Positions are taken relative to each thumb, so
        /// GetPosition accounts for the element's transforms. Hidden handles measure 0 x 0, so
        /// their rectangles cover no area.
        /// </summary>
        public bool IsHandleByAdorner(MouseButtonEventArgs e)
        {
            // Each handle is hit-tested against its own size.
            Point p = e.GetPosition(topLeft);
            Rect rc = new Rect(0, 0, topLeft.DesiredSize.Width, topLeft.DesiredSize.Height);
            if (rc.Contains(p))
            {
                return true;
            }

            p = e.GetPosition(topRight);
            rc = new Rect(0, 0, topRight.DesiredSize.Width, topRight.DesiredSize.Height);
            if (rc.Contains(p))
            {
                return true;
            }

            p = e.GetPosition(bottomLeft);
            rc = new Rect(0, 0, bottomLeft.DesiredSize.Width, bottomLeft.DesiredSize.Height);
            if (rc.Contains(p))
            {
                return true;
            }

            p = e.GetPosition(bottomRight);
            rc = new Rect(0, 0, bottomRight.DesiredSize.Width, bottomRight.DesiredSize.Height);
            if (rc.Contains(p))
            {
                return true;
            }

            p = e.GetPosition(top);
            rc = new Rect(0, 0, top.DesiredSize.Width, top.DesiredSize.Height);
            if (rc.Contains(p))
            {
                return true;
            }

            p = e.GetPosition(bottom);
            rc = new Rect(0, 0, bottom.DesiredSize.Width, bottom.DesiredSize.Height);
            if (rc.Contains(p))
            {
                return true;
            }

            p = e.GetPosition(left);
            rc = new Rect(0, 0, left.DesiredSize.Width, left.DesiredSize.Height);
            if (rc.Contains(p))
            {
                return true;
            }

            p = e.GetPosition(right);
            rc = new Rect(0, 0, right.DesiredSize.Width, right.DesiredSize.Height);
            if (rc.Contains(p))
            {
                return true;
            }
            return false;
        }
    }
}
