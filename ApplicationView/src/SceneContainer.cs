/*
 * Shows a scene element built from up to three image layers (frame, body and highlight), each held
 * as a DecorationDrawObject. Setting a layer's file path creates that layer's draw object on first
 * use and only swaps its image after that. Every layer change re-adds the layers in a fixed order,
 * and the highlight layer is added only while it is switched on. Size changes rescale the layers
 * against the layout rectangle. Cloning copies the paths and clones the draw objects, and
 * SyncToNode writes paths that exist on disk back into the XML node's attributes.
 */
using System.Linq;
using System.Windows;
using System.Xml;
using ApplicationDoc;
using System.Windows.Media.Effects;
using System.IO;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Animation;

namespace ApplicationView
{
    public class SceneContainer : UIElementBase
    {
        #region dependance attribute
        /// <summary>
        /// The CLR setters below create the draw objects, so a value set through SetValue or a
        /// binding alone stores the path without creating or updating any layer.
        /// </summary>
        public static readonly DependencyProperty FrameFileProperty = DependencyProperty.Register(
            "FrameFile", typeof(string), typeof(SceneContainer));
        public static readonly DependencyProperty BodyFileProperty = DependencyProperty.Register(
            "BodyFile", typeof(string), typeof(SceneContainer));
        public static readonly DependencyProperty HighlightFileProperty = DependencyProperty.Register(
            "HighlightFile", typeof(string), typeof(SceneContainer));
        #endregion dependance attribute
        #region drawable attribute
        private DecorationDrawObject m_DrawHighlight = null;
        private DecorationDrawObject m_DrawFrame = null;
        private DecorationDrawObject m_DrawBody = null;
        /// <summary>
        /// SortDrawZOrder reads this flag, so a highlight draw object can exist without being
        /// drawn.
        /// </summary>
        private bool m_bShowHighlight = false;
        #endregion drawable attribute

        #region attribute access function
        public string FrameFile
        {
            get { return (string)this.GetValue(FrameFileProperty); }
            set
            {
                this.SetValue(FrameFileProperty, value);
                // The first assignment builds the draw object with the current m_layoutRC and
                // registers it, which re-sorts the layers; later assignments only replace its
                // image.
                if (m_DrawFrame == null)
                {
                    m_DrawFrame = new DecorationDrawObject(FrameFile, null, m_layoutRC, null);
                    this.SetFrameVisual(m_DrawFrame);
                }
                m_DrawFrame.SetImageSource(FrameFile);
            }
        }
        public string BodyFile
        {
            get { return (string)this.GetValue(BodyFileProperty); }
            set
            {
                this.SetValue(BodyFileProperty, value);
                if (m_DrawBody == null)
                {
                    m_DrawBody = new DecorationDrawObject(BodyFile, null, m_layoutRC, null);
                    SetBodyVisual(m_DrawBody);
                }
                m_DrawBody.SetImageSource(BodyFile);
            }
        }
        public string HighlightFile
        {
            get { return (string)this.GetValue(HighlightFileProperty); }
            set
            {
                this.SetValue(HighlightFileProperty, value);
                if (m_DrawHighlight == null)
                {
                    m_DrawHighlight = new DecorationDrawObject(HighlightFile, null, m_layoutRC, null);
                    SetHighlightVisual(m_DrawHighlight);
                }
                m_DrawHighlight.SetImageSource(HighlightFile);
            }
        }
        #endregion attribute access function
        #region construct function
        /// <summary>
        /// Default constructor create a new SceneContainer from scratch
        /// </summary>
        public SceneContainer()
        {
            this.SizeChanged += new SizeChangedEventHandler(OnSizeChanged);
            ShowHighlight(false);
        }
        /// <summary>
        /// The copy constructor does not chain to the default one, so it repeats the SizeChanged
        /// subscription and the ShowHighlight call itself.
        /// </summary>
        ~SceneContainer()
        { }
        /// <summary>
        /// Copy constructor create a SceneContainer from another one, typically used to show another frame state
        /// </summary>
        /// <param name="scene">scene container to copy from</param>
        public SceneContainer(SceneContainer scene)
        {
            SetPosition(Canvas.GetLeft(scene), Canvas.GetTop(scene));
            this.Width = scene.Width;
            this.Height = scene.Height;
            // This runs before the file setters because they build their draw objects from
            // m_layoutRC; in the other order the new layers would take this instance's own
            // rectangle instead of the copied one.
            SetLayoutRectangle(scene.m_layoutRC);
            this.Angle = scene.Angle;
            this.FrameFile = scene.FrameFile;
            this.BodyFile = scene.BodyFile;
            this.HighlightFile = scene.HighlightFile;
            this.SizeChanged += new SizeChangedEventHandler(OnSizeChanged);
            // The flag starts false, so this call returns early and the layer order set by the
            // file setters stays as it is.
            ShowHighlight(false);
        }
        #endregion construct function
        #region helper function
        private void SortDrawZOrder()
        {
            /*
             * z order from bottom to top
             * 1. frame layer
             * 2. body layer
             * 3. highlight layer
             * notice that store order and draw order is revert, for that I want the frame to be always topmost
             */
            if (m_DrawBody != null)
            {
                // Every present layer is removed first, so the adds below put them back in a known
                // order no matter which layer changed.
                RemoveDrawVisual(m_DrawBody);
            }
            if (m_DrawFrame != null)
            {
                RemoveDrawVisual(m_DrawFrame);
            }
            if (m_DrawHighlight != null)
            {
                RemoveDrawVisual(m_DrawHighlight);
            }
            if (m_DrawBody != null)
            {
                SetDrawVisual(m_DrawBody);
            }
            if (m_DrawFrame != null)
            {
                SetDrawVisual(m_DrawFrame);
            }
            // A hidden highlight is only left out of the drawing; its draw object is kept, so
            // ShowHighlight(true) can add it back.
            if (m_bShowHighlight && m_DrawHighlight != null)
            {
                SetDrawVisual(m_DrawHighlight);
            }
        }
        #endregion helper function
        #region virutal funcion implementation
        public void SetFrameVisual(DecorationDrawObject drawbase)
        {
            // An old object different from the new one is removed; passing the same object again
            // only re-sorts.
            if (m_DrawFrame != null && m_DrawFrame != drawbase)
            {
                RemoveDrawVisual(m_DrawFrame);
            }
            m_DrawFrame = drawbase;
            SortDrawZOrder();
        }

        public void SetBodyVisual(DecorationDrawObject drawbase)
        {
            if (m_DrawBody != null && m_DrawBody != drawbase)
            {
                RemoveDrawVisual(m_DrawBody);
            }
            m_DrawBody = drawbase;
            SortDrawZOrder();
        }

        public void SetHighlightVisual(DecorationDrawObject drawbase)
        {
            if (m_DrawHighlight != null && m_DrawHighlight != drawbase)
            {
                RemoveDrawVisual(m_DrawHighlight);
            }
            m_DrawHighlight = drawbase;
            SortDrawZOrder();
        }
        protected override void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The factors are ratios to the layout rectangle, e.g. a 100x50 layout resized to
            // 200x100 gives fW = 2 and fH = 2. A layout with zero width or height gives infinite
            // or NaN factors.
            double fH = e.NewSize.Height / m_layoutRC.Height;
            double fW = e.NewSize.Width / m_layoutRC.Width;
            // The highlight is scaled apart from the list, so it keeps the right size while it is
            // hidden and out of m_DrawElementList.
            if (m_DrawHighlight != null)
            {
                m_DrawHighlight.SetSize(fW, fH);
            }
            for (int i = 0; i < m_DrawElementList.Count; i++)
            {
                m_DrawElementList[i].SetSize(fW, fH);
            }
        }
        public override bool ShowHighlight(bool bShow)
        {
            // Returning early skips the remove and re-add pass when nothing changed.
            if (m_bShowHighlight == bShow)
            {//no action necessary
                return true;
            }
            m_bShowHighlight = bShow;
            SortDrawZOrder();
            return true;
        }

        public override void SetLayoutRectangle(Rect rc)
        {
            m_layoutRC = rc;
            // Each layer gets a rectangle at origin 0,0 with the container's size, so layers are
            // placed inside the container rather than at its canvas offset.
            Rect rcElement = new Rect {X=0, Y=0, Width = rc.Width, Height = rc.Height};
            if (m_DrawBody != null)
            {
                m_DrawBody.SetLayoutRectangle(rcElement);
            }
            if (m_DrawFrame != null)
            {
                m_DrawFrame.SetLayoutRectangle(rcElement);
            }
            if (m_DrawHighlight != null)
            {
                m_DrawHighlight.SetLayoutRectangle(rcElement);
            }
        }
        #endregion virutal funcion implementation
        #region control specific public function
        public override bool ClearAllBindings()
        {
            base.ClearAllBindings();
            // The drop shadow effect is its own object, so its bindings are cleared here on top of
            // those the base class clears.
            DropShadowEffect effect = this.Effect as DropShadowEffect;
            if (effect != null)
            {
                BindingOperations.ClearAllBindings(effect);
            }
            return true;
        }
        #endregion  control specific function
        #region clone function
        public override FrameworkElement Clone()
        {
            SceneContainer st = new SceneContainer();
            FrameworkElement target = st;
            // CopyData takes the target by ref as a FrameworkElement, so the new container goes in
            // through this local. A failed copy gives null instead of a half-copied element.
            if (!CopyData(ref target))
            {
                return null;
            }
            return st;
        }
        public override bool CopyData(ref FrameworkElement target)
        {
            if (!base.CopyData(ref target))
                return false;
            SceneContainer st = target as SceneContainer;
            if (st == null)
                return false;
            if (FrameFile != null)
            {
                // Setting the path creates a draw object on the target, which the cloned frame
                // object below then replaces.
                st.FrameFile = FrameFile.Clone() as string;
            }
            if (BodyFile != null)
            {
                st.BodyFile = BodyFile.Clone() as string;
            }
            // The highlight path itself is not copied; only a clone of its draw object is. Each
            // Set*Visual call re-sorts, so the final layer order does not depend on the order of
            // these calls.
            if (m_DrawHighlight != null)
            {
                st.SetHighlightVisual(m_DrawHighlight.Clone() as DecorationDrawObject);
            }
            if (m_DrawFrame != null)
            {
                st.SetFrameVisual(m_DrawFrame.Clone() as DecorationDrawObject);
            }
            if (m_DrawBody != null)
            {
                st.SetBodyVisual(m_DrawBody.Clone() as DecorationDrawObject);
            }
            return true;
        }
        #endregion clone function
        #region Interface implementation IDocManager
        public override bool SyncToNode()
        {
            // The base sync runs even when this method then returns false for a missing node or an
            // unfinished initialisation.
            base.SyncToNode();
            if (m_DocNode == null)
                return false;
            if (!m_initFlag)
                return false;
            XmlNode curNode = m_DocNode.Attributes[TagDefine.TagAttribute.imageFrame.ToString()];
            // Only attributes already on the node are updated, and only for paths that exist on
            // disk; File.Exists is false for a null path, so an empty layer leaves its attribute
            // as it is.
            if (curNode != null && File.Exists(FrameFile))
            {
                curNode.Value = FrameFile;
            }
            curNode = m_DocNode.Attributes[TagDefine.TagAttribute.imageHighlight.ToString()];
            if (curNode != null && File.Exists(HighlightFile))
            {
                curNode.Value = HighlightFile;
            }
            curNode = m_DocNode.Attributes[TagDefine.TagAttribute.imageBody.ToString()];
            if (curNode != null && File.Exists(BodyFile))
            {
                curNode.Value = BodyFile;
            }
            return true;
        }
        #endregion Interface implementation IDocManager

        #region IDecorationPopu implement
        public override bool SetBackgroundImage(string filename)
        {
            this.BodyFile = filename;
            return true;
        }
        public override bool SetFrameImage(string filename)
        {
            this.FrameFile = filename;
            return true;
        }
        public override bool SetHighLightImage(string filename)
        {
            this.HighlightFile = filename;
            return true;
        }
        /// <summary>
        /// The type is a bit mask, e.g. Body | Frame draws body and frame and leaves the highlight
        /// out. Unlike SortDrawZOrder, this adds the highlight whenever its flag is set, without
        /// checking m_bShowHighlight.
        /// </summary>
        public override bool SetRenderType(RenderType type)
        {
            RemoveDrawVisual(m_DrawBody);
            RemoveDrawVisual(m_DrawFrame);
            RemoveDrawVisual(m_DrawHighlight);
            if ((type & RenderType.Body) != 0)
            {
                SetDrawVisual(m_DrawBody);
            }
            if ((type & RenderType.Frame) != 0)
            {
                SetDrawVisual(m_DrawFrame);
            }
            if ((type & RenderType.Highlight) != 0)
            {
                SetDrawVisual(m_DrawHighlight);
            }
            // The chosen type is stored only after the layers have been re-added.
            m_RenderType = type;
            return true;
        }
        #endregion IDecorationPopup implementation
    }
}
