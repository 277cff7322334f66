/*
 * A WPF panel that divides its area into grid cells described by a GridInfo object, draws the grid
 * lines through a GridDrawObject, and places scene elements into those cells. The eight integer
 * dependency properties copy their values into the shared GridInfo, which both cell lookup through
 * GetGridRect and the grid drawing read. Scenes come in two modes: a single template placed at
 * cell (0,0), or a list of per-index edit scenes registered with AddEditScene and AddEditIndex.
 * UpdateScene picks the mode by whether that list is empty. SyncToNode writes the properties back
 * to the XML node and, in design mode, rebases template coordinates onto the cell origin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Security.Cryptography;
using System.Xml;

namespace ApplicationView
{
    using ApplicationDoc;

    public class GridContainer : UIContainerBase
    {
        /// <summary>
        /// Like the other seven properties below, Col defaults to 0 and is not read from the
        /// GridInfo given to the constructor. The change callback fires only when the value
        /// actually changes, so GridInfo keeps its own column count until Col is first set to a
        /// different value.
        /// </summary>
        public static readonly DependencyProperty ColProperty = DependencyProperty.Register("Col", typeof(int), typeof(GridContainer), new PropertyMetadata(ColPropertyChanged));
        
        [System.ComponentModel.Category("Common Properties")]
        public int Col
        {
            get { return ((int)GetValue(ColProperty)); }
            set { SetValue(ColProperty, value); }
        }
        
        /// <summary>
        /// The callback is registered only for GridContainer, so the cast succeeds. It mirrors Col
        /// into m_nColumn, which AddEditScene and AddEditIndex divide by.
        /// </summary>
        public static void ColPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GridContainer obj = d as GridContainer;
            obj._GridInfo.m_nColumn = obj.Col;
        }


        public static readonly DependencyProperty RowProperty = DependencyProperty.Register("Row", typeof(int), typeof(GridContainer), new PropertyMetadata(RowPropertyChanged));
        
        [System.ComponentModel.Category("Common Properties")]
        public int Row
        {
            get { return ((int)GetValue(RowProperty)); }
            set { SetValue(RowProperty, value); }
        }
        
        /// <summary>
        /// AddEditScene and AddEditIndex derive a cell's row from the index and the column count,
        /// not from this value.
        /// </summary>
        public static void RowPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GridContainer obj = d as GridContainer;
            obj._GridInfo.m_nRow = obj.Row;
        }

        
        /// <summary>
        /// The gap and margin callbacks follow the same pattern. None of them calls
        /// InvalidateVisual, and the metadata sets no render flags, so the drawn lines change only
        /// at the next render, such as after a size change or ShowGridLine.
        /// </summary>
        public static readonly DependencyProperty HGapProperty = DependencyProperty.Register("HGap", typeof(int), typeof(GridContainer), new PropertyMetadata(HGapPropertyChanged));
        
        [System.ComponentModel.Category("Common Properties")]
        public int HGap
        {
            get { return ((int)GetValue(HGapProperty)); }
            set { SetValue(HGapProperty, value); }
        }
        
        public static void HGapPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GridContainer obj = d as GridContainer;
            obj._GridInfo.m_HGap = obj.HGap;
        }


        public static readonly DependencyProperty VGapProperty = DependencyProperty.Register("VGap", typeof(int), typeof(GridContainer), new PropertyMetadata(VGapPropertyChanged));

        [System.ComponentModel.Category("Common Properties")]
        public int VGap
        {
            get { return ((int)GetValue(VGapProperty)); }
            set { SetValue(VGapProperty, value); }
        }
        
        public static void VGapPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GridContainer obj = d as GridContainer;
            obj._GridInfo.m_VGap = obj.VGap;
        }


        public static readonly DependencyProperty TopMarginProperty = DependencyProperty.Register("TopMargin", typeof(int), typeof(GridContainer), new PropertyMetadata(TopMarginPropertyChanged));
        
        [System.ComponentModel.Category("Common Properties")]
        public int TopMargin
        {
            get { return ((int)GetValue(TopMarginProperty)); }
            set { SetValue(TopMarginProperty, value); }
        }
        public static void TopMarginPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GridContainer obj = d as GridContainer;
            obj._GridInfo.m_TopMargin = obj.TopMargin;
        }

        
        public static readonly DependencyProperty BottomMarginProperty = DependencyProperty.Register("BottomMargin", typeof(int), typeof(GridContainer), new PropertyMetadata(BottomMarginPropertyChanged));
        
        [System.ComponentModel.Category("Common Properties")]
        public int BottomMargin
        {
            get { return ((int)GetValue(BottomMarginProperty)); }
            set { SetValue(BottomMarginProperty, value); }
        }
        
        public static void BottomMarginPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GridContainer obj = d as GridContainer;
            obj._GridInfo.m_BottomMargin = obj.BottomMargin;
        }


        public static readonly DependencyProperty LeftMarginProperty = DependencyProperty.Register("LeftMargin", typeof(int), typeof(GridContainer), new PropertyMetadata(LeftMarginPropertyChanged));
        
        [System.ComponentModel.Category("Common Properties")]
        public int LeftMargin
        {
            get { return ((int)GetValue(LeftMarginProperty)); }
            set { SetValue(LeftMarginProperty, value); }
        }
        
        public static void LeftMarginPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GridContainer obj = d as GridContainer;
            obj._GridInfo.m_LeftMargin = obj.LeftMargin;
        }


        public static readonly DependencyProperty RightMarginProperty = DependencyProperty.Register("RightMargin", typeof(int), typeof(GridContainer), new PropertyMetadata(RightMarginPropertyChanged));
        
        [System.ComponentModel.Category("Common Properties")]
        public int RightMargin
        {
            get { return ((int)GetValue(RightMarginProperty)); }
            set { SetValue(RightMarginProperty, value); }
        }
        
        public static void RightMarginPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GridContainer obj = d as GridContainer;
            obj._GridInfo.m_RightMargin = obj.RightMargin;
        }


        /// <summary>
        /// A null gInfo gets a fresh GridInfo; otherwise the caller's object is kept by reference,
        /// and the property callbacks and size changes will modify it. The layout rectangle starts
        /// from the size stored in GridInfo, not from the control's actual size.
        /// </summary>
        public GridContainer(ITemplate Template, GridInfo gInfo) : base(Template)
        {
            if (gInfo == null)
            {
                _GridInfo = new GridInfo();
            }
            else
            {
                _GridInfo = gInfo;
            }
            m_SceneList = new List<SceneTemplate>();
            m_IndexList = new List<UIElement>();
            // Installs the grid drawing on the background element with a transparent pen, so the
            // lines stay invisible until ShowGridLine(true) is called.
            CreateGridLine();
            this.SizeChanged += new SizeChangedEventHandler(GridContainer_SizeChanged);
            SetLayoutRectangle(new Rect(0, 0, _GridInfo.m_Size.Width, _GridInfo.m_Size.Height));
        }

        private void GridContainer_SizeChanged(Object sender, SizeChangedEventArgs e)
        {
            // Storing the new size makes later GetGridRect calls and the grid drawing follow the
            // control's actual size.
            _GridInfo.m_Size = e.NewSize;
            UpdateScene(m_bShowScene);
            InvalidateVisual();
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            if (m_GridDraw != null)
            {
                // Reassigned on every render because CopyData swaps _GridInfo for a clone after
                // the constructor has already handed the old object to the draw object. This keeps
                // the drawing on the container's current GridInfo.
                m_GridDraw.m_GridInfo = _GridInfo;
                m_GridDraw.Drawing();
            }
        }

        public void CreateGridLine()
        {
            // Each call replaces the draw object, so any style set by ShowGridLine is dropped.
            m_GridDraw = new GridDrawObject(Brushes.Transparent, new Pen(Brushes.Transparent, 0), _GridInfo);
            m_BackgroundElement.SetDrawVisual(m_GridDraw);
        }

        /// <summary>
        /// The early return matters for the template path, because UpdateSceneItem adds or
        /// subtracts the cell offset on every call, and repeating the same state would shift
        /// elements twice. The edit path is chosen as soon as AddEditScene has added one scene.
        /// </summary>
        public void UpdateScene(bool bShow)
        {
            if (m_bShowScene == bShow)
            {
                return;
            }

            if (m_SceneList.Count == 0)
            {
                UpdateSceneForTemplate(bShow);
            }
            else
            {
                UpdateSceneForEdit(bShow);
            }
        }
        
        /// <summary>
        /// Children are cleared first because WPF refuses to add an element that is already a
        /// child. When hiding, the children stay cleared and only the positions are restored.
        /// </summary>
        protected void UpdateSceneForTemplate(bool bShow)
        {
            ClearScene();
            Rect rcItem = _GridInfo.GetGridRect(0,0);
            
            // Decorations, numbers and the index are handled only when the template has a scene or
            // text, matching the check in SetSceneTemplate.
            if (m_SceneTemplate != null && (m_SceneTemplate.m_Scene != null || m_SceneTemplate.m_Text != null))
            {
                if(m_SceneTemplate.m_Scene != null)
                {
                    UpdateSceneItem(bShow, m_SceneTemplate.m_Scene, rcItem.TopLeft);
                }
                if (m_SceneTemplate.m_Text != null)
                {
                    UpdateSceneItem(bShow, m_SceneTemplate.m_Text, rcItem.TopLeft);
                }
                if (m_SceneTemplate.m_TitleDecoration != null)
                {
                    UpdateSceneItem(bShow, m_SceneTemplate.m_TitleDecoration, rcItem.TopLeft);
                }
                if (m_SceneTemplate.m_TitleNumber != null)
                {
                    UpdateSceneItem(bShow, m_SceneTemplate.m_TitleNumber, rcItem.TopLeft);
                }
                if (m_SceneTemplate.m_PhotoDecoration != null)
                {
                    UpdateSceneItem(bShow, m_SceneTemplate.m_PhotoDecoration, rcItem.TopLeft);
                }
                if (m_SceneTemplate.m_PhotoNumber != null)
                {
                    UpdateSceneItem(bShow, m_SceneTemplate.m_PhotoNumber, rcItem.TopLeft);
                }
                if (m_SceneTemplate.m_Index != null)
                {
                    UpdateSceneItem(bShow, m_SceneTemplate.m_Index, rcItem.TopLeft);
                }
            }
        }

        /// <summary>
        /// Elements that do not implement IUIElement are skipped. Showing adds the offset and
        /// hiding subtracts it: an element at (10, 5), with cell (0,0) at (20, 30), is shown at
        /// (30, 35) and returns to (10, 5) when hidden.
        /// </summary>
        protected void UpdateSceneItem(bool bShow, UIElement ele, Point ptOff)
        {
            IUIElement obj = ele as IUIElement;
            if (obj != null)
            {
                Point ptLocation = obj.GetPosition();
                if (bShow)
                {
                    obj.SetPosition(ptLocation.X + ptOff.X, ptLocation.Y + ptOff.Y);
                    Children.Add(ele);
                }
                else
                {
                    obj.SetPosition(ptLocation.X - ptOff.X, ptLocation.Y - ptOff.Y);
                }
            }
        }

        /// <summary>
        /// Positions are not touched here, because AddEditScene and AddEditIndex already moved each
        /// part into its cell once. This method only rebuilds Children from the lists, or leaves
        /// Children empty when hiding. The m_Index of each SceneTemplate is not added here; index
        /// elements come only from m_IndexList.
        /// </summary>
        protected void UpdateSceneForEdit(bool bShow)
        {
            ClearScene();
            
            if (bShow)
            {
                foreach (SceneTemplate s in m_SceneList)
                {
                    if (s.m_Scene != null)
                    {
                        Children.Add(s.m_Scene);
                    }
                    if (s.m_Text != null)
                    {
                        Children.Add(s.m_Text);
                    }
                    if (s.m_TitleDecoration != null)
                    {
                        Children.Add(s.m_TitleDecoration);
                    }
                    if (s.m_TitleNumber != null)
                    {
                        Children.Add(s.m_TitleNumber);
                    }
                    if (s.m_PhotoDecoration != null)
                    {
                        Children.Add(s.m_PhotoDecoration);
                    }
                    if (s.m_PhotoNumber != null)
                    {
                        Children.Add(s.m_PhotoNumber);
                    }
                }

                foreach (UIElement ele in m_IndexList)
                {
                    Children.Add(ele);
                }
            }
        }

        /// <summary>
        /// Shown lines use a red 1-pixel pen and hidden lines a transparent zero-width pen.
        /// InvalidateVisual makes OnRender redraw with the new style.
        /// </summary>
        public void ShowGridLine(bool bShow)
        {
            if (bShow)
            {
                m_GridDraw.SetDrawingStyle(null, new Pen(Brushes.Red, 1));
            }
            else
            {
                m_GridDraw.SetDrawingStyle(null, new Pen(Brushes.Transparent, 0));
            }
            InvalidateVisual();
        }

        /// <summary>
        /// A template with neither scene nor text is ignored, and the previous template stays.
        /// Setting a template does not display it; ShowScene does that.
        /// </summary>
        public void SetSceneTemplate(SceneTemplate scene)
        {
            if (scene.m_Scene == null && scene.m_Text == null)
            {
                return;
            }
            m_SceneTemplate = scene;
        }

        /// <summary>
        /// The flag is updated after UpdateScene because UpdateScene compares the request with the
        /// old flag. Setting the flag first would make the call return without doing anything.
        /// </summary>
        public void ShowScene(bool bShow)
        {
            UpdateScene(bShow); 
            m_bShowScene = bShow;
        }

        /// <summary>
        /// Removes every child, not only scene elements.
        /// </summary>
        public void ClearScene()
        {
            Children.Clear();
        }

        /// <summary>
        /// The index maps to cells row by row: with 3 columns, index 7 gives column 7 % 3 = 1 and
        /// row 7 / 3 = 2. A column count of zero throws DivideByZeroException. Each part is shifted
        /// by the cell's top-left corner but is not added to Children until the next
        /// UpdateSceneForEdit. Passing the same scene twice lists it twice and shifts it twice.
        /// </summary>
        public void AddEditScene(int index, SceneTemplate scene)
        {
            int col = index % _GridInfo.m_nColumn;
            int row = index / _GridInfo.m_nColumn;

            Rect rcItem = _GridInfo.GetGridRect(col, row);

            // 移动内容并添加到列表
            m_SceneList.Add(scene);
            if (scene.m_Scene != null)
            {
                Point pt = scene.m_Scene.GetPosition();
                scene.m_Scene.SetPosition(pt.X + rcItem.X, pt.Y + rcItem.Y);
            }
            if (scene.m_Text != null)
            {
                Point pt = scene.m_Text.GetPosition();
                scene.m_Text.SetPosition(pt.X + rcItem.X, pt.Y + rcItem.Y);
            }
            if (scene.m_TitleDecoration != null)
            {
                Point pt = scene.m_TitleDecoration.GetPosition();
                scene.m_TitleDecoration.SetPosition(pt.X + rcItem.X, pt.Y + rcItem.Y);
            }
            if (scene.m_TitleNumber != null)
            {
                Point pt = scene.m_TitleNumber.GetPosition();
                scene.m_TitleNumber.SetPosition(pt.X + rcItem.X, pt.Y + rcItem.Y);
            }
            if (scene.m_PhotoDecoration != null)
            {
                Point pt = scene.m_PhotoDecoration.GetPosition();
                scene.m_PhotoDecoration.SetPosition(pt.X + rcItem.X, pt.Y + rcItem.Y);
            }
            if (scene.m_PhotoNumber != null)
            {
                Point pt = scene.m_PhotoNumber.GetPosition();
                scene.m_PhotoNumber.SetPosition(pt.X + rcItem.X, pt.Y + rcItem.Y);
            }
        }

        /// <summary>
        /// Uses the same cell mapping as AddEditScene; the element is shown together with the edit
        /// scenes.
        /// </summary>
        public void AddEditIndex(int index, GraphicTextElement ele)
        {
            int col = index % _GridInfo.m_nColumn;
            int row = index / _GridInfo.m_nColumn;

            Rect rcItem = _GridInfo.GetGridRect(col, row);
            m_IndexList.Add(ele);
            Point pt = ele.GetPosition();
            ele.SetPosition(pt.X + rcItem.X, pt.Y + rcItem.Y);
        }

        /// <summary>
        /// A direct child is removed from Children and also from the template. Otherwise each
        /// nested container is asked in turn, and the non-short-circuit |= keeps asking all of
        /// them, returning true if any one removed the element.
        /// </summary>
        public override bool RemoveChild(UIElement ele)
        {
            if (Children.Contains(ele))
            {
                Children.Remove(ele);
                if (m_SceneTemplate != null) m_SceneTemplate.Remove(ele);
                return true;
            }
            else
            {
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
        }

        public override FrameworkElement Clone()
        {
            // The constructor first shares this container's GridInfo; CopyData then gives the copy
            // its own clone. The method returns null if copying fails.
            GridContainer target = new GridContainer(m_Template, _GridInfo);
            FrameworkElement obj = target;
            if (!CopyData(ref obj))
            {
                return null;
            }
            return target;
        }

        /// <summary>
        /// Base data is copied first, and a target that is not a GridContainer fails. The scene
        /// template is cloned, but the edit scene and index lists are not copied, so the copy
        /// starts with both lists empty.
        /// </summary>
        public override bool CopyData(ref FrameworkElement target)
        {
            if (!base.CopyData(ref target))
            {
                return false;
            }
            GridContainer obj = target as GridContainer;
            if (obj == null)
            {
                return false;
            }
            obj._GridInfo = _GridInfo.Clone();
            obj.m_SceneTemplate = m_SceneTemplate != null ? m_SceneTemplate.Clone() : null;
            return true;
        }

        /// <summary>
        /// Returns false until m_initFlag is set. Each property is written only to an attribute
        /// that already exists on the node; missing attributes are not created. The single &amp;
        /// keeps later steps running even after one has failed.
        /// </summary>
        public override bool SyncToNode()
        {
            if (!m_initFlag)
            {
                return false;
            }
            bool bret = true;
            bret = bret & base.SyncToNode();
            XmlNode vAttr = m_DocNode.Attributes[TagDefine.TagAttribute.col.ToString()];
            if (vAttr != null)
            {
                vAttr.Value = Col.ToString();
            }
            vAttr = m_DocNode.Attributes[TagDefine.TagAttribute.row.ToString()];
            if (vAttr != null)
            {
                vAttr.Value = Row.ToString();
            }
            vAttr = m_DocNode.Attributes[TagDefine.TagAttribute.hGap.ToString()];
            if (vAttr != null)
            {
                vAttr.Value = HGap.ToString();
            }
            vAttr = m_DocNode.Attributes[TagDefine.TagAttribute.vGap.ToString()];
            if (vAttr != null)
            {
                vAttr.Value = VGap.ToString();
            }
            vAttr = m_DocNode.Attributes[TagDefine.TagAttribute.topMargin.ToString()];
            if (vAttr != null)
            {
                vAttr.Value = TopMargin.ToString();
            }
            vAttr = m_DocNode.Attributes[TagDefine.TagAttribute.bottomMargin.ToString()];
            if (vAttr != null)
            {
                vAttr.Value = BottomMargin.ToString();
            }
            vAttr = m_DocNode.Attributes[TagDefine.TagAttribute.leftMargin.ToString()];
            if (vAttr != null)
            {
                vAttr.Value = LeftMargin.ToString();
            }
            vAttr = m_DocNode.Attributes[TagDefine.TagAttribute.rightMargin.ToString()];
            if (vAttr != null)
            {
                vAttr.Value = RightMargin.ToString();
            }

            if (m_SceneTemplate != null)
            {
                bret = bret & m_SceneTemplate.SyncToNode();
            }
            UpdateScene(m_bShowScene);
            
            // In design mode the template's children are stored relative to cell (0,0): the cell's
            // top-left corner, which UpdateSceneItem adds when showing, is subtracted and the
            // result is truncated to int. For example, x = 35.7 with the cell at X = 20 becomes
            // 15. The node needs at least one child, and each child of the TEMPLATE node must be
            // an element, because Attributes is read from each one.
            if (UIProxy.m_designMode)
            {
                // 调整场景坐标偏移
                XmlNode item;
                Rect rcItem;
                item = m_DocNode.ChildNodes[0];
                vAttr = item.Attributes[TagDefine.TagAttribute.type.ToString()];
                if (vAttr != null && vAttr.Value.ToString() == "TEMPLATE")
                {
                    rcItem = _GridInfo.GetGridRect(0, 0);
                    foreach (XmlNode child in item.ChildNodes)
                    {
                        vAttr = child.Attributes[TagDefine.TagAttribute.x.ToString()];
                        if (vAttr != null)
                        {
                            vAttr.Value = ((int)(Convert.ToDouble(vAttr.Value) - rcItem.X)).ToString();
                        }
                        vAttr = child.Attributes[TagDefine.TagAttribute.y.ToString()];
                        if (vAttr != null)
                        {
                            vAttr.Value = ((int)(Convert.ToDouble(vAttr.Value) - rcItem.Y)).ToString();
                        }
                    }
                } 
            }
            return bret;
        }

        /// <summary>
        /// With the scene shown, the file goes to the template scene's body and the result is true,
        /// or false if there is no template scene. With the scene hidden, the file goes to the
        /// container's own background and the result is false.
        /// </summary>
        public override bool SetBackgroundImage(string filename)
        {
            if (m_bShowScene)
            {
                if (m_SceneTemplate != null && m_SceneTemplate.m_Scene != null)
                {
                    m_SceneTemplate.m_Scene.BodyFile = filename;
                    return true;
                }
            }
            else
            {
                this.BackgroundFile = filename;
            }

            return false;
        }

        /// <summary>
        /// Frame images apply only to the template scene while it is shown; in every other case
        /// nothing changes and the result is false.
        /// </summary>
        public override bool SetFrameImage(string filename)
        {
            if (m_bShowScene)
            {
                if (m_SceneTemplate != null && m_SceneTemplate.m_Scene != null)
                {
                    m_SceneTemplate.m_Scene.FrameFile = filename;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Follows the same rule as SetFrameImage, for the highlight image.
        /// </summary>
        public override bool SetHighLightImage(string filename)
        {
            if (m_bShowScene)
            {
                if (m_SceneTemplate != null && m_SceneTemplate.m_Scene != null)
                {
                    m_SceneTemplate.m_Scene.HighlightFile = filename;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Created by CreateGridLine and redrawn in OnRender.
        /// </summary>
        private GridDrawObject m_GridDraw;
        /// <summary>
        /// Shared with m_GridDraw, and with any caller that passed this object to the constructor.
        /// </summary>
        private GridInfo _GridInfo;
        private SceneTemplate m_SceneTemplate;
        protected bool m_bShowScene;
        /// <summary>
        /// Edit-mode scenes and index elements, already shifted into their cells.
        /// </summary>
        private List<SceneTemplate> m_SceneList;
        private List<UIElement> m_IndexList;
    }
}
