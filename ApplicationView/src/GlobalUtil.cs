/*
 * Provides static WPF helpers for the view layer: finding rotate and scale transforms, parsing
 * colour strings, building decoration images, and turning elements into pixels. RenderElement
 * hosts one element at a time in a single hidden, transparent window that is created lazily, then
 * flushes the dispatcher so that layout and rendering have run. ResetSize and
 * RenderElementToBuffer depend on that hosted state to measure or draw copies of elements without
 * touching the originals. The track buffer and track ID methods pass requests to event handlers on
 * the AppDocument and check what comes back. The sound path helpers resolve content files relative
 * to the executing assembly's folder.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Runtime.InteropServices;
using ApplicationDoc;
using System.IO;
using System.Windows.Media.Effects;
using System.Reflection;

namespace ApplicationView
{
    public class GlobalUtil
    {
        /// <summary>
        /// The hidden host window. It is created on the first RenderElement call and reused
        /// afterwards; renderCanvas is its only content.
        /// </summary>
        public static Window renderWindow = null;
        static Canvas renderCanvas = null;
        static Dictionary<TrackFrame, BitmapSize> TrackIDMap = new Dictionary<TrackFrame, BitmapSize>();
        static Dictionary<string, TrackIDStartPos> TrackIDPath = new Dictionary<string, TrackIDStartPos>();
        struct BitmapSize
        {
            public BitmapSource bmp;
            public int width;
            public int height;
        }
        private delegate void NoArgDelegate();
        private static NoArgDelegate m_noArgDelegate;
        struct TrackFrame
        {
            public string TrackID;
            public ulong StartPos;
        }
        struct TrackIDStartPos
        {
            public string TrackID;
            public ulong StartPos;
        }
        /// <summary>
        /// Finds a RotateTransform only when RenderTransform is a TransformGroup, and returns the
        /// first one among its children. A RotateTransform assigned directly as RenderTransform is
        /// not found, so the result is null.
        /// </summary>
        public static RotateTransform GetRotationTransform(UIElement ele)
        {
            if (ele == null)
                return null;
            TransformGroup tg = ele.RenderTransform as TransformGroup;
            if (tg != null)
            {
                foreach (Transform t in tg.Children)
                {
                    RotateTransform rotateTransform = t as RotateTransform;
                    if (rotateTransform != null)
                        return rotateTransform;
                }
            }
            return null;
        }
        /// <summary>
        /// Works the same way as GetRotationTransform, but looks for the first ScaleTransform
        /// inside a TransformGroup.
        /// </summary>
        public static ScaleTransform GetScaleTransform(UIElement ele)
        {
            if (ele == null)
                return null;
            TransformGroup tg = ele.RenderTransform as TransformGroup;
            if (tg != null)
            {
                foreach (Transform t in tg.Children)
                {
                    ScaleTransform scaleTransform = t as ScaleTransform;
                    if (scaleTransform != null)
                        return scaleTransform;
                }
            }
            return null;
        }
#region Decoration		
        /// <summary>
        /// Loads the image at an absolute URI, copies its pixels into an HGlobal block, builds a
        /// new BitmapSource from that block and frees the block before returning. A relative path
        /// makes the Uri constructor throw.
        /// </summary>
        public static BitmapSource CreateUnManageredBuffer(string file)
        {
            BitmapImage bi3 = new BitmapImage();
            bi3.BeginInit();
            bi3.UriSource = new System.Uri(file, UriKind.Absolute);
            bi3.EndInit();
            int n = bi3.PixelWidth * bi3.PixelHeight * bi3.Format.BitsPerPixel;
            IntPtr pbuffer = Marshal.AllocHGlobal(n);
            // The stride is rounded up to whole bytes. For example, 3 pixels at 24 bpp gives
            // (72+7)/8 = 9 bytes per row.
            int srcRowByteCount = (bi3.PixelWidth * bi3.Format.BitsPerPixel + 7) / 8;
            bi3.CopyPixels(new Int32Rect(0, 0, bi3.PixelWidth, bi3.PixelHeight), pbuffer, n, srcRowByteCount);

            BitmapSource bmpSource = BitmapSource.Create(bi3.PixelWidth, bi3.PixelHeight
                                                , bi3.DpiX, bi3.DpiY, bi3.Format, null, pbuffer, n, srcRowByteCount);
            Marshal.FreeHGlobal(pbuffer);
            return bmpSource;
        }
        /// <summary>
        /// The element takes its position and size from rc. The drawing object and layout rectangle
        /// get rc moved to the origin, so they work in local coordinates.
        /// </summary>
        public static DecorationElement CreateMemDecoration(Rect rc, string file)
        {
            BitmapSource bmpSource = CreateUnManageredBuffer(file);

            DecorationElement img = new DecorationElement();
            img.SetPosition(rc.X, rc.Y);
            img.Width = rc.Width;
            img.Height = rc.Height;
            // For example, rc (10,20,100,50) becomes (0,0,100,50) here, after the position has
            // already been applied to the element.
            rc.Offset(-rc.X, -rc.Y);
            DecorationDrawObject dv = new DecorationDrawObject();
            dv.SetBoundary(rc);
            dv.SetImageSource(bmpSource);
            img.SetDrawVisual(dv);
            img.SetLayoutRectangle(rc);
            return img;
        }
#endregion
        /// <summary>
        /// Expects "#AARRGGBB", reading two hex digits for each channel after the first character.
        /// For example, "#FF336699" gives A=255, R=51, G=102, B=153. A shorter string makes
        /// Substring throw, and non-hex digits make Int32.Parse throw.
        /// </summary>
        public static Color TransferColor(string strColor)
        {
            return new Color()
            {
                A = System.Convert.ToByte(Int32.Parse(strColor.Substring(1, 2), System.Globalization.NumberStyles.AllowHexSpecifier)),
                R = System.Convert.ToByte(Int32.Parse(strColor.Substring(3, 2), System.Globalization.NumberStyles.AllowHexSpecifier)),
                G = System.Convert.ToByte(Int32.Parse(strColor.Substring(5, 2), System.Globalization.NumberStyles.AllowHexSpecifier)),
                B = System.Convert.ToByte(Int32.Parse(strColor.Substring(7, 2), System.Globalization.NumberStyles.AllowHexSpecifier))
            };
        }
        
        /// <summary>
        /// Invokes an empty delegate synchronously at Loaded priority. The call returns only after
        /// the dispatcher has run the higher-priority layout and render work that was already
        /// queued.
        /// </summary>
        public static void Refresh(DependencyObject obj)
        {
            obj.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Loaded, new NoArgDelegate(delegate() { })); 
        }

        /// <summary>
        /// Puts ele into the hidden canvas, sized to its rotated bounding box, and forces layout.
        /// The canvas is cleared first, so only the latest element stays hosted.
        /// </summary>
        public static void RenderElement(FrameworkElement ele)
        {
            if (renderWindow == null)
            {
                renderWindow = new Window();
                renderWindow.Title = "RenderElement";
                // The window starts at zero size, fully transparent and hidden. Show() lets it
                // take part in layout without being seen or listed in the taskbar.
                renderWindow.Width = 0;
                renderWindow.Height = 0;
                renderWindow.WindowStyle = System.Windows.WindowStyle.None;
                renderCanvas = new Canvas();
                renderWindow.Content = renderCanvas;
                renderWindow.BorderThickness = new System.Windows.Thickness(0d);
                renderWindow.AllowsTransparency = true;
                renderWindow.Opacity = 0;
                renderWindow.Visibility = System.Windows.Visibility.Hidden;
                renderWindow.ShowInTaskbar = false;
                renderWindow.Show();
            }
            renderCanvas.Children.Clear();
            double left = 0;
            double top = 0;
            UIContainerBase uelement = ele as UIContainerBase;
            double angle = 0;
            if (uelement != null)
                angle = uelement.Angle;
            else
                angle = 0;
            // For a rotated UIContainerBase, the window is widened to the rotated bounding box and
            // the element is centred in it. For example, 100x50 at 90 degrees gives a 50x100
            // window, with left = -25 and top = 25.
            if (angle != 0)
            {
                angle = angle * Math.PI / 180;
                double width = ele.Width * Math.Abs(Math.Cos(angle)) + ele.Height * Math.Abs(Math.Sin(angle));
                double height = ele.Width * Math.Abs(Math.Sin(angle)) + ele.Height * Math.Abs(Math.Cos(angle));
                renderWindow.Width = width;
                renderWindow.Height = height;
                left = (width - ele.Width) / 2;
                top = (height - ele.Height) / 2;
            }
            else
                {
                    renderWindow.Width = ele.Width;
                    renderWindow.Height = ele.Height;
                }
            
            renderCanvas.Children.Add(ele);
            Canvas.SetLeft(ele, left);
            Canvas.SetTop(ele, top);
            ele.UpdateLayout();
            // Flushes the dispatcher so that the element's layout and rendering are done before
            // callers read its size or render it.
            Refresh(ele);
        }
        /// <summary>
        /// Measures a clone in the hidden window so the original element is not moved to another
        /// parent. For text elements, ResetTextSize recomputes the size, and then the measured
        /// width and height are copied back to ele.
        /// </summary>
        public static void ResetSize(FrameworkElement ele)
        {
            FrameworkElement clone = ((IUIElement)ele).Clone();
            RenderElement(clone);
            TextElement tel = clone as TextElement;
            if (tel != null)
                tel.ResetTextSize();
            ele.Width = clone.Width;
            ele.Height = clone.Height;
        }

        /// <summary>
        /// Rebuilds a fresh element from ele's document node and hosts that copy in the hidden
        /// window, then renders it at 96 DPI in Pbgra32. The pixels of the bufferRC area are copied
        /// into pBuffer, and ele's own parent is left unchanged. The method returns false when ele
        /// is null or is not a UIContainerBase.
        /// </summary>
        public static bool RenderElementToBuffer(IntPtr pBuffer, Rect bufferRC, FrameworkElement ele, RenderType type)
        {
            if (ele == null)
                return false;
            Point pos = ((IUIElement)ele).GetPosition();
            RenderTargetBitmap bmp = new RenderTargetBitmap((int)bufferRC.Width, (int)bufferRC.Height, 96, 96, PixelFormats.Pbgra32);
            UIContainerBase uelement = ele as UIContainerBase;
            if (uelement == null)
                return false;
            System.Xml.XmlNode node = uelement.GetDocNode();
            FrameworkElement element = UIProxy.m_Template.CreateElement(node);

            IDrawMethod draw = element as IDrawMethod;
            // The render type is switched to type only while rendering. It is put back only if it
            // was defined before.
            RenderType preRender = RenderType.Undefined;
            element.Visibility = System.Windows.Visibility.Visible;
            if (draw != null)
            {
                preRender = draw.GetRenderType();
                draw.SetRenderType(type);
            }
            RenderElement(element);
            bmp.Render(element);

            // Copying starts at the bitmap origin, because the bitmap was created with the size of
            // bufferRC and not at its position.
            bufferRC.X = bufferRC.Y = 0;
            if (draw != null && preRender != RenderType.Undefined)
               draw.SetRenderType(preRender);
            // The stride is 4 bytes per Pbgra32 pixel, rounded up to a multiple of 4. For example,
            // width 101 gives 404. pBuffer must hold at least height x stride bytes.
            int rowBytes = ((int)bufferRC.Width * PixelFormats.Pbgra32.BitsPerPixel / 8 + 3) & ~0x3;
            int arraySize = (int)bufferRC.Height * rowBytes;
            Int32Rect testBounds = new Int32Rect((int)bufferRC.X, (int)bufferRC.Y, (int)bufferRC.Width, (int)bufferRC.Height);
            bmp.CopyPixels(testBounds, pBuffer, arraySize, rowBytes);
            return true;
        }
        /// <summary>
        /// Renders ele itself into a bitmap that is enlarged by the element's position, then copies
        /// the bufferRC area, shifted by that position, into pBuffer. It also saves the same area
        /// as an interlaced PNG at path.
        /// </summary>
        public static bool RenderElementToBufferTest(IntPtr pBuffer, Rect bufferRC, FrameworkElement ele, RenderType type, string path)
        {
            if (ele == null)
                return false;
            Point pos = ((IUIElement)ele).GetPosition();
            // For example, pos (20,30) and a 100x50 bufferRC give a 120x80 bitmap. The copy
            // rectangle becomes (20,30,100,50) once bufferRC.X and Y are 0.
            RenderTargetBitmap bmp = new RenderTargetBitmap((int)bufferRC.Width + (int)pos.X, (int)bufferRC.Height + (int)pos.Y, 96, 96, PixelFormats.Pbgra32);
            IDrawMethod draw = ele as IDrawMethod;
            RenderType preRender = RenderType.Undefined;
            if (draw != null)
            {
                preRender = draw.GetRenderType();
                draw.SetRenderType(type);
            }
            bmp.Render(ele);
            if (draw != null && preRender != RenderType.Undefined)
               draw.SetRenderType(preRender);
            // The stride is computed from the width before the offset. Offset changes only X and
            // Y, so the stride is still correct for the copy.
            int rowBytes = ((int)bufferRC.Width * PixelFormats.Pbgra32.BitsPerPixel / 8 + 3) & ~0x3;
            int arraySize = (int)bufferRC.Height * rowBytes;

            bufferRC.Offset(pos.X, pos.Y);
            Int32Rect testBounds = new Int32Rect((int)bufferRC.X, (int)bufferRC.Y, (int)bufferRC.Width, (int)bufferRC.Height);
            bmp.CopyPixels(testBounds, pBuffer, arraySize, rowBytes);

            CroppedBitmap cropBmp = new CroppedBitmap(bmp, testBounds); 
            using (FileStream fs = File.Create(path))
            {
                PngBitmapEncoder encoder = new PngBitmapEncoder();
                encoder.Interlace = PngInterlaceOption.On;
                encoder.Frames.Add(BitmapFrame.Create(cropBmp));
                encoder.Save(fs);
            }
            
            return true;
        }
        /// <summary>
        /// Renders ele directly at 96 DPI into a bitmap of bufferSize and writes it as an
        /// interlaced PNG. File.Create replaces any existing file at path.
        /// </summary>
        public static bool RenderElementToFile(string path, Size bufferSize, FrameworkElement ele)
        {
            if (ele == null)
                return false;
            RenderTargetBitmap bmp = new RenderTargetBitmap((int)bufferSize.Width, (int)bufferSize.Height, 96, 96, PixelFormats.Pbgra32);
            bmp.Render(ele);
            using (FileStream fs = File.Create(path))
            {
                PngBitmapEncoder encoder = new PngBitmapEncoder();
                encoder.Interlace = PngInterlaceOption.On;
                encoder.Frames.Add(BitmapFrame.Create(bmp));
                encoder.Save(fs);
            }
            return true;
        }
        /// <summary>
        /// Passes straight through to NewTrackBuffer.
        /// </summary>
        public static BitmapSource GetTrackBuffer(ref IntPtr pBuffer, string Filename, ref string TrackID, Rect rc, UInt64 nStartPos, PixelFormat nFormat, AppDocument doc)
        {
            return NewTrackBuffer(ref pBuffer, Filename, ref TrackID, rc, nStartPos, nFormat, doc);
        }

        /// <summary>
        /// Asks the document's track buffer handler to fill pBuffer and possibly change TrackID,
        /// then wraps the pixels in a 96 DPI BitmapSource of rc's size. It returns null when doc is
        /// null, when the handler returns false or when the buffer is still zero.
        /// </summary>
        public static BitmapSource NewTrackBuffer(ref IntPtr pBuffer, string Filename, ref string TrackID, Rect rc, UInt64 nStartPos, PixelFormat nFormat, AppDocument doc)
        {
            if (doc == null)
                return null;
            if (!doc.FireTrackBufferEventHandler(ref pBuffer, Filename, ref TrackID, rc, nStartPos))
                return null;

            // The stride is rounded up to a multiple of 4 bytes for any format. For example, width
            // 101 at 24 bpp gives 303 + 3 = 306, masked down to 304.
            int rowBytes = (int)(rc.Width * nFormat.BitsPerPixel / 8D + 3D) & ~0x3;
            int arraySize = (int)rc.Height * rowBytes;
            if (pBuffer == IntPtr.Zero) return null;
            BitmapSource source = BitmapSource.Create((int)rc.Width, (int)rc.Height, 96, 96, 
                                            nFormat, 
                                            null, pBuffer, arraySize, rowBytes);
                return source;
        }

        /// <summary>
        /// Passes straight through to NewTrackID.
        /// </summary>
        public static bool GetTrackID(TypeOftrackID type, string Filename, ref string trackID, ref UInt64 nStartPos, AppDocument doc)
        {
            return NewTrackID(type, Filename, ref trackID, ref nStartPos, doc);
        }

        /// <summary>
        /// Succeeds only if doc exists, its track ID handler returns true, and the handler leaves
        /// trackID non-null and non-empty. nStartPos holds whatever the handler wrote.
        /// </summary>
        public static bool NewTrackID(TypeOftrackID type, string Filename, ref string trackID, ref UInt64 nStartPos, AppDocument doc)
        {
            if (doc == null)
                return false;
            if (!doc.FireTrackIDEventHandler(type, Filename, ref trackID, ref nStartPos))
                return false;
            if (trackID == null || trackID == "")
                return false;
            return true;
        }
#region Sound
        /// <summary>
        /// Builds a path of the form &lt;assembly folder&gt;\Content\Sound Effect\&lt;filename&gt;.
        /// If filename is already rooted, Path.Combine returns it unchanged.
        /// </summary>
        public static string GetButtonSoundPath(string filename)
        {

            Assembly asm = Assembly.GetExecutingAssembly();
            string pathfile = System.IO.Path.Combine(@"Content\Sound Effect\", filename);
            string fullpathfile = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(asm.Location), pathfile);
            return fullpathfile;
        }
        /// <summary>
        /// Works like GetButtonSoundPath, but uses the Content\Audio folder.
        /// </summary>
        public static string GetBackgroundAudioPath(string filename)
        {

            Assembly asm = Assembly.GetExecutingAssembly();
            string pathfile = System.IO.Path.Combine(@"Content\Audio\", filename);
            string fullpathfile = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(asm.Location), pathfile);
            return fullpathfile;
        }
#endregion
    }
}
