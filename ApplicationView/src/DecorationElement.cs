using System.IO;
using System.Windows;
using System.Windows.Media;
using ApplicationDoc;

namespace ApplicationView
{
    /// <summary>
    /// A picture element: its DecorationDrawObject shows BackgroundFile, an image file or a track
    /// id. As a container's background element it may hold the container's GridDrawObject
    /// instead.
    /// </summary>
    public class DecorationElement : UIElementBase
    {
        public DecorationElement()
        {
            this.SizeChanged += new SizeChangedEventHandler(OnSizeChanged);
        }

        /// <summary>
        /// Loads the image into the draw objects; an element without one gets a draw object
        /// covering its layout rectangle.
        /// </summary>
        protected override void OnBackgroundFileChanged(string filename)
        {
            if (m_DrawElementList.Count == 0)
            {
                if (string.IsNullOrEmpty(filename))
                {
                    return;
                }
                if (m_layoutRC.Width <= 0 || m_layoutRC.Height <= 0)
                {
                    m_layoutRC = new Rect(0, 0, ActualWidth, ActualHeight);
                }
                SetDrawVisual(new DecorationDrawObject((Brush)null, null, new Rect(0, 0, m_layoutRC.Width, m_layoutRC.Height), null));
                if (m_layoutRC.Width > 0 && m_layoutRC.Height > 0 && ActualWidth > 0 && ActualHeight > 0)
                {
                    m_DrawElementList[0].SetSize(ActualWidth / m_layoutRC.Width, ActualHeight / m_layoutRC.Height);
                }
            }
            foreach (DrawingBase draw in m_DrawElementList)
            {
                DecorationDrawObject decoration = draw as DecorationDrawObject;
                if (decoration != null)
                {
                    decoration.SetImageSource(filename);
                    continue;
                }
                GridDrawObject grid = draw as GridDrawObject;
                if (grid != null)
                {
                    grid.SetBGImageSource(filename);
                    grid.Drawing();
                }
            }
        }

        public override FrameworkElement Clone()
        {
            DecorationElement ele = new DecorationElement();
            FrameworkElement target = ele;
            if (!CopyData(ref target))
            {
                return null;
            }
            return ele;
        }

        /// <summary>
        /// The draw objects are cloned before the shared data, so the copied BackgroundFile
        /// reaches the cloned picture.
        /// </summary>
        public override bool CopyData(ref FrameworkElement target)
        {
            DecorationElement obj = target as DecorationElement;
            if (obj == null)
            {
                return false;
            }
            foreach (DrawingBase draw in m_DrawElementList)
            {
                obj.SetDrawVisual(draw.Clone());
            }
            return base.CopyData(ref target);
        }

        /// <summary>
        /// The image attribute is written only for a file on disk; a track id leaves it as it is.
        /// </summary>
        public override bool SyncToNode()
        {
            if (!base.SyncToNode())
            {
                return false;
            }
            if (File.Exists(BackgroundFile))
            {
                SetNodeAttribute(TagDefine.TagAttribute.image, BackgroundFile);
            }
            return true;
        }
    }
}
