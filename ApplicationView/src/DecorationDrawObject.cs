/*
 * Draws one rectangle on a WPF visual: filled with a brush, outlined with a pen and optionally
 * covered by a bitmap stretched to the same bounds. Style, bounds and image live in fields. The
 * setters for style, bounds and image store the new value and then call Drawing, which replaces
 * the visual's whole content. SetSize rescales from the layout rectangle kept by DrawingBase, so
 * its ratios are relative to that rectangle and not to the current one.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.IO;

namespace ApplicationView
{
    public class DecorationDrawObject : DrawingBase
    {
        /// <summary>
        /// Static, so it covers every instance; when true, images set afterwards get low-quality
        /// bitmap scaling, and images already set keep their mode.
        /// </summary>
        public static bool m_speedUp = false;

        protected BitmapSource m_ImageSource;

        protected ImageBrush m_Image;
        protected Brush m_Brush;
        protected Pen m_Pen;
        protected Rect m_Rect;
        protected Pen m_FocusPen;

        /// <summary>
        /// Leaves m_layoutRC as the all-zero default Rect, so SetSize on an object built this way
        /// yields zero size until SetLayoutRectangle is called.
        /// </summary>
        public DecorationDrawObject()
        {
            m_Brush = Brushes.Transparent;
            m_Pen = new Pen(Brushes.White, 0);
            m_Rect = new Rect(0, 0, 0, 0);
            m_FocusPen = new Pen(Brushes.Red, 0);
        }

        public DecorationDrawObject(Brush brush, Pen pen, Rect rc, Pen focusPen)
        {
            if (brush == null)
                m_Brush = Brushes.Transparent;
            else
                m_Brush = brush;
            if (pen == null)
                m_Pen = new Pen(Brushes.Transparent, 0);
            else
                m_Pen = pen;

            m_Rect = rc;
            SetLayoutRectangle(rc);

            if (focusPen == null)
                m_FocusPen = new Pen(Brushes.Transparent, 0);
            else
                m_FocusPen = focusPen;
        }

        /// <summary>
        /// m_Brush stays null here, so the rectangle behind the image has no fill. m_Rect is
        /// assigned before SetImageSource because that method sizes the GetTrackBuffer request from
        /// it and Drawing paints into it.
        /// </summary>
        public DecorationDrawObject(String imageSrc, Pen pen, Rect rc, Pen focusPen)
        {
            if (pen == null)
                m_Pen = new Pen(Brushes.Transparent, 0);
            else
                m_Pen = pen;

            m_Rect = rc;
            SetLayoutRectangle(rc);

            if (focusPen == null)
                m_FocusPen = new Pen(Brushes.Transparent, 0);
            else
                m_FocusPen = focusPen;

            SetImageSource(imageSrc);
        }

        ~DecorationDrawObject()
        {
            this.m_Image = null;
            this.m_ImageSource = null;
        }

        /// <summary>
        /// A null path returns false and changes nothing. A path to an existing file is loaded as a
        /// BitmapImage from its full path; a relative path resolves against the current directory.
        /// Any other non-empty string goes to GlobalUtil.GetTrackBuffer, and a non-null bitmap from
        /// it is passed to the BitmapSource overload. In every other case, the empty string
        /// included, the image is cleared and the plain rectangle is redrawn, still returning true.
        /// </summary>
        public bool SetImageSource(String imageSrc)
        {
            if (imageSrc == null)
                return false;

            if (!File.Exists(imageSrc))
            {
                if (imageSrc != "")
                {
                    IntPtr buffer = IntPtr.Zero;
                    BitmapSource bitmapSource = GlobalUtil.GetTrackBuffer(ref buffer, null, ref imageSrc, new Rect(0, 0, m_Rect.Width, m_Rect.Height), 0, PixelFormats.Bgra32, UIProxy.m_doc);
                    if (bitmapSource != null)
                    {
                        return SetImageSource(bitmapSource);
                    }
                }

                m_ImageSource = null;
                Drawing();
                return true;
            }

            BitmapImage image = new BitmapImage();
            image.BeginInit();
            image.UriSource = new Uri(Path.GetFullPath(imageSrc), UriKind.Absolute);
            image.EndInit();

            m_ImageSource = image;
            if (m_speedUp)
            {
                RenderOptions.SetBitmapScalingMode(m_ImageSource, BitmapScalingMode.LowQuality);
            }
            ImageBrush imgBrush = new ImageBrush(m_ImageSource);

            Drawing();

            return true;
        }

        public bool SetImageSource(BitmapSource imageSrc)
        {
            m_ImageSource = imageSrc;

            if (m_speedUp)
            {
                RenderOptions.SetBitmapScalingMode(m_ImageSource, BitmapScalingMode.LowQuality);
            }
            ImageBrush imgBrush = new ImageBrush(m_ImageSource);

            Drawing();

            return true;
        }

        /// <summary>
        /// RenderOpen discards the previous content, so each call repaints from the fields: first
        /// the filled, outlined rectangle, then the image over the same rectangle, drawn on top of
        /// the fill.
        /// </summary>
        public override void Drawing()
        {
            using (DrawingContext dc = this.RenderOpen())
            {
                dc.DrawRectangle(m_Brush, m_Pen, m_Rect);

                if (m_ImageSource != null)
                {
                    dc.DrawImage(m_ImageSource, m_Rect);
                }
            }
        }

        /// <summary>
        /// A null argument keeps the current value; the object is redrawn either way.
        /// </summary>
        public void SetDrawingStyle(Brush brush, Pen pen, Pen focusPen)
        {
            if (brush != null)
            {
                m_Brush = null;
                m_Brush = brush; 
            }
            if (pen != null)
            {
                m_Pen = null;
                m_Pen = pen;
            }
            if (focusPen != null)
                m_FocusPen = focusPen;

            Drawing();
        }

        public void SetBoundary(Rect rc)
        {
            m_Rect = rc;
            Drawing();
        }

        /// <summary>
        /// m_Rect is a field, so Offset changes it in place; e.g. (10,10) moved by (5,-3) becomes
        /// (15,7) at the same size.
        /// </summary>
        public override void MoveObject(Vector vtOff)
        {
            m_Rect.Offset(vtOff);
            Drawing();
        }

        public override void SetFocused(HTResult Focus)
        {
        }

        public override void OnMouseDoubleClick()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Scales the layout rectangle, so repeated calls don't compound: layout (10,20,100,50)
        /// with ratios 2 and 0.5 gives (20,10,200,25).
        /// </summary>
        public override void SetSize(double wRation, double hRation)
        {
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

        public Rect GetRect()
        {
            return m_Rect;
        }

        /// <summary>
        /// Moves the corner without redrawing; the new position shows at the next Drawing call.
        /// </summary>
        public override void SetPosition(double X, double Y)
        {
            m_Rect.X = X;
            m_Rect.Y = Y;
        }

        public override Point GetPosition()
        {
            return m_Rect.TopLeft;
        }

        /// <summary>
        /// The image source is shared, not cloned. The only redraw here runs inside SetImageSource,
        /// before the style and rectangle are copied, so the copy needs a Drawing call to render
        /// them.
        /// </summary>
        public override DrawingBase Clone()
        {
            DecorationDrawObject newObj = new DecorationDrawObject();

            if (m_layoutRC != null)
            {
                newObj.m_layoutRC = new Rect(m_layoutRC.Location, m_layoutRC.Size);
            }
            if (m_ImageSource != null)
            {
                newObj.SetImageSource(m_ImageSource);
            }
            if (m_Image != null)
            {
                newObj.m_Image = m_Image.Clone();
            }
            if (m_Brush != null)
            {
                newObj.m_Brush = m_Brush.Clone();
            }
            if (m_Pen != null)
            {
                newObj.m_Pen = m_Pen.Clone();
            }
            newObj.m_Rect = new Rect(m_Rect.Location, m_Rect.Size);
            if (m_FocusPen != null)
            {
                newObj.m_FocusPen = m_FocusPen.Clone();
            }

            return newObj;
        }
    }
}
