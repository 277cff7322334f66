using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ApplicationView
{
    /// <summary>
    /// Builds the elements of the view at a document rectangle: each is placed and sized, gets its
    /// draw objects laid out at the origin, and may be deleted until the template says otherwise.
    /// </summary>
    public static class ElementFactory
    {
        private static void Place(UIContainerBase ele, Rect rc)
        {
            ele.m_canDel = true;
            ele.SetPosition(rc.X, rc.Y);
            ele.SetSize(rc.Width, rc.Height);
        }

        /// <summary>
        /// The file is an image path or, when no such file exists, a track id.
        /// </summary>
        public static DecorationElement CreateDecoration(Rect rc, string file)
        {
            DecorationElement ele = NewDecoration(rc, new DecorationDrawObject((Brush)null, null, new Rect(0, 0, rc.Width, rc.Height), null));
            ele.BackgroundFile = file;
            return ele;
        }

        public static DecorationElement CreateDecoration(Rect rc, BitmapSource image)
        {
            DecorationDrawObject draw = new DecorationDrawObject((Brush)null, null, new Rect(0, 0, rc.Width, rc.Height), null);
            if (image != null)
            {
                draw.SetImageSource(image);
            }
            return NewDecoration(rc, draw);
        }

        private static DecorationElement NewDecoration(Rect rc, DecorationDrawObject draw)
        {
            DecorationElement ele = new DecorationElement();
            Place(ele, rc);
            ele.SetDrawVisual(draw);
            ele.SetLayoutRectangle(new Rect(0, 0, rc.Width, rc.Height));
            return ele;
        }

        /// <summary>
        /// A scene button: frame and highlight cover the button, the body picture sits in
        /// bodyRC. Each image is a file path or a track id.
        /// </summary>
        public static SceneContainer CreateSceneContainer(Rect rc, string highlight, string frame, string body, Rect bodyRC)
        {
            SceneContainer scene = NewSceneContainer(rc, highlight, frame);
            scene.SetValue(SceneContainer.BodyFileProperty, body);
            scene.SetBodyVisual(new DecorationDrawObject(body, null, bodyRC, null));
            return scene;
        }

        public static SceneContainer CreateSceneContainer(Rect rc, string highlight, string frame, BitmapSource body, Rect bodyRC)
        {
            SceneContainer scene = NewSceneContainer(rc, highlight, frame);
            DecorationDrawObject draw = new DecorationDrawObject((Brush)null, null, bodyRC, null);
            if (body != null)
            {
                draw.SetImageSource(body);
            }
            scene.SetBodyVisual(draw);
            return scene;
        }

        private static SceneContainer NewSceneContainer(Rect rc, string highlight, string frame)
        {
            SceneContainer scene = new SceneContainer();
            Place(scene, rc);
            // The layout comes before the image files, whose draw objects take it.
            scene.SetLayoutRectangle(new Rect(0, 0, rc.Width, rc.Height));
            if (frame != null)
            {
                scene.FrameFile = frame;
            }
            if (highlight != null)
            {
                scene.HighlightFile = highlight;
            }
            return scene;
        }

        public static TextElement CreateText(Rect rc, string text, FontInfo fInfo)
        {
            TextElement ele = new TextElement();
            Place(ele, rc);
            ele.SetLayoutRectangle(new Rect(0, 0, rc.Width, rc.Height));
            ele.SetFontInfo(fInfo);
            ele.SetText(text);
            return ele;
        }

        public static GraphicTextElement CreateGraphicText(Rect rc, FontInfo fInfo)
        {
            GraphicTextElement ele = new GraphicTextElement();
            Place(ele, rc);
            ele.SetLayoutRectangle(new Rect(0, 0, rc.Width, rc.Height));
            ele.SetFontInfo(fInfo);
            return ele;
        }

        /// <summary>
        /// Gaps and margins in document pixels; the grid lines start hidden.
        /// </summary>
        public static GridContainer CreateGrid(ITemplate Template, Rect rc, int col, int row, int hGap, int vGap,
                                               int topMargin, int bottomMargin, int leftMargin, int rightMargin, string background)
        {
            GridInfo gInfo = new GridInfo();
            gInfo.m_nColumn = col;
            gInfo.m_nRow = row;
            gInfo.m_HGap = hGap;
            gInfo.m_VGap = vGap;
            gInfo.m_TopMargin = topMargin;
            gInfo.m_BottomMargin = bottomMargin;
            gInfo.m_LeftMargin = leftMargin;
            gInfo.m_RightMargin = rightMargin;
            gInfo.m_Size = new Size(rc.Width, rc.Height);

            GridContainer grid = new GridContainer(Template, gInfo);
            Place(grid, rc);
            grid.BackgroundFile = background;
            return grid;
        }

        public static ScrollContainer CreateScrollContainer(ITemplate Template, Rect rc)
        {
            ScrollContainer ele = new ScrollContainer(Template);
            Place(ele, rc);
            ele.SetLayoutRectangle(new Rect(0, 0, rc.Width, rc.Height));
            return ele;
        }
    }
}
