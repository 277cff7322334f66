/*
 * Turns the XML of a calendar document into a tree of WPF elements. Each layer container and its
 * child nodes become a UI layer with decorations, scene buttons, texts, grids and scroll lists,
 * and their position, size, visibility and drop shadow come from node attributes. InitTemplate
 * must run first: it stores the document, view and adapter that every other method reads, sets the
 * editor background and sounds, rewrites file references as track ids, and localizes text.
 * CreateTemplateView and CreateEditView then build a UILayer through CreateLayer, which passes
 * each child to CreateElement, which picks one Create method by node name. Many Create methods
 * also write track id attributes back into the document, and each calls a Bind method that links
 * element properties to the node's attributes while m_bBinding is set.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;
using System.Windows.Data;
using System.Xml;
using System.Runtime.InteropServices;
using ApplicationDoc;

namespace ApplicationView
{
    /// <summary>
    /// Holds the state that all the builders share. One instance serves one AppDocument and one
    /// host UserControl at a time, because InitTemplate overwrites every field on each call.
    /// </summary>
    public class CalendarTemplate : ITemplate
    {
        /// <summary>
        /// The document whose nodes are read, and also changed when track ids, localized strings
        /// and sizes are written. Until InitTemplate succeeds it is null, so the builders need
        /// InitTemplate to have run first.
        /// </summary>
        private AppDocument                m_Doc;
        /// <summary>
        /// Host control. Its Background receives the editor background brush, and its RenderSize is
        /// the view side of every document-to-view ratio in this class.
        /// </summary>
        private UserControl                m_View;
        /// <summary>
        /// Adapter over m_Doc, created in InitTemplate. Everything here uses it to find layer
        /// containers, read single attributes and element rectangles, and get the document size.
        /// </summary>
        private CalendarAdapter            m_Adapter;
        /// <summary>
        /// Gates every Bind method and ClearAllBinding. While it is false, which is the default for
        /// a bool field, the Bind methods return true without creating anything and ClearAllBinding
        /// returns at once.
        /// </summary>
        private bool                       m_bBinding;

        /// <summary>
        /// Design mode flag. When it is false: grid children typed TEMPLATE are skipped, a scroll
        /// entry whose first child is marked False ends its scroll list, and the userDefined
        /// attribute decides whether decorations and texts may be deleted. Change it through
        /// SetDesignMode so the static copy in UIProxy stays in step.
        /// </summary>
        public bool                        m_designMode;

        [DllImport("kernel32.dll", EntryPoint = "OutputDebugString")]
        static extern void OutputDebugString(string lpOutputString);

        /// <summary>
        /// ctor
        /// </summary>
        public CalendarTemplate()
        {
        }

        /// <summary>
        /// Init Template
        /// </summary>
        /// <param name="Doc">Document</param>
        /// <param name="View">View</param>
        /// <returns>succeeded or not</returns>
        public bool InitTemplate(AppDocument Doc, UserControl View)
        {
            // A null document is the only input that makes initialization fail. In that case every
            // field keeps whatever an earlier call stored, and nothing else below runs.
            if (Doc == null)
            {
                return false;
            }

            // View is stored as given. The background code below sets its Background, and the
            // ratio methods later read its RenderSize.
            m_Doc = Doc;
            m_View = View;

            // The adapter must exist before the steps below, because each of them finds containers
            // and reads attributes through it. A second InitTemplate call replaces it with one
            // bound to the new document.
            m_Adapter = new CalendarAdapter(m_Doc);

            // Setup background image and sound here.
            SetEditorBackground();
            // Sound setup plays nothing here. It only resolves the background, focus and action
            // sound sources and records their track ids as attributes on the root container.
            SetEditorSound();

            // Template button images are converted to track ids before any layer is built. So when
            // CreateSceneButton later meets those template scenes, it finds the frame and
            // highlight track id attributes already there and does not convert again.
            ConvertToTrackID();

            // Localization comes last. It rewrites text content, font and size in place and may
            // recompute width and height, so layers built after initialization see the localized
            // values rather than the authored ones.
            LocalizeText();


            // True only means the document and adapter are now stored. A missing background file
            // or sound file does not turn the result into false.
            return true;
        }

        public void SetDesignMode(bool val)
        {
            m_designMode = val;
            // UIProxy keeps a static copy of the mode that code outside this instance reads. The
            // two copies are set together here, so callers should use this method rather than
            // assigning the public field alone.
            UIProxy.m_designMode = val;
        }

        /// <summary>
        /// Get document adapter interface.
        /// </summary>
        /// <returns>Adapter Pointer</returns>
        public IAdapter GetAdapterInterface()
        {
            // Returns the adapter built by InitTemplate. Before that first successful call it
            // returns null.
            return m_Adapter;
        }

        /// <summary>
        /// Create layer
        /// </summary>
        /// <param name="nLayerIndex">Layer index</param>
        /// <returns>Layer instance Pointer</returns>
        public UILayer CreateTemplateView(int nLayerIndex)
        {
            XmlNode Container = null;

            // Index 0 to 4 maps to the year, month, day, content and chapter layers, in that
            // order. Any other index returns null. A layer whose container node is missing also
            // returns null through CreateLayer.
            switch (nLayerIndex)
            {
                // year layer
                case 0:
                    // Each case asks the adapter for one container and builds it from scratch.
                    // Calling again for the same index produces a separate UILayer tree, and
                    // resets the shared UIProxy references and the dirty flag.
                    Container = m_Adapter.GetContainer(CalendarAdapter.LayerType.YEAR);
                    return CreateLayer(Container);

                // month layer
                case 1:
                    Container = m_Adapter.GetContainer(CalendarAdapter.LayerType.MONTH);
                    return CreateLayer(Container);

                // day layer
                case 2:
                    Container = m_Adapter.GetContainer(CalendarAdapter.LayerType.DAY);
                    return CreateLayer(Container);

                // content layer
                case 3:
                    Container = m_Adapter.GetContainer(CalendarAdapter.LayerType.CONTENT);
                    return CreateLayer(Container);

                // chapter layer
                case 4:
                    Container = m_Adapter.GetContainer(CalendarAdapter.LayerType.CHAPTER);
                    return CreateLayer(Container);

                default:
                    return null;
            }

        }

        /// <summary>
        /// Create edited application page layer. Only used in Editor
        /// </summary>
        /// <param name="LayerIndex">Layer index</param>
        /// <param name="PageIndex">Page index</param>
        /// <returns>Layer Pointer</returns>
        public UILayer CreateEditView(int LayerIndex, int PageIndex)
        {
            XmlNode node;
            UILayer layer;

            // The adapter produces the XML node for the page being edited. If it returns null,
            // CreateLayer returns null and so does this method, so callers must handle a null
            // layer.
            node = m_Adapter.CreateEditApplicationPageNode(LayerIndex, PageIndex);

            layer = CreateLayer(node);

            return layer;
        }

        /// <summary>
        /// Set editor window background
        /// </summary>
        /// <param name="filename">Background image file</param>
        /// <returns>Success or not</returns>
        private bool SetEditorBackground(string filename)
        {
            XmlNode backgroundNode;

            backgroundNode = m_Adapter.GetContainer(CalendarAdapter.LayerType.LAYERROOT);

            // A null file name leaves the current background untouched and reports failure.
            // Callers in this class pass attribute values that were just checked with File.Exists,
            // so this mainly guards outside use.
            if (filename == null)
            {
                return false;
            }

            // A name that does not point to an existing file clears the view background before
            // failing. So an image from an earlier call never stays behind.
            if (!System.IO.File.Exists(filename))
            {
                m_View.Background = null;

                return false;
            }

            BitmapImage bmp = new BitmapImage();
            // BeginInit and EndInit bracket the property assignment, so the bitmap starts loading
            // only once UriSource is set.
            bmp.BeginInit();
            // GetFullPath makes a relative name absolute, which UriKind.Absolute requires.
            // Relative names resolve against the process's current directory, not the document's
            // folder.
            bmp.UriSource = new Uri(System.IO.Path.GetFullPath(filename), UriKind.Absolute);
            bmp.EndInit();

            ImageBrush brush = new ImageBrush(bmp);
            m_View.Background = brush;

            return true;
        }

        /// <summary>
        /// Set editor window background
        /// </summary>
        /// <returns>Success or not</returns>
        public bool SetEditorBackground()
        {
            // The background comes from the first source that works, in this order: a track id
            // already on the root container, then the backgroundVideo file, then the static image
            // file. If none of them exists, the background is cleared. Whenever a file is
            // successfully converted, its track id is stored on the root, so the next call takes
            // the first path.
            XmlNode backgroundNode;
            Rect  rect = new Rect();

            backgroundNode = m_Adapter.GetContainer(CalendarAdapter.LayerType.LAYERROOT);

            // get size of background
            rect.X = 0;
            rect.Y = 0;

            // Root width and height set the size of the track buffer request. Convert.ToInt32
            // turns a missing (null) attribute into 0, so a root without size asks for a buffer of
            // 0 by 0.
            string strBuffer = m_Adapter.GetElementAttribute(backgroundNode, TagDefine.TagAttribute.width);
            rect.Width = (double)(Convert.ToInt32(strBuffer));

            strBuffer = m_Adapter.GetElementAttribute(backgroundNode, TagDefine.TagAttribute.height);
            rect.Height = (double)(Convert.ToInt32(strBuffer));


            // Try to fetch trackid based Image first.
            strBuffer = m_Adapter.GetElementAttribute(backgroundNode,
                                                      TagDefine.TagAttribute.trackID);

            // A missing or empty track id goes straight to the file-based sources below.
            if (strBuffer != null && strBuffer != "")
            {
                IntPtr pValue = IntPtr.Zero;

                UInt64 nGenerationID = 0;

                // The stored track is requested at generation 0 in Bgra32. GetTrackBuffer returns
                // null when it cannot produce an image, and that null is the signal to fall back.
                BitmapSource BufferImg = GlobalUtil.GetTrackBuffer(ref pValue, null, ref strBuffer,
                                         new Rect(0, 0, rect.Width, rect.Height), nGenerationID,
                                         PixelFormats.Bgra32, m_Doc);
                // On success this returns at once, so the video and image attributes are not
                // looked at while a working track id is stored.
                if (BufferImg != null)
                {
                    m_View.Background = new ImageBrush(BufferImg);
                    return true;
                }
                else
                {
                    // failed to get track. Remove trackid based attribute.
                    backgroundNode.Attributes.Remove(backgroundNode.Attributes[TagDefine.TagAttribute.trackID.ToString()]);
                }
            }


            // Try to fetch trackid based Image file first.
            strBuffer = m_Adapter.GetElementAttribute(backgroundNode,
                                                      TagDefine.TagAttribute.backgroundVideo);

            // File.Exists returns false for a null path. So a root without a backgroundVideo
            // attribute, or whose file is gone, moves on to the static image branch.
            if (System.IO.File.Exists(strBuffer))
            {
                IntPtr pValue = IntPtr.Zero;

                string   Track = "";
                UInt64   nGenerationID = 0;

                // GetTrackID turns the video file into a track id. On success the background is
                // drawn from that track and the id is appended to the root, so later calls reuse
                // it instead of converting again.
                if (GlobalUtil.GetTrackID(TypeOftrackID.Background, 
                                             strBuffer, ref Track, ref nGenerationID, m_Doc))
                {
                    BitmapSource BufferImg = GlobalUtil.GetTrackBuffer(ref pValue, null, ref Track,
                                                 new Rect(0, 0, rect.Width, rect.Height), 0,
                                                 PixelFormats.Bgra32, m_Doc);

                    m_View.Background = new ImageBrush(BufferImg);

                    XmlAttribute attr = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.trackID.ToString(),
                                                Track);
                    backgroundNode.Attributes.Append(attr);
                }
                else
                {
                    // If no track can be made from the video file, the file is loaded directly as
                    // a still image brush. Whatever the file loader returns becomes this method's
                    // result.
                    return SetEditorBackground(strBuffer);
                }
            }
            else
            {
                // set static background
                strBuffer = m_Adapter.GetElementAttribute(backgroundNode,
                                                          TagDefine.TagAttribute.image);

                // image file existed
                if (System.IO.File.Exists(strBuffer))
                {
                    // convert to trackid based image. so it will be able to refresh frequently
                    string   Track = "";
                    UInt64   nGenerationID = 0;

                    // Same conversion as for the video file. Success draws from the new track and
                    // stores its id on the root; failure hands the image path to the plain file
                    // loader.
                    if (GlobalUtil.GetTrackID(TypeOftrackID.Background, 
                                                 strBuffer, ref Track, ref nGenerationID, m_Doc))
                    {
                        IntPtr pValue = IntPtr.Zero;

                        BitmapSource BufferImg = GlobalUtil.GetTrackBuffer(ref pValue, null, ref Track,
                                                     new Rect(0, 0, rect.Width, rect.Height), 0,
                                                     PixelFormats.Bgra32, m_Doc);
                        m_View.Background = new ImageBrush(BufferImg);
                        XmlAttribute attr = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.trackID.ToString(),
                                                    Track);
                        backgroundNode.Attributes.Append(attr);
                    }
                    else
                    {
                        return SetEditorBackground(strBuffer);
                    }

                }
                else
                {
                    // Neither a video file nor an image file exists, so the background is cleared.
                    // The method still returns true in this case.
                    m_View.Background = null;
                }

            }

            // True is returned on every path except the two fallbacks to the file loader, which
            // pass on that loader's own result.
            return true;
        }

        /// <summary>
        /// Set editor window Sound
        /// </summary>
        private void SetEditorSound()
        {
            // Three sounds are resolved in turn: background, focus and action. For each, a track
            // id attribute already on the root container wins. Otherwise the sound's path
            // attribute is resolved to a real path and, if the file exists, converted to a track
            // id that is appended to the root. Focus and action sounds may also fall back to the
            // plain click sound file.
            XmlNode backgroundNode;

            backgroundNode = m_Adapter.GetContainer(CalendarAdapter.LayerType.LAYERROOT);

            //
            // Cooke up backgoround audio file
            //

            //
            // Filling the trackid here. Please make sure the right GenerationID is used.
            //
            string strTrack = "";
            // strTrack and nGenerationID are shared by every GetTrackID call below and are not
            // reset between calls.
            UInt64 nGenerationID = 0;


            string strBuffer = m_Adapter.GetElementAttribute(backgroundNode,
                                                             TagDefine.TagAttribute.backgroundAudioTrcakID);
            // A stored background track id means the sound was converted before. In that case the
            // path attribute is not read again and nothing is appended.
            if (strBuffer == null)
            {
                strBuffer = m_Adapter.GetElementAttribute(backgroundNode,
                                                             TagDefine.TagAttribute.backgroundAudio);
                if (strBuffer != null)
                {
                    // The stored value goes through GetBackgroundAudioPath before the existence
                    // test. If the resolved file is missing, no track id is recorded and the next
                    // initialization tries again.
                    strBuffer = GlobalUtil.GetBackgroundAudioPath(strBuffer);
                    if (System.IO.File.Exists(strBuffer))
                    {                        
                        // The attribute is appended with the track value that GetTrackID leaves in
                        // strTrack.
                        GlobalUtil.GetTrackID(TypeOftrackID.BackgroundAudio, strBuffer, ref strTrack, ref nGenerationID, m_Doc);
                        XmlAttribute attr = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.backgroundAudioTrcakID.ToString(),
                                                    strTrack);
                        backgroundNode.Attributes.Append(attr);
                    }
                }
            }

            //
            // Cooke up click audio file
            //

            string   strClickAudio = null;

            // The click sound only serves as a fallback file for the focus and action sounds; this
            // method appends no attribute for it. When a click track id already exists,
            // strClickAudio stays null, so neither fallback applies.
            string strClickTrack = m_Adapter.GetElementAttribute(backgroundNode,
                                                            TagDefine.TagAttribute.buttonSoundTrcakID);
            if (strClickTrack == null)
            {
                strClickAudio = m_Adapter.GetElementAttribute(backgroundNode,
                                                            TagDefine.TagAttribute.buttonSound);

                // convert absolute path to actual path
                strClickAudio = GlobalUtil.GetButtonSoundPath(strClickAudio);
                if (!System.IO.File.Exists(strClickAudio))
                {
                    strClickAudio = null;
                }
            }

            strBuffer = m_Adapter.GetElementAttribute(backgroundNode,
                                                             TagDefine.TagAttribute.buttonSoundFocusTrcakID);
            // Example: there is no focus track id and no buttonSoundFocus attribute, but the click
            // file exists, so the focus track id is made from the click file. If buttonSoundFocus
            // is present but its file is missing, nothing is recorded, and the click file is not
            // used either.
            if (strBuffer == null)
            {
                strBuffer = m_Adapter.GetElementAttribute(backgroundNode,
                                                            TagDefine.TagAttribute.buttonSoundFocus);
                if (strBuffer != null)
                {
                    strBuffer = GlobalUtil.GetButtonSoundPath(strBuffer);
                    if (System.IO.File.Exists(strBuffer))
                    {
                        GlobalUtil.GetTrackID(TypeOftrackID.ButtonSoundFocus, strBuffer, ref strTrack, ref nGenerationID, m_Doc);
                        XmlAttribute attr = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.buttonSoundFocusTrcakID.ToString(),
                                                    strTrack);
                        backgroundNode.Attributes.Append(attr);
                        
                    }
                }
                else if (strClickAudio != null && System.IO.File.Exists(strClickAudio))
                {
                    GlobalUtil.GetTrackID(TypeOftrackID.ButtonSoundFocus, strClickAudio, ref strTrack, ref nGenerationID, m_Doc);

                    XmlAttribute attr = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.buttonSoundFocusTrcakID.ToString(),
                                                strTrack);
                    backgroundNode.Attributes.Append(attr);
                    
                }
            }

            strBuffer = m_Adapter.GetElementAttribute(backgroundNode,
                                                             TagDefine.TagAttribute.buttonSoundActionTrcakID);
            // The action sound follows the same order as the focus sound. The early returns after
            // appending only end the method, because this is its last step.
            if (strBuffer == null)
            {
                strBuffer = m_Adapter.GetElementAttribute(backgroundNode,
                                                            TagDefine.TagAttribute.buttonSoundAction);
                if (strBuffer != null)
                {
                    strBuffer = GlobalUtil.GetButtonSoundPath(strBuffer);
                    if (System.IO.File.Exists(strBuffer))
                    {
                        GlobalUtil.GetTrackID(TypeOftrackID.ButtonSoundAction, strBuffer, ref strTrack, ref nGenerationID, m_Doc);
                        XmlAttribute attr = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.buttonSoundActionTrcakID.ToString(),
                                                    strTrack);
                        backgroundNode.Attributes.Append(attr);
                        return;
                    }
                }
                else if (strClickAudio != null && System.IO.File.Exists(strClickAudio))
                {
                    GlobalUtil.GetTrackID(TypeOftrackID.ButtonSoundAction, strClickAudio, ref strTrack, ref nGenerationID, m_Doc);
                    XmlAttribute attr = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.buttonSoundActionTrcakID.ToString(),
                                                strTrack);
                    backgroundNode.Attributes.Append(attr);
                    return;
                }
            }

        }

        /// <summary>
        /// Convert button images of template nodes to trackid based images
        /// </summary>
        private void ConvertToTrackID()
        {
            // The XPath selects every element in the document namespace whose type attribute
            // equals the TEMPLATE node type. For each one, its SCENE-typed descendants are then
            // selected.
            XmlNodeList templateList = m_Doc.SelectNodes("descendant::" + AppDocument.s_NameSpace + ":*[@"
                                                         + TagDefine.TagAttribute.type + "='"
                                                         + TagDefine.TagNodeType.TEMPLATE + "']");
            XmlAttribute attr;
            XmlNodeList objectList;

            foreach (XmlNode templateNode in templateList)
            {
                attr = null;
                objectList = m_Doc.SelectNodes(templateNode, "descendant::" + AppDocument.s_NameSpace + ":*[@"
                                               + TagDefine.TagAttribute.type + "='"
                                               + TagDefine.TagNodeType.SCENE + "']");

                // Only the first SCENE descendant of each template is converted. That descendant
                // must exist, and it must carry imageFrame and imageHighlight attributes whenever
                // the matching track id attributes are absent.
                attr = objectList[0].Attributes[TagDefine.TagAttribute.imageFrameTrcakID.ToString()];
                if (attr == null)
                {
                    string strTrack = "";
                    UInt64 nGenerationID = 0;

                    attr = objectList[0].Attributes[TagDefine.TagAttribute.imageFrame.ToString()];
                    // A failed conversion leaves the node unchanged, so the next InitTemplate
                    // tries the same frame image again.
                    if (GlobalUtil.GetTrackID(TypeOftrackID.ImageFrame, attr.Value, ref strTrack, ref nGenerationID, m_Doc))
                    {
                        XmlAttribute trackAttr = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.imageFrameTrcakID.ToString(),
                                                                          strTrack);
                        objectList[0].Attributes.Append(trackAttr);
                    }
                }

                // The highlight image goes through the same check-then-convert step as the frame
                // image, with its own track id attribute and its own track type.
                attr = objectList[0].Attributes[TagDefine.TagAttribute.imageHighlightTrcakID.ToString()];
                if (attr == null)
                {
                    string strTrack = "";
                    UInt64 nGenerationID = 0;

                    attr = objectList[0].Attributes[TagDefine.TagAttribute.imageHighlight.ToString()];
                    if (GlobalUtil.GetTrackID(TypeOftrackID.ImageHightlight, attr.Value, ref strTrack, ref nGenerationID, m_Doc))
                    {
                        XmlAttribute trackAttr = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.imageHighlightTrcakID.ToString(),
                                                                          strTrack);
                        objectList[0].Attributes.Append(trackAttr);
                    }
                }
            }
        }

        /// <summary>
        /// Convert document point to view point
        /// </summary>
        /// <param name="pt">Document point</param>
        /// <returns>View point</returns>
        public Point DocToView(Point pt)
        {
            // Scales by the ratio of rendered view size to document size on each axis. Example: a
            // 1920 by 1080 document shown at 960 by 540 gives 0.5 on both axes, so (100, 200) maps
            // to (50, 100). Before layout RenderSize is 0 by 0, so every point maps to the origin;
            // a zero document dimension gives an infinite or NaN coordinate.
            Size docSize = m_Adapter.GetDocumentSize();
            double ratioX = m_View.RenderSize.Width / docSize.Width;
            double ratioY = m_View.RenderSize.Height / docSize.Height;

            return new Point(pt.X * ratioX, pt.Y * ratioY);
        }

        /// <summary>
        /// Convert document rectangle to view rectangle
        /// </summary>
        /// <param name="rc">Document rectangle</param>
        /// <returns>View rectangle</returns>
        public Rect DocToView(Rect rc)
        {
            // Position and size scale by the same per-axis ratios as the point overload. Under a
            // ratio of 0.5, a rectangle at (40, 60) of size 200 by 100 becomes (20, 30) of size
            // 100 by 50.
            Size docSize = m_Adapter.GetDocumentSize();
            double ratioX = m_View.RenderSize.Width / docSize.Width;
            double ratioY = m_View.RenderSize.Height / docSize.Height;

            return new Rect(rc.X * ratioX, rc.Y * ratioY, rc.Width * ratioX, rc.Height * ratioY);
        }

        /// <summary>
        /// Get ratio between view size and document size
        /// </summary>
        /// <returns>Horizontal and vertical ratio</returns>
        public Point GetDocViewRation()
        {
            // Returns the ratios that DocToView multiplies by, as the X and Y of a Point. Example:
            // a 1280 by 720 view of a 1920 by 1080 document gives about 0.667 on both axes.
            Size docSize = m_Adapter.GetDocumentSize();
            Point ratio = new Point();

            ratio.X = m_View.RenderSize.Width / docSize.Width;
            ratio.Y = m_View.RenderSize.Height / docSize.Height;

            return ratio;
        }

        /// <summary>
        /// Get ratio between given view size and document size
        /// </summary>
        /// <param name="ViewSize">View size</param>
        /// <returns>Horizontal and vertical ratio</returns>
        public Point GetDocViewRation(Size ViewSize)
        {
            // Same ratios, but measured against a size the caller supplies instead of the view's
            // rendered size, so it works before the view has been laid out.
            Size docSize = m_Adapter.GetDocumentSize();

            return new Point(ViewSize.Width / docSize.Width, ViewSize.Height / docSize.Height);
        }

        /// <summary>
        /// Create UI element for XML node
        /// </summary>
        /// <param name="Node">XML node</param>
        /// <returns>UI element or null</returns>
        public FrameworkElement CreateElement(XmlNode Node)
        {
            // Picks a builder by the node's exact element name. Names that match no case return
            // null, and CreateLayer and CreateScrollContainer2 skip such children. Node must not
            // be null, because its Name is read at once.
            if (Node.Name == TagDefine.TagNode.decoration.ToString())
            {
                return CreateDecoration(Node);
            }

            if (Node.Name == TagDefine.TagNode.graphicbutton.ToString())
            {
                return CreateSceneButton(Node);
            }

            if (Node.Name == TagDefine.TagNode.text.ToString())
            {
                return CreateText(Node);
            }

            if (Node.Name == TagDefine.TagNode.gridcontainer.ToString())
            {
                return CreateGrid(Node);
            }

            // Both scroll container element names are built by the same method.
            if (Node.Name == TagDefine.TagNode.scrollcontainer3.ToString())
            {
                return CreateScrollContainer2(Node);
            }

            if (Node.Name == TagDefine.TagNode.scrollcontainer2.ToString())
            {
                return CreateScrollContainer2(Node);
            }

            if (Node.Name == TagDefine.TagNode.graphictext.ToString())
            {
                return CreateGraphicText(Node);
            }

            // Scene text nodes use the plain text builder.
            if (Node.Name == TagDefine.TagNode.scenetext.ToString())
            {
                return CreateText(Node);
            }

            // Icon nodes use the decoration builder.
            if (Node.Name == TagDefine.TagNode.icon.ToString())
            {
                return CreateDecoration(Node);
            }

            return null;
        }

        /// <summary>
        /// Create Decoration UI element
        /// </summary>
        /// <param name="Node">XML Node related to the UI element</param>
        /// <returns>Instance of UI element</returns>
        protected DecorationElement CreateDecoration(XmlNode Node)
        {
            DecorationElement ele = null;

            // The image source is chosen first, from a file or from a track buffer. Then the
            // properties shared by all decorations are applied.
            Rect    rect = m_Adapter.GetElementRect(Node);

            string  strBuffer = null;

            // A node that already has a track id uses its image file if that file exists, and
            // otherwise draws the track buffer. A node without a track id is converted first in
            // the else branch.
            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.trackID);
            if (strBuffer != null)
            {
                //
                // For Trackid based image, it should be the trackbuffer generation id
                //
                string strImageFile = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.image);

                // An existing file is preferred over the track buffer even when a track id is
                // stored. The file is also passed to SetBackgroundImage.
                if (System.IO.File.Exists(strImageFile))
                {
                    ele = ElementFactory.CreateDecoration(rect, strImageFile);
                    ele.SetBackgroundImage(strImageFile);
                }
                else
                {
                    //
                    // Seems it is based on Trackid based imagebuffer description
                    //

                    string     GenerationIDString = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.startFrame);
                    UInt64     nGenerationID = 0;
                    IntPtr     pCurFrameValue = IntPtr.Zero;
        
                    // startFrame, when present, selects the buffer generation and must parse as an
                    // unsigned 64-bit integer, or ulong.Parse throws. Without it, generation 0 is
                    // requested.
                    if (GenerationIDString != null)
                    {
                        nGenerationID = ulong.Parse(GenerationIDString);

                    }

                    // The buffer is requested at the element's own width and height, in Bgra32.
                    BitmapSource BufferImg = GlobalUtil.GetTrackBuffer(ref pCurFrameValue, null, ref strBuffer,
                                                 new Rect(0, 0, rect.Width, rect.Height), nGenerationID, 
                                                 PixelFormats.Bgra32, m_Doc);
                    ele = ElementFactory.CreateDecoration(rect, BufferImg);
                }

            }
            else
            {
                //
                // Has no TrackImage buffer tag.
                //

                strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.image);

                //
                // Filling the trackid here. Please make sure the right GenerationID is used.
                //
                
                string   TrackBuffer = "";
                UInt64   nGenerationID = 0;

                // Converts the image path to a track id. On success the id is appended to the
                // node, so the next build of this node takes the track id branch above.
                if (GlobalUtil.GetTrackID(TypeOftrackID.Decoration, 
                                             strBuffer, ref TrackBuffer, ref nGenerationID, m_Doc))
                {
                    XmlAttribute attr = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.trackID.ToString(),
                                                TrackBuffer);
                    Node.Attributes.Append(attr);

                    // Even right after conversion, an existing file is drawn directly. The new
                    // track buffer is used only when the file is gone.
                    if (System.IO.File.Exists(strBuffer))
                    {

                        ele = ElementFactory.CreateDecoration(rect, strBuffer);
                        ele.SetBackgroundImage(strBuffer);
                    }
                    else
                    {
                        IntPtr    pCurFrameValue = IntPtr.Zero;

                        BitmapSource BufferImg = GlobalUtil.GetTrackBuffer(ref pCurFrameValue, null, ref TrackBuffer,
                                                     new Rect(0, 0, rect.Width, rect.Height), nGenerationID,
                                                     PixelFormats.Bgra32, m_Doc);
                        ele = ElementFactory.CreateDecoration(rect, BufferImg);
                    }

                }
                else
                {
                    // Conversion failed, so the element is built from the stored image path,
                    // whether or not that file exists.
                    ele = ElementFactory.CreateDecoration(rect, strBuffer);
                    ele.SetBackgroundImage(strBuffer);
                }
            }

            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.id);
            ele.id = strBuffer;

            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.angle);
            double angle = System.Convert.ToDouble(strBuffer);
            ele.Angle = angle;

            // A drop shadow is installed before binding because BindDecorationData attaches shadow
            // bindings only to a DropShadowEffect already present on the element.
            ele.Effect = new DropShadowEffect();
            // do binding
            ele.SetDocNode(Node);
            // SetDocNode and the id come before binding because the binding XPath uses ele.id.
            // Position, size and angle are set after binding, so when bindings are active these
            // assignments go through bound properties.
            BindDecorationData(ref ele, m_Doc.GetDOMTree());

            ele.SetPosition(rect.X, rect.Y);
            ele.SetSize(rect.Width, rect.Height);
            ele.SetAngle(angle);

            // enable defaults to true when absent. A value that is present must parse as a
            // boolean.
            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.enable);
            if (strBuffer != null)
            {
                ele.IsEnabled = bool.Parse(strBuffer);
            }
            else
            {
                ele.IsEnabled = true;
            }

            // Only an explicit false hides the element. Hidden keeps its layout space, unlike
            // Collapsed.
            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.visibility);
            if (strBuffer != null && !bool.Parse(strBuffer))
            {
                ele.Visibility = Visibility.Hidden;
            }
            else
            {
                ele.Visibility = Visibility.Visible;
            }

            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.userDefined);
            // Deletability is assigned only outside design mode, and only the exact string true
            // allows deletion. In design mode m_canDel keeps whatever value it already had.
            if (m_designMode == false)
            {
                if (strBuffer != null && strBuffer == "true")
                {
                    ele.m_canDel = true;
                }
                else
                {
                    ele.m_canDel = false;
                }
            }

            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.shadowColor);
            if (strBuffer != null)
            {
                DropShadowEffect Shadow =  ele.Effect as DropShadowEffect;
                if (Shadow == null)
                {
                    Shadow = new DropShadowEffect();
                    ele.Effect = Shadow;
                }
                Shadow.Color = GlobalUtil.TransferColor(strBuffer);
            }
            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.shadowDir);
            if (strBuffer != null)
            {
                DropShadowEffect Shadow = ele.Effect as DropShadowEffect;
                if (Shadow == null)
                {
                    Shadow = new DropShadowEffect();
                    ele.Effect = Shadow;
                }
                Shadow.Direction = int.Parse(strBuffer);
            }
            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.shadowDepth);
            if (strBuffer != null)
            {
                DropShadowEffect Shadow = ele.Effect as DropShadowEffect;
                if (Shadow == null)
                {
                    Shadow = new DropShadowEffect();
                    ele.Effect = Shadow;
                }
                Shadow.ShadowDepth = int.Parse(strBuffer);
            }
            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.shadowBlurR);
            if (strBuffer != null)
            {
                DropShadowEffect Shadow = ele.Effect as DropShadowEffect;
                if (Shadow == null)
                {
                    Shadow = new DropShadowEffect();
                    ele.Effect = Shadow;
                }
                Shadow.BlurRadius = int.Parse(strBuffer);
            }

            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.shadowOpacity);
            if (strBuffer != null)
            {
                DropShadowEffect Shadow = ele.Effect as DropShadowEffect;
                if (Shadow == null)
                {
                    Shadow = new DropShadowEffect();
                    ele.Effect = Shadow;
                }
                Shadow.Opacity = System.Convert.ToDouble(strBuffer);
            }

            return ele;
        }

        /// <summary>
        /// create scene button
        /// </summary>
        /// <param name="Node">XML node</param>
        /// <returns>scene instance</returns>
        protected SceneContainer CreateSceneButton(XmlNode Node)
        {
            // Three images are resolved: frame, highlight and body. Each ends up either as a file
            // path or as a track id string, and all three go to ElementFactory. Then the same
            // shared properties as in the other builders are applied.
            Rect  rect;
            string strBuffer = null;
            string strfilenameBackground = null; 
            string strfilenameHighlight = null; 

            strBuffer = m_Adapter.GetElementAttribute(Node,
                                                TagDefine.TagAttribute.imageFrame);
            string strTrack;
            UInt64 nGenerationID;

            if (strBuffer != null && strBuffer != "")
            {

                strfilenameBackground = strBuffer ;
            }
            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.imageFrameTrcakID);

            // With a stored frame track id, the path is kept if its file exists and otherwise
            // replaced by the id. File.Exists on a null path is false, so a node with only a track
            // id passes the id.
            if (strBuffer != null)
            {
                if (!System.IO.File.Exists(strfilenameBackground))    
                {
                    strfilenameBackground = strBuffer;
                }
            }
            else if (strfilenameBackground != null && strfilenameBackground != "")
            {
                strTrack = "";
                nGenerationID = 0;
                // Without a stored id, a non-empty path is converted. On success the id is
                // appended, and the path is swapped for the id only when the file is missing.
                // Example: imageFrame names a deleted file and conversion succeeds, so the track
                // id string reaches the factory as the frame.
                if (GlobalUtil.GetTrackID(TypeOftrackID.ImageFrame, strfilenameBackground, ref strTrack, ref nGenerationID, m_Doc))
                {
                    if (!System.IO.File.Exists(strfilenameBackground))
                    {
                        strfilenameBackground = strTrack;
                    }
                    XmlAttribute attr = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.imageFrameTrcakID.ToString(),
                        strTrack);
                    Node.Attributes.Append(attr);
                }

            }


            strBuffer = m_Adapter.GetElementAttribute(Node,
                                                TagDefine.TagAttribute.imageHighlight);
            if (strBuffer != null && strBuffer != "")
            {
                
                strfilenameHighlight = strBuffer;
            }

            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.imageHighlightTrcakID);

            // The highlight image follows the frame rule step for step, using its own attributes
            // and track type.
            if (strBuffer != null)
            {
                
                if (!System.IO.File.Exists(strfilenameHighlight))    
                {
                    strfilenameHighlight = strBuffer;
                }
            }
            else if (strfilenameHighlight != null && strfilenameHighlight != "")
            {
                strTrack = "";
                nGenerationID = 0;
                if (GlobalUtil.GetTrackID(TypeOftrackID.ImageHightlight ,
                    strfilenameHighlight , ref strTrack, ref nGenerationID, m_Doc))
                {


                    XmlAttribute attr = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.imageHighlightTrcakID.ToString(),
                                                                 strTrack);
                    Node.Attributes.Append(attr);
                    if (!System.IO.File.Exists(strfilenameHighlight))    
                    {
                        strfilenameHighlight = strTrack;
                    }
                }
            }
            
            // The element rectangle places the button. bodyRC, parsed with Rect.Parse, is the
            // inner body image area; in the trackID branch its size sets the size of the body
            // buffer.
            rect = m_Adapter.GetElementRect(Node);

            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.bodyRC);
            Rect rectImage = Rect.Parse(strBuffer);         

            SceneContainer ele = null;
            // check if it is trackid based image buffer
            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.trackID);

            // create the bitmap
            if (strBuffer != null)
            {
                // For Trackid based image, it should be the trackbuffer generation id
                nGenerationID = 0;
                // startFrame selects the buffer generation, as in CreateDecoration. It must parse
                // as an unsigned 64-bit integer when present.
                string strBuffer2 = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.startFrame);
                if (strBuffer2 != null)
                {
                    nGenerationID = ulong.Parse(strBuffer2);
                }

                IntPtr pCurFrameValue = IntPtr.Zero;
                BitmapSource BufferImg = GlobalUtil.GetTrackBuffer(ref pCurFrameValue, null,
                                             ref strBuffer, new Rect(0, 0, rectImage.Width, rectImage.Height),
                                             nGenerationID, PixelFormats.Bgra32, m_Doc);

                ele = ElementFactory.CreateSceneContainer(rect, strfilenameHighlight, strfilenameBackground, 
                                                          BufferImg, rectImage);
            }
            else
            {
                //
                // Has no TrackImage buffer tag.
                //

                string strImageFile = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.imageBody);

                // imageBody has its own track id attribute. Without one, the body path is
                // converted, and the id is appended only when conversion succeeds and the id is
                // not empty.
                string strBuffer2 = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.imageBodyTrcakID);
                if (strBuffer2 == null)
                {
                    string   Track = "";
                    nGenerationID = 0;
                    if (GlobalUtil.GetTrackID(TypeOftrackID.Button, 
                                                 strImageFile, ref Track, ref nGenerationID, m_Doc))
                    {
                        if (Track != "")
                        {
                            XmlAttribute attr = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.imageBodyTrcakID.ToString(),
                                                        Track);
                            Node.Attributes.Append(attr);

                            // The buffer is requested at the full element size here, unlike the
                            // trackID branch, which uses the size from bodyRC.
                            if (!System.IO.File.Exists(strImageFile))
                            {
                                IntPtr pCurFrameValue = IntPtr.Zero;

                                BitmapSource BufferImg = GlobalUtil.GetTrackBuffer(ref pCurFrameValue, strBuffer, ref Track,
                                                             new Rect(0, 0, rect.Width, rect.Height), nGenerationID,
                                                             PixelFormats.Bgra32, m_Doc);

                                ele = ElementFactory.CreateSceneContainer(rect, strfilenameHighlight, strfilenameBackground, 
                                                                          BufferImg, rectImage);
                            }
                            else // the old path still existed. return it. track can be easily done next time. improve the performance.
                            {
                                ele = ElementFactory.CreateSceneContainer(rect, strfilenameHighlight, strfilenameBackground, 
                                                                          strImageFile, rectImage);

                            }
                        }
                        else
                        {
                            // An empty id builds the button from the stored body path.
                            ele = ElementFactory.CreateSceneContainer(rect, strfilenameHighlight, strfilenameBackground, 
                                                                      strImageFile, rectImage);
                        }
                    }
                    else
                    {
                        ele = ElementFactory.CreateSceneContainer(rect, strfilenameHighlight, strfilenameBackground, 
                                                                  strImageFile, rectImage);
                    }
                }
                else
                {
                    // With a stored body id, the path wins when its file exists; otherwise the id
                    // string is passed in its place.
                    if (System.IO.File.Exists(strImageFile))
                    {
                        ele = ElementFactory.CreateSceneContainer(rect, strfilenameHighlight, strfilenameBackground, 
                                                                  strImageFile, rectImage);
                    }
                    else
                    {
                        ele = ElementFactory.CreateSceneContainer(rect, strfilenameHighlight, strfilenameBackground, 
                                                                  strBuffer2, rectImage);
                    }
                }

            }

            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.id);
            // The angle read next stays in strBuffer until SetAngle after binding, so both angle
            // assignments use the same value, which is 0 when the attribute is absent.
            ele.id = strBuffer;

            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.angle);
            ele.Angle = System.Convert.ToDouble(strBuffer);

            // As for decorations, the drop shadow must exist before BindSceneData so the shadow
            // bindings have something to attach to.
            ele.Effect = new DropShadowEffect();
            // do binding
            ele.SetDocNode(Node);
            BindSceneData(ref ele, m_Doc.GetDOMTree());

            ele.SetPosition(rect.X, rect.Y);
            ele.SetSize(rect.Width, rect.Height);
            ele.SetAngle(System.Convert.ToDouble(strBuffer));

            // enable and visibility use the same defaults as for decorations. Scene buttons get no
            // deletion flag from userDefined.
            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.enable);
            if (strBuffer != null)
            {
                ele.IsEnabled = bool.Parse(strBuffer);
            }
            else
            {
                ele.IsEnabled = true;
            }

            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.visibility);
            if (strBuffer != null && !bool.Parse(strBuffer))
            {
                ele.Visibility = Visibility.Hidden;
            }
            else
            {
                ele.Visibility = Visibility.Visible;
            }

            // Shadow overrides use the same parsing rules as in CreateDecoration.
            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.shadowColor);
            if (strBuffer != null)
            {
                DropShadowEffect Shadow = ele.Effect as DropShadowEffect;
                if (Shadow == null)
                {
                    Shadow = new DropShadowEffect();
                    ele.Effect = Shadow;
                }
                Shadow.Color = GlobalUtil.TransferColor(strBuffer);
            }
            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.shadowDir);
            if (strBuffer != null)
            {
                DropShadowEffect Shadow = ele.Effect as DropShadowEffect;
                if (Shadow == null)
                {
                    Shadow = new DropShadowEffect();
                    ele.Effect = Shadow;
                }
                Shadow.Direction = int.Parse(strBuffer);
            }
            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.shadowDepth);
            if (strBuffer != null)
            {
                DropShadowEffect Shadow = ele.Effect as DropShadowEffect;
                if (Shadow == null)
                {
                    Shadow = new DropShadowEffect();
                    ele.Effect = Shadow;
                }
                Shadow.ShadowDepth = int.Parse(strBuffer);
            }
            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.shadowBlurR);
            if (strBuffer != null)
            {
                DropShadowEffect Shadow = ele.Effect as DropShadowEffect;
                if (Shadow == null)
                {
                    Shadow = new DropShadowEffect();
                    ele.Effect = Shadow;
                }
                Shadow.BlurRadius = int.Parse(strBuffer);
            }

            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.shadowOpacity);
            if (strBuffer != null)
            {
                DropShadowEffect Shadow = ele.Effect as DropShadowEffect;
                if (Shadow == null)
                {
                    Shadow = new DropShadowEffect();
                    ele.Effect = Shadow;
                }
                Shadow.Opacity = System.Convert.ToDouble(strBuffer);
            }

            return ele;
        }

        /// <summary>
        /// Create text UI element
        /// </summary>
        /// <param name="Node">XML Node</param>
        /// <returns>instance</returns>
        protected TextElement CreateText(XmlNode Node)
        {
            // Content, font, size, colour and the three style flags are read first and handed to
            // the factory. Bold, italic and underline must be present, because bool.Parse throws
            // on null, while a missing size converts to 0.
            Rect   rcElement = m_Adapter.GetElementRect(Node);

            string str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.content);

            string strValue = str;

            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.font);
            string fontName = str;

            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.size);
            int fontSize = System.Convert.ToInt32(str);

            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.color);
            System.Windows.Media.Color fontColor;

            // TransferColor turns the colour attribute string into a WPF Color; GlobalUtil decides
            // which formats it accepts.
            fontColor = GlobalUtil.TransferColor(str);


            FontInfo ftInfo = new FontInfo();

            ftInfo.fontFaceName = fontName;
            ftInfo.fontSize = fontSize;
            ftInfo.textColor = fontColor; 

            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.bold);
            ftInfo.bBold = bool.Parse(str);

            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.italic);
            ftInfo.bItalic = bool.Parse(str);

            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.underline);
            ftInfo.bUnderline = bool.Parse(str);

            TextElement ele = ElementFactory.CreateText(rcElement, strValue, ftInfo);

            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.id);
            ele.id = str;

            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.angle);
            double angle = System.Convert.ToDouble(str);
            ele.Angle = angle;

            // The drop shadow is created before BindTextData, because shadow bindings only attach
            // to an existing DropShadowEffect.
            ele.Effect = new DropShadowEffect();

            // do binding
            ele.SetDocNode(Node);
            // Position, size, angle and text are applied after binding, so when bindings are
            // active the assignments go through the bound properties.
            BindTextData(ref ele, m_Doc.GetDOMTree());

            ele.SetPosition(rcElement.X, rcElement.Y);
            ele.SetSize(rcElement.Width, rcElement.Height);
            ele.Angle = angle;
            ele.Text = strValue;

            // left, centered right aligned. 
            // left align as default
            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.align);
            // Example: align set to center or right gives that alignment. left, a missing
            // attribute, or any other value leaves the element's default alignment.
            if (str != null
                && str != "left")
            {
                if ( str == "center")
                {
                    ele.TextAlign = System.Windows.TextAlignment.Center;
                }

                if ( str == "right")
                {
                    ele.TextAlign = System.Windows.TextAlignment.Right;
                }
            }


            // set enable and visible properties

            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.userDefined);
            // Same deletion rule as for decorations: only set outside design mode, and only the
            // exact string true allows deletion.
            if (m_designMode == false)
            {
                if (str != null && str == "true")
                {
                    ele.m_canDel = true;
                }
                else
                {
                    ele.m_canDel = false;
                }
            }

            // enable defaults to true, and only an explicit false in visibility hides the element.
            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.enable);
            if (str != null)
            {
                ele.IsEnabled = bool.Parse(str);
            }
            else
            {
                ele.IsEnabled = true;
            }

            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.visibility);
            if (str != null && !bool.Parse(str))
            {
                ele.Visibility = Visibility.Hidden;
            }
            else
            {
                ele.Visibility = Visibility.Visible;
            }

            // set shadow effect
            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.shadowColor);
            // Shadow overrides use the same integer and double parsing as the other builders.
            if (str != null)
            {
                DropShadowEffect Shadow = ele.Effect as DropShadowEffect;
                if (Shadow == null)
                {
                    Shadow = new DropShadowEffect();
                    ele.Effect = Shadow;
                }
                Shadow.Color = GlobalUtil.TransferColor(str);
            }
            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.shadowDir);
            if (str != null)
            {
                DropShadowEffect Shadow = ele.Effect as DropShadowEffect;
                if (Shadow == null)
                {
                    Shadow = new DropShadowEffect();
                    ele.Effect = Shadow;
                }
                Shadow.Direction = int.Parse(str);
            }
            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.shadowDepth);
            if (str != null)
            {
                DropShadowEffect Shadow = ele.Effect as DropShadowEffect;
                if (Shadow == null)
                {
                    Shadow = new DropShadowEffect();
                    ele.Effect = Shadow;
                }
                Shadow.ShadowDepth = int.Parse(str);
            }
            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.shadowBlurR);
            if (str != null)
            {
                DropShadowEffect Shadow = ele.Effect as DropShadowEffect;
                if (Shadow == null)
                {
                    Shadow = new DropShadowEffect();
                    ele.Effect = Shadow;
                }
                Shadow.BlurRadius = int.Parse(str);
            }

            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.shadowOpacity);
            if (str != null)
            {
                DropShadowEffect Shadow = ele.Effect as DropShadowEffect;
                if (Shadow == null)
                {
                    Shadow = new DropShadowEffect();
                    ele.Effect = Shadow;
                }
                Shadow.Opacity = System.Convert.ToDouble(str);
            }
            return ele;
        }

        /// <summary>
        /// Create Grid UI element
        /// </summary>
        /// <param name="Node">XML node</param>
        /// <returns>UI element</returns>
        protected GridContainer CreateGrid(XmlNode Node)
        {
            // Layout numbers default to one column, one row, and zero gaps and margins when their
            // attributes are absent. A value that is present must be an integer string, or
            // Convert.ToInt32 throws.
            Rect     rcElement;
            string   strBuffer = m_Adapter.GetElementAttribute(Node,
                                     TagDefine.TagAttribute.col);

            int col = 1;
            if (strBuffer != null)
            {
                col = System.Convert.ToInt32(strBuffer);
            }

            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.row);

            int row = 1;
            if (strBuffer != null)
            {
                row = System.Convert.ToInt32(strBuffer);
            }

            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.hGap);

            int hGap = 0;
            if (strBuffer != null)
            {
                hGap = System.Convert.ToInt32(strBuffer);
            }

            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.vGap);

            int vGap = 0;
            if (strBuffer != null)
            {
                vGap = System.Convert.ToInt32(strBuffer);
            }

            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.topMargin);

            int topMargin = 0;
            if (strBuffer != null)
            {
                topMargin = System.Convert.ToInt32(strBuffer);
            }

            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.bottomMargin);

            int bottomMargin = 0;
            if (strBuffer != null)
            {
                bottomMargin = System.Convert.ToInt32(strBuffer);
            }

            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.leftMargin);

            int leftMargin = 0;
            if (strBuffer != null)
            {
                leftMargin = System.Convert.ToInt32(strBuffer);
            }

            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.rightMargin);

            int rightMargin = 0;
            if (strBuffer != null)
            {
                rightMargin = System.Convert.ToInt32(strBuffer);
            }


            rcElement = m_Adapter.GetElementRect(Node);
            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.image);
            string background = strBuffer;

            // Without a stored track id, the background path is converted and the id is appended
            // on success. strTrack carries the id into the background choice further down.
            string strTrack = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.trackID);
            if (strTrack == null)
            {
                UInt64    nGenerationID = 0;
                if (GlobalUtil.GetTrackID(TypeOftrackID.Decoration, background, ref strTrack, ref nGenerationID, m_Doc))
                {
                    XmlAttribute trackAttr = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.trackID.ToString(),
                                                strTrack);
                    Node.Attributes.Append(trackAttr);
                }
                
            }

            // The factory receives this template together with every parsed layout value and the
            // raw background path.
            GridContainer ele = ElementFactory.CreateGrid(this, rcElement, col, row, hGap, vGap, topMargin,
                                                          bottomMargin, leftMargin, rightMargin, background);

            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.id);
            ele.id = strBuffer;

            // do binding
            ele.SetDocNode(Node);
            // Binding follows SetDocNode and the id, because its XPath is built from ele.id.
            BindGridData(ref ele, m_Doc.GetDOMTree());

            ele.SetPosition(rcElement.X, rcElement.Y);
            ele.Width = rcElement.Width;
            ele.Height = rcElement.Height;

            // The layout values are assigned to the element again after binding, so when bindings
            // are active they go through the bound properties.
            ele.Col = col;
            ele.Row = row;
            ele.HGap = hGap;
            ele.VGap = vGap;
            ele.TopMargin = topMargin;
            ele.BottomMargin = bottomMargin;
            ele.LeftMargin = leftMargin;
            ele.RightMargin = rightMargin;

            // An existing background file is used directly. Otherwise the track id, if there is
            // one, serves as the background source; with neither, BackgroundFile is left unset.
            if (System.IO.File.Exists(background))
            {
                ele.BackgroundFile = background;
            }
            else if (strTrack != null)
            {
                ele.BackgroundFile = strTrack;
            }

            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.enable);
            if (strBuffer != null)
            {
                ele.IsEnabled = bool.Parse(strBuffer);
            }
            else
            {
                ele.IsEnabled = true;
            }

            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.visibility);
            if (strBuffer != null && !bool.Parse(strBuffer))
            {
                ele.Visibility = Visibility.Hidden;
            }
            else
            {
                ele.Visibility = Visibility.Visible;
            }
            
            // Children are gridholder scenes or graphictext index labels. Any other element name
            // is ignored.
            XmlNodeList NodeList = m_Doc.GetChildNodes(Node);
            XmlAttribute attr = null;

            SceneTemplate template = null;
            GraphicTextElement graphicText = null;
            int nIndex = 0;

            // remove all old containers
            ele.ClearScene();

            foreach (XmlNode ChildNode in NodeList)
            {
                /// If it is template node, create it only in design mode.
                /// 

                if (m_Doc.GetAttribute(ChildNode, TagDefine.TagAttribute.type.ToString()) == "TEMPLATE" && (m_designMode == false))
                {
                    // Outside design mode, children whose type is the literal string TEMPLATE are
                    // skipped before any element is built for them.
                    continue;
                }

                if (ChildNode.Name == TagDefine.TagNode.gridholder.ToString())
                {
                    // A gridholder typed TEMPLATE becomes the grid's scene template. Any other
                    // gridholder must carry an integer index attribute, which places it among the
                    // edit scenes.
                    template = CreateGridScene(ChildNode);
                    attr = ChildNode.Attributes[TagDefine.TagAttribute.type.ToString()];

                    if(attr!=null && attr.Value == TagDefine.TagNodeType.TEMPLATE.ToString())
                    {
                        ele.SetSceneTemplate(template);
                    }   
                    else
                    {
                        nIndex = int.Parse(
                                 ChildNode.Attributes[TagDefine.TagAttribute.index.ToString()].Value);
                        ele.AddEditScene(nIndex,template);
                    }

                }
                else if (ChildNode.Name == TagDefine.TagNode.graphictext.ToString())
                {
                    // Graphic text children must also carry an integer index attribute, which
                    // places the label among the edit indexes.
                    graphicText = CreateGraphicText(ChildNode);

                    nIndex = int.Parse(
                             ChildNode.Attributes[TagDefine.TagAttribute.index.ToString()].Value);
                    ele.AddEditIndex(nIndex,graphicText);
                }
            }

            // The scenes are only collected above; this puts them into the grid's cells.
            ele.ShowScene(true);

            return ele;
        }

        /// <summary>
        /// create scenetemplate element
        /// </summary>
        /// <param name="node">XML Node</param>
        /// <returns>scene template</returns>
        protected SceneTemplate CreateGridScene(XmlNode node)
        {
            if (node.Name != TagDefine.TagNode.gridholder.ToString())
            {
                return null;
            }

            XmlNode attr = null;
            // Each child's type attribute picks the template slot it fills. Children without a
            // type, or with a type not listed here, are ignored, and a later child of the same
            // type replaces an earlier one.
            SceneTemplate template = new SceneTemplate();
            XmlNodeList children = m_Doc.GetChildNodes(node);
            foreach (XmlNode childnode in children)
            {
                attr = childnode.Attributes[TagDefine.TagAttribute.type.ToString()];
                if (attr != null)
                {
                    // object
                    if (attr.Value == TagDefine.TagValue.SCENE.ToString())
                    {
                        // The as cast leaves a slot null when CreateElement returns null or an
                        // element of another class, for example a SCENE-typed node that is built
                        // as text.
                        template.m_Scene = CreateElement(childnode) as SceneContainer;
                    }

                    // title text 
                    else if (attr.Value == TagDefine.TagValue.TEXT.ToString())
                    {
                        template.m_Text = CreateElement(childnode) as TextElement;
                    }

                    // title decoration
                    else if (attr.Value == TagDefine.TagValue.TITLE_DECORATION.ToString())
                    {
                        template.m_TitleDecoration = CreateElement(childnode) as DecorationElement;
                    }
                    // title number
                    else if (attr.Value == TagDefine.TagValue.TITLE_NUMBER.ToString())
                    {
                        template.m_TitleNumber = CreateElement(childnode) as GraphicTextElement;
                    }
                    // photo decoration
                    else if (attr.Value == TagDefine.TagValue.PHOTO_DECORATION.ToString())
                    {
                        template.m_PhotoDecoration = CreateElement(childnode) as DecorationElement;
                    }
                    // photo number
                    else if (attr.Value == TagDefine.TagValue.PHOTO_NUMBER.ToString())
                    {
                        template.m_PhotoNumber = CreateElement(childnode) as GraphicTextElement;
                    }
                    // content number
                    else if (attr.Value == TagDefine.TagValue.NUMBER.ToString())
                    {
                        template.m_Index = CreateElement(childnode) as GraphicTextElement;
                    }

                }
            }


            return template;
        }
        /// <summary>
        /// create scrollcontainer which render all scenetemplate in scrollcontainer2 node
        /// </summary>
        /// <param name="Node">XML node</param>
        /// <returns>scroollcontainer element</returns>
        protected ScrollContainer CreateScrollContainer2(XmlNode Node)
        {
            // The container is filled from two kinds of children. Each entry under a scrollinfo
            // child becomes one SceneTemplate list item, and graphicbutton children directly under
            // the container are added as plain child elements.
            Rect rect = m_Adapter.GetElementRect(Node);
            ScrollContainer ele = ElementFactory.CreateScrollContainer(this, rect);

            XmlNodeList categorynodelist = m_Doc.GetChildNodes(Node);
            FrameworkElement childEle = null;
            SceneTemplate template = null;
            System.Xml.XmlNodeList subnodelist = null;
            string typeValue = "";
            foreach (XmlNode node in categorynodelist)
            {
                /// go through all scrollcategory nodes
                /// 
                if (node.Name == TagDefine.TagNode.scrollinfo.ToString())
                {
                    subnodelist = m_Doc.GetChildNodes(node);
                    /// go through all object nodes
                    /// 
                    foreach (XmlNode scenenode in subnodelist)
                    {
                        ///Do not create scene template if Disabled,or removed.
                        ///The temp node must be the last child of scene container node
                        ///
                        if (m_Doc.GetAttribute(scenenode.FirstChild, TagDefine.TagAttribute.visibility.ToString()) == "False" && m_designMode==false)
                        {
                            // break leaves only the inner loop. Outside design mode, the first
                            // entry whose first child is marked False ends that scrollinfo: its
                            // later entries are not built, but later scrollinfo nodes still are.
                            break;
                        }
                        // Each entry gets a new template. Its slots are filled by element class
                        // for scenes and plain text, and by type attribute for the rest.
                        template = new SceneTemplate();
                        XmlNodeList nodelist = m_Doc.GetChildNodes(scenenode);
                        /// render all children nodes to template
                        ///
                        foreach (XmlNode childnode in nodelist)
                        {
                            childEle = null;
                            typeValue = "";
                            childEle = CreateElement(childnode);
                            if (childEle != null)
                            {
                                /// check type of node
                                /// 
                                if (childEle is SceneContainer)
                                {
                                    template.m_Scene = childEle as SceneContainer;
                                }
                                else if (childEle is TextElement && !(childEle is GraphicTextElement))
                                {
                                    template.m_Text = childEle as TextElement;
                                }
                                else
                                {
                                    // Here the type attribute decides the slot. Unlisted types,
                                    // such as a NUMBER index, are dropped, whereas CreateGridScene
                                    // keeps NUMBER as the template index.
                                    typeValue = m_Doc.GetAttribute(childnode, TagDefine.TagAttribute.type.ToString());
                                    if (TagDefine.TagValue.TITLE_DECORATION.ToString() == typeValue)
                                    {
                                        template.m_TitleDecoration = childEle as DecorationElement;
                                    }
                                    else if (TagDefine.TagValue.TITLE_NUMBER.ToString() == typeValue)
                                    {
                                        template.m_TitleNumber = childEle as GraphicTextElement;
                                    }
                                    else if (TagDefine.TagValue.PHOTO_DECORATION.ToString() == typeValue)
                                    {
                                        template.m_PhotoDecoration = childEle as DecorationElement;
                                    }
                                    else if (TagDefine.TagValue.PHOTO_NUMBER.ToString() == typeValue)
                                    {
                                        template.m_PhotoNumber = childEle as GraphicTextElement;
                                    }
                                }
                            }
                        }
                        // An entry with neither a scene nor a text is discarded. Decorations and
                        // numbers on their own do not make a list item.
                        if (template.m_Scene != null || template.m_Text != null)
                        {
                            ele.AddScrollInfo(template);
                        }
                        else
                        {
                            template = null;
                        }
                    }
                }
                // A graphicbutton directly under the container is not a list item; it goes into
                // Children as a plain element.
                if (node.Name == TagDefine.TagNode.graphicbutton.ToString())
                {
                    childEle = CreateElement(node);
                    if (childEle != null)
                    {
                        ele.Children.Add(childEle);
                    }
                }
            }

            // do binding
            string strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.id);
            ele.id = strBuffer;
            ele.SetDocNode(Node);

            // Binding follows the id and node assignment because its XPath uses ele.id. Position
            // and size are applied after it.
            BindScrollData(ref ele, m_Doc.GetDOMTree());

            ele.SetPosition(rect.X, rect.Y);
            ele.SetSize(rect.Width, rect.Height);

            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.enable);
            if (strBuffer != null)
            {
                ele.IsEnabled = bool.Parse(strBuffer);
            }
            else
            {
                ele.IsEnabled = true;
            }

            strBuffer = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.visibility);
            if (strBuffer != null && !bool.Parse(strBuffer))
            {
                ele.Visibility = Visibility.Hidden;
            }
            else
            {
                ele.Visibility = Visibility.Visible;
            }

            strBuffer = m_Adapter.GetElementAttribute(Node,
                                   TagDefine.TagAttribute.image);
            // The image attribute is assigned as given, without the file or track id checks used
            // for grids, and may be null.
            ele.BackgroundFile = strBuffer;

            return ele;
        }
        /// <summary>
        /// create graphic text
        /// </summary>
        /// <param name="Node">XML node</param>
        /// <returns>graphicText element</returns>
        protected GraphicTextElement CreateGraphicText(XmlNode Node)
        {
            // Font settings are read as in CreateText: bold, italic and underline are required,
            // and a missing size becomes 0.
            Rect   rcElement = m_Adapter.GetElementRect(Node);
            string str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.font);
            string fontName = str;

            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.size);
            int fontSize = System.Convert.ToInt32(str);

            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.color);

            System.Windows.Media.Color fontColor = GlobalUtil.TransferColor(str);

            FontInfo ftInfo = new FontInfo();

            ftInfo.fontFaceName = fontName;
            ftInfo.fontSize = fontSize;
            ftInfo.textColor = fontColor; 

            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.bold);
            ftInfo.bBold = bool.Parse(str);

            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.italic);
            ftInfo.bItalic = bool.Parse(str);

            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.underline);
            ftInfo.bUnderline = bool.Parse(str);

            GraphicTextElement ele = ElementFactory.CreateGraphicText(rcElement, ftInfo);

            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.id);
            ele.id = str;

            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.angle);
            double angle = System.Convert.ToDouble(str);

            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.type);
            // The node's type attribute doubles as the display format, and it is applied after
            // binding.
            string format= str;

            // The drop shadow is created before BindGraphicTextData so shadow bindings can attach.
            ele.Effect = new DropShadowEffect();

            ele.SetDocNode(Node);
            BindGraphicTextData(ref ele, m_Doc.GetDOMTree());
            ele.TextFormat = format;

            ele.SetPosition(rcElement.X, rcElement.Y);
            ele.SetSize(rcElement.Width, rcElement.Height);
            ele.SetFontInfo(ftInfo);

            ele.SetAngle(angle);

            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.enable);
            if (str != null)
            {
                ele.IsEnabled = bool.Parse(str);
            }
            else
            {
                ele.IsEnabled = true;
            }

            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.visibility);
            if (str != null && !bool.Parse(str))
            {
                ele.Visibility = Visibility.Hidden;
            }
            else
            {
                ele.Visibility = Visibility.Visible;
            }

            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.shadowColor);
            if (str != null)
            {
                DropShadowEffect Shadow = ele.Effect as DropShadowEffect;
                if (Shadow == null)
                {
                    Shadow = new DropShadowEffect();
                    ele.Effect = Shadow;
                }
                Shadow.Color = GlobalUtil.TransferColor(str);
            }
            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.shadowDir);
            if (str != null)
            {
                DropShadowEffect Shadow = ele.Effect as DropShadowEffect;
                if (Shadow == null)
                {
                    Shadow = new DropShadowEffect();
                    ele.Effect = Shadow;
                }
                Shadow.Direction = int.Parse(str);
            }
            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.shadowDepth);
            if (str != null)
            {
                DropShadowEffect Shadow = ele.Effect as DropShadowEffect;
                if (Shadow == null)
                {
                    Shadow = new DropShadowEffect();
                    ele.Effect = Shadow;
                }
                Shadow.ShadowDepth = int.Parse(str);
            }
            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.shadowBlurR);
            if (str != null)
            {
                DropShadowEffect Shadow = ele.Effect as DropShadowEffect;
                if (Shadow == null)
                {
                    Shadow = new DropShadowEffect();
                    ele.Effect = Shadow;
                }
                Shadow.BlurRadius = int.Parse(str);
            }

            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.shadowOpacity);
            if (str != null)
            {
                DropShadowEffect Shadow = ele.Effect as DropShadowEffect;
                if (Shadow == null)
                {
                    Shadow = new DropShadowEffect();
                    ele.Effect = Shadow;
                }
                Shadow.Opacity = System.Convert.ToDouble(str);
            }
            // Content is optional; without it the element keeps whatever text the factory gave it.
            str = m_Adapter.GetElementAttribute(Node, TagDefine.TagAttribute.content);
            if (str != null)
            {
                ele.SetText(str);
            }

            // ResetTextSize runs last, after font, text, size and format are all in place.
            ele.ResetTextSize();

            return ele;
        }

        /// <summary>
        /// Create UI layer. called from CreateTemplateView
        /// </summary>
        /// <param name="Container">Container XML node for layer</param>
        /// <returns>UI Layer</returns>
        protected UILayer CreateLayer(XmlNode container)
        {
            // A missing container, such as an absent layer type or edit page, gives a null layer.
            if (container == null)
            {
                return null;
            }

            // Add background layer
            UILayer ele = new UILayer(this);          
            
            // The UIProxy statics are pointed at this template, the new layer and the document.
            // Each CreateLayer call overwrites them, so after a call they describe the layer that
            // call built.
            UIProxy.m_Template = this;
            UIProxy.m_layer = ele;
            UIProxy.m_doc = m_Doc;
            // The document's dirty flag is reset at the start of each layer build.
            m_Doc.SetDirty(false);

            string  strID = m_Adapter.GetElementAttribute(container, TagDefine.TagAttribute.id);
            ele.id = strID;
            ele.SetDocNode(container);

            // Binding uses ele.id, so the id and node are assigned first.
            BindLayerData(ref ele, m_Doc.GetDOMTree());

            Rect rect = new Rect();
            string strBuffer = m_Adapter.GetElementAttribute(container, 
                                                             TagDefine.TagAttribute.x);
            // x, y, width and height are read as integers; a missing one becomes 0 through
            // Convert.ToInt32.
            rect.X = (double)(System.Convert.ToInt32(strBuffer));

            strBuffer = m_Adapter.GetElementAttribute(container, 
                                                      TagDefine.TagAttribute.y);
            rect.Y = (double)(System.Convert.ToInt32(strBuffer));

            strBuffer = m_Adapter.GetElementAttribute(container, 
                                                      TagDefine.TagAttribute.width);
            rect.Width = (double)(System.Convert.ToInt32(strBuffer));

            strBuffer = m_Adapter.GetElementAttribute(container, 
                                                      TagDefine.TagAttribute.height);
            rect.Height = (double)(System.Convert.ToInt32(strBuffer));

            ele.SetPosition(rect.X, rect.Y);
            ele.SetSize(rect.Width, rect.Height);

            // A transparent brush at opacity 0 draws nothing but is still a non-null background.
            // In WPF such a brush, unlike null, keeps an element hit-testable across its whole
            // area.
            SolidColorBrush backgroundBrush = new SolidColorBrush(Colors.Transparent);
            backgroundBrush.Opacity = 0.0;

            ele.Background = backgroundBrush;

            XmlNodeList NodeList = m_Doc.GetChildNodes(container);
            FrameworkElement childEle = null;

            // Children are built from last to first, so the last child in the XML is the first one
            // handed to AddUIElement. Nodes that CreateElement does not recognise are skipped.
            for (int nIndex = NodeList.Count - 1; nIndex >= 0; nIndex--)
            {
                XmlNode ChildNode = NodeList[nIndex];   
                childEle = CreateElement(ChildNode);
                if (childEle != null)
                {
                    ele.AddUIElement(childEle);
                }
            }

            return ele; 


        }

        /// <summary>
        /// Localize text
        /// </summary>
        protected void LocalizeText()
        {
            // Each of the five layer containers is walked recursively. A layer the document lacks
            // comes back null and is ignored by FindTextForRelpace.
            XmlNode Container = null;

            // year layer
            Container = m_Adapter.GetContainer(CalendarAdapter.LayerType.YEAR);
            FindTextForRelpace(Container);

            // month layer
            Container = m_Adapter.GetContainer(CalendarAdapter.LayerType.MONTH);
            FindTextForRelpace(Container);

            // day layer
            Container = m_Adapter.GetContainer(CalendarAdapter.LayerType.DAY);
            FindTextForRelpace(Container);

            // content layer
            Container = m_Adapter.GetContainer(CalendarAdapter.LayerType.CONTENT);
            FindTextForRelpace(Container);


            // chapter layer
            Container = m_Adapter.GetContainer(CalendarAdapter.LayerType.CHAPTER);
            FindTextForRelpace(Container);
        }

        private void SetResizeFlag(XmlNode node)
        {
            XmlAttribute attr = null;

            attr = node.Attributes[TagDefine.TagAttribute.needResize.ToString()];
            if (attr == null)
            {
                attr =
                    m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.needResize.ToString(), "true");
                node.Attributes.Append(attr);
            }
            attr.Value = "true";

            node.Attributes.Remove(attr);

        }

        private void ResizeText(XmlNode node)
        {
            // Measures the node's text by laying out a TextBox in a borderless, invisible, fully
            // transparent window. The measured size is then written back to the node's width and
            // height attributes.
            Window wndRender = new Window();

            wndRender.Title = "RenderWindow";
            wndRender.WindowStyle = WindowStyle.None;
            wndRender.BorderThickness = new Thickness(0);
            wndRender.AllowsTransparency = true;
            wndRender.Opacity = 0;
            wndRender.Visibility = Visibility.Hidden;
            wndRender.ShowInTaskbar = false;

            // The TextBox sits on a Canvas, which gives its children no size limit, so the box
            // sizes to its content and the 1920 by 1080 window only hosts the layout.
            wndRender.Width = 1920;
            wndRender.Height = 1080;

            Canvas MainCanvas = new Canvas();
            wndRender.Content = MainCanvas;
            // Show is needed so UpdateLayout can measure and arrange the TextBox. Opacity 0 keeps
            // the shown window invisible, and it is left out of the taskbar.
            wndRender.Show();
            TextBox  tb1 = new TextBox();
            XmlAttribute Attr = null;

            Attr = node.Attributes[TagDefine.TagAttribute.content.ToString()];
            if (Attr != null)
            {
                tb1.Text = Attr.Value;
            }

            Attr = node.Attributes[TagDefine.TagAttribute.size.ToString()];
            if (Attr != null)
            {
                // size must be an integer string when present; font is used as a family name.
                tb1.FontSize = (double)int.Parse(Attr.Value);
            }

            Attr = node.Attributes[TagDefine.TagAttribute.font.ToString()];
            if (Attr != null)
            {
                tb1.FontFamily = new FontFamily(Attr.Value);
            }

            MainCanvas.Children.Add(tb1);

            // Layout has to run before GetRectFromCharacterIndex returns real positions.
            wndRender.UpdateLayout();

            // Character rectangles are scanned from index 0 through Text.Length, the position
            // after the last character, using trailing edges. The largest X and Y found mark how
            // far the text reaches.
            Rect   charRect = tb1.GetRectFromCharacterIndex(0, true);
            double maxX = charRect.X;
            double maxY = charRect.Y;

            for (int i = 0; i <= tb1.Text.Length; i++)
            {
                Rect curRect = tb1.GetRectFromCharacterIndex(i, true);

                if (curRect.X > maxX)
                {
                    maxX = curRect.X;
                }

                if (curRect.Y > maxY)
                {
                    maxY = curRect.Y;
                }
            }

            // Width is the furthest trailing-edge X. Height runs from the top of the first line to
            // the bottom of the lowest one. Example: a single line whose first rectangle is at Y =
            // 3 with height 24 gives 3 - 3 + 24 = 24.
            tb1.Width = maxX;
            tb1.Height = maxY - charRect.Y + charRect.Height;

            Attr = node.Attributes[TagDefine.TagAttribute.width.ToString()];
            if (Attr != null)
            {
                // Values are truncated to integers and written only to attributes the node already
                // has.
                Attr.Value = ((int)tb1.Width).ToString();
            }

            Attr = node.Attributes[TagDefine.TagAttribute.height.ToString()];
            if (Attr != null)
            {
                Attr.Value = ((int)tb1.Height).ToString();
            }

            // The temporary window is closed once the sizes are written.
            wndRender.Close();
        }

        private void FindTextForRelpace(XmlNode node)
        {
            XmlAttribute attr = null;

            // A layer container may be absent from the document.
            if (node == null)
            {
                return;
            }

            // text element
            if (node.Name == TagDefine.TagNode.text.ToString())
            {
                // Plain text nodes are resized only when LocalizeText actually changed them, so
                // nodes marked as already localized keep their stored size.
                if (LocalizeText(node))
                {
                    ResizeText(node);
                }
            }
            // graphictext element
            else if (node.Name == TagDefine.TagNode.graphictext.ToString())
            {
                // Graphic text nodes are flagged first. Only those typed DATE are then localized
                // and resized, and every graphic text node must carry a type attribute.
                SetResizeFlag(node);

                attr = node.Attributes[TagDefine.TagAttribute.type.ToString()];
                if (attr.Value == TagDefine.TagNodeType.DATE.ToString())
                {
                    if (LocalizeText(node))
                    {
                        ResizeText(node);
                    }
                }
            }

            // Recursion reaches every descendant. ChildNodes also yields non-element nodes; they
            // match neither name and only lead into their own, usually empty, children.
            foreach (XmlNode ChildNode in node.ChildNodes)
            {
                FindTextForRelpace(ChildNode);
            }
        }

        protected bool LocalizeText(XmlNode node)
        {
            XmlAttribute attr = null;

            // A node without an id has no localization key and is left unchanged.
            attr = node.Attributes[TagDefine.TagAttribute.id.ToString()];
            if (attr == null)
            {
                return false;
            }

            // The id is the lookup key into the localization strings; a null result means there is
            // no entry for it.
            XmlNode textNode = m_Doc.LoadLocalizationStr(attr.Value);

            if (textNode == null)
            {
                return false;
            }

            // The localized marker is checked after the lookup. A node already marked true is not
            // changed again, so repeated initialization neither copies the strings again nor
            // resizes again.
            attr = node.Attributes[TagDefine.TagAttribute.localized.ToString()];
            if (attr != null && attr.Value == "true")
            {
                return false;
            }

            XmlAttribute nodeAttr = null;

            // Only content, font and size are copied, each only when both the localization entry
            // and the node have that attribute. No attribute is added to the node here except the
            // marker.
            attr = textNode.Attributes[TagDefine.TagAttribute.content.ToString()];
            if (attr != null)
            {
                nodeAttr = node.Attributes[TagDefine.TagAttribute.content.ToString()];

                if (nodeAttr != null)
                {
                    nodeAttr.Value = attr.Value;
                }
               
            }

            attr = textNode.Attributes[TagDefine.TagAttribute.font.ToString()];
            if (attr != null)
            {
                nodeAttr = node.Attributes[TagDefine.TagAttribute.font.ToString()];

                if (nodeAttr != null)
                {
                    nodeAttr.Value = attr.Value;
                }
            }

            attr = textNode.Attributes[TagDefine.TagAttribute.size.ToString()];
            if (attr != null)
            {
                nodeAttr = node.Attributes[TagDefine.TagAttribute.size.ToString()];

                if (nodeAttr != null)
                {
                    nodeAttr.Value = attr.Value;
                }
            }

            // The marker is appended last. True is returned whenever the node passed the checks,
            // even if none of the three attributes existed to copy.
            attr = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.localized.ToString(), "true");
            node.Attributes.Append(attr);

            return true;
        }

        public void ClearAllBinding(List<UILayer> LayerList)
        {
            // Nothing was bound while m_bBinding is false, so there is nothing to clear.
            if (m_bBinding == false)
            {
                return;
            }

            IUIElement ele;

            // Only each layer itself is cleared here, and null entries are skipped.
            // ClearElementsBinding is the recursive form that also descends into container
            // children.
            foreach (UILayer item in LayerList)
            {
                ele = item;
                if (ele != null)
                {
                    ele.ClearAllBindings();
                }
            }
        }

        protected void ClearElementsBinding(UIElement ele)
        {
            // Any IUIElement is cleared and any UIContainerBase is descended into, so an element
            // that is both has its own bindings cleared and its whole subtree visited.
            IUIElement iEle = ele as IUIElement;

            if (iEle != null)
            {
                iEle.ClearAllBindings();
            }

            UIContainerBase container = ele as UIContainerBase;

            if (container != null)
            {
                foreach (UIElement item in container.Children)
                {
                    ClearElementsBinding(item);
                }
            }
        }

        protected bool BindLayerData(ref UILayer ele, System.Xml.XmlDataDocument doc)
        {
            if (m_bBinding == false)
            {
                return true;
            }

            // One XmlDataProvider over the whole DOM, given the document's namespace manager,
            // resolves the prefixed XPath expressions below.
            XmlDataProvider binder = new XmlDataProvider();

            binder.Document = doc;
            binder.XmlNamespaceManager = m_Doc.GetNamespaceManager();

            Binding bindingLayer = null;

            //
            // Binding Layer
            //


            // should have minimum and maximum value as well
            bindingLayer = new Binding();
            // OneWayToSource writes the layer's BackgroundFile value into the container's image
            // attribute. This binding never reads the attribute into the property.
            bindingLayer.Mode = BindingMode.OneWayToSource;
            bindingLayer.Source = binder;
            bindingLayer.XPath = AppDocument.s_NameSpace + ":container[@id='" + ele.id + "']/@image";

            ele.SetBinding(UILayer.BackgroundFileProperty, bindingLayer);


            return true;
        }

        protected bool BindDecorationData(ref DecorationElement ele, System.Xml.XmlDataDocument doc)
        {
            if (m_bBinding == false)
            {
                return true;
            }

            // Decorations get geometry, angle, image and shadow bindings, each writing from the
            // element to the node found by its id.
            XmlDataProvider binder = new XmlDataProvider();

            binder.Document = doc;
            binder.XmlNamespaceManager = m_Doc.GetNamespaceManager();

            Binding binding = null;

            //
            // Binding Decoration of x, y, width, height
            //

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            // DoubleIntegerConverter sits between the double Canvas values and the integer
            // attributes. Position and size use it; angle and image paths do not.
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":decoration[@id='" + ele.id + "']/@x";

            ele.SetBinding(Canvas.LeftProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":decoration[@id='" + ele.id + "']/@y";

            ele.SetBinding(Canvas.TopProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":decoration[@id='" + ele.id + "']/@width";

            ele.SetBinding(Canvas.WidthProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":decoration[@id='" + ele.id + "']/@height";

            ele.SetBinding(Canvas.HeightProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":decoration[@id='" + ele.id + "']/@angle";

            ele.SetBinding(UIContainerBase.AngleProperty, binding);

            //
            // Binding decoration attributes
            //

            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":decoration[@id='" + ele.id + "']/@image";

            ele.SetBinding(DecorationElement.BackgroundFileProperty, binding);
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":" + TagDefine.TagNode.decoration
                            + "[@" + TagDefine.TagAttribute.id + "='" + ele.id + "']" + "/@"
                            + TagDefine.TagAttribute.shadowColor;
            // Shadow bindings are placed on the DropShadowEffect itself through BindingOperations,
            // because an Effect has no SetBinding method. They are skipped when the element's
            // effect is not a drop shadow.
            DropShadowEffect Shadow = ele.Effect as DropShadowEffect;
            if (Shadow != null)
            {
                BindingOperations.SetBinding(Shadow, DropShadowEffect.ColorProperty, binding);
            }
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":" + TagDefine.TagNode.decoration
                            + "[@" + TagDefine.TagAttribute.id + "='" + ele.id + "']" + "/@"
                            + TagDefine.TagAttribute.shadowDir;

            if (Shadow != null)
            {
                BindingOperations.SetBinding(Shadow, DropShadowEffect.DirectionProperty, binding);
            }
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":" + TagDefine.TagNode.decoration
                            + "[@" + TagDefine.TagAttribute.id + "='" + ele.id + "']" + "/@"
                            + TagDefine.TagAttribute.shadowDepth;

            if (Shadow != null)
            {
                BindingOperations.SetBinding(Shadow, DropShadowEffect.ShadowDepthProperty, binding);
            }
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":" + TagDefine.TagNode.decoration
                            + "[@" + TagDefine.TagAttribute.id + "='" + ele.id + "']" + "/@"
                            + TagDefine.TagAttribute.shadowBlurR;

            if (Shadow != null)
            {
                BindingOperations.SetBinding(Shadow, DropShadowEffect.BlurRadiusProperty, binding);
            }
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":" + TagDefine.TagNode.decoration
                            + "[@" + TagDefine.TagAttribute.id + "='" + ele.id + "']" + "/@"
                            + TagDefine.TagAttribute.shadowOpacity;

            if (Shadow != null)
            {
                BindingOperations.SetBinding(Shadow, DropShadowEffect.OpacityProperty, binding);
            }


            return true;
        }

        protected bool BindSceneData(ref SceneContainer ele, System.Xml.XmlDataDocument doc)
        {
            if (m_bBinding == false)
            {
                return true;
            }

            // Same pattern as for decorations, matched against graphicbutton nodes, plus bindings
            // for the frame, body and highlight image paths.
            XmlDataProvider binder = new XmlDataProvider();

            binder.Document = doc;
            binder.XmlNamespaceManager = m_Doc.GetNamespaceManager();

            Binding binding = null;

            //
            // Binding Decoration of x, y, width, height
            //

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":graphicbutton[@id='" + ele.id + "']/@x";

            ele.SetBinding(Canvas.LeftProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":graphicbutton[@id='" + ele.id + "']/@y";

            ele.SetBinding(Canvas.TopProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":graphicbutton[@id='" + ele.id + "']/@width";

            ele.SetBinding(Canvas.WidthProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":graphicbutton[@id='" + ele.id + "']/@height";

            ele.SetBinding(Canvas.HeightProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":graphicbutton[@id='" + ele.id + "']/@angle";

            ele.SetBinding(UIContainerBase.AngleProperty, binding);

            //
            // Binding text attributes
            //

            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":graphicbutton[@id='" + ele.id + "']/@imageFrame";

            // The three image properties write back to the attributes CreateSceneButton read them
            // from, so changing an image in the element updates the stored path.
            ele.SetBinding(SceneContainer.FrameFileProperty, binding);

            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":graphicbutton[@id='" + ele.id + "']/@imageBody";

            ele.SetBinding(SceneContainer.BodyFileProperty, binding);

            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":graphicbutton[@id='" + ele.id + "']/@imageHighlight";

            ele.SetBinding(SceneContainer.HighlightFileProperty, binding);

            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":" + TagDefine.TagNode.graphicbutton
                            + "[@" + TagDefine.TagAttribute.id + "='" + ele.id + "']" + "/@"
                            + TagDefine.TagAttribute.shadowColor;
            // As for decorations, the five shadow bindings go onto the effect and apply only when
            // it is a DropShadowEffect.
            DropShadowEffect Shadow = ele.Effect as DropShadowEffect;
            if (Shadow != null)
            {
                BindingOperations.SetBinding(Shadow, DropShadowEffect.ColorProperty, binding);
            }

            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":" + TagDefine.TagNode.graphicbutton
                            + "[@" + TagDefine.TagAttribute.id + "='" + ele.id + "']" + "/@"
                            + TagDefine.TagAttribute.shadowDir;
            if (Shadow != null)
            {
                BindingOperations.SetBinding(Shadow, DropShadowEffect.DirectionProperty, binding);
            }
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":" + TagDefine.TagNode.graphicbutton
                            + "[@" + TagDefine.TagAttribute.id + "='" + ele.id + "']" + "/@"
                            + TagDefine.TagAttribute.shadowDepth;
            if (Shadow != null)
            {
                BindingOperations.SetBinding(Shadow, DropShadowEffect.ShadowDepthProperty, binding);
            }
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":" + TagDefine.TagNode.graphicbutton
                            + "[@" + TagDefine.TagAttribute.id + "='" + ele.id + "']" + "/@"
                            + TagDefine.TagAttribute.shadowBlurR;
            if (Shadow != null)
            {
                BindingOperations.SetBinding(Shadow, DropShadowEffect.BlurRadiusProperty, binding);
            }
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":" + TagDefine.TagNode.graphicbutton
                            + "[@" + TagDefine.TagAttribute.id + "='" + ele.id + "']" + "/@"
                            + TagDefine.TagAttribute.shadowOpacity;
            if (Shadow != null)
            {
                BindingOperations.SetBinding(Shadow, DropShadowEffect.OpacityProperty, binding);
            }


            return true;
        }

        protected bool BindTextData(ref TextElement ele, System.Xml.XmlDataDocument doc)
        {
            if (m_bBinding == false)
            {
                return true;
            }

            // Text nodes additionally bind content, font, size, colour and the three style flags.
            // Of these, only size goes through the integer converter.
            XmlDataProvider binder = new XmlDataProvider();

            binder.Document = doc;
            binder.XmlNamespaceManager = m_Doc.GetNamespaceManager();

            Binding binding = null;

            //
            // Binding text of x, y, width, height
            //

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":text[@id='" + ele.id + "']/@x";

            ele.SetBinding(Canvas.LeftProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":text[@id='" + ele.id + "']/@y";

            ele.SetBinding(Canvas.TopProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":text[@id='" + ele.id + "']/@width";

            ele.SetBinding(Canvas.WidthProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":text[@id='" + ele.id + "']/@height";

            ele.SetBinding(Canvas.HeightProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":text[@id='" + ele.id + "']/@angle";

            ele.SetBinding(UIContainerBase.AngleProperty, binding);

            //
            // Binding text attributes
            //

            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":text[@id='" + ele.id + "']/@content";

            // Content, font and style flags flow from the element into the text node's attributes.
            // This is the same set that LocalizeText and ResizeText edit directly in the XML.
            ele.SetBinding(TextElement.TextProperty, binding);

            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":text[@id='" + ele.id + "']/@font";

            ele.SetBinding(TextElement.FontFamilyProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":text[@id='" + ele.id + "']/@size";

            ele.SetBinding(TextElement.FontSizeProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":text[@id='" + ele.id + "']/@color";

            ele.SetBinding(TextElement.ForegroundProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":text[@id='" + ele.id + "']/@bold";

            ele.SetBinding(TextElement.IsBoldProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":text[@id='" + ele.id + "']/@underline";

            ele.SetBinding(TextElement.IsUnderlineProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":text[@id='" + ele.id + "']/@italic";

            ele.SetBinding(TextElement.IsItalicProperty, binding);

            // shadow
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":" + TagDefine.TagNode.text
                            + "[@" + TagDefine.TagAttribute.id + "='" + ele.id + "']" + "/@"
                            + TagDefine.TagAttribute.shadowColor;

            // Shadow bindings on text follow the decoration pattern and are skipped without a drop
            // shadow.
            DropShadowEffect Shadow = ele.Effect as DropShadowEffect;
            if (Shadow != null)
            {
                BindingOperations.SetBinding(Shadow, DropShadowEffect.ColorProperty, binding);
            }
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":" + TagDefine.TagNode.text
                            + "[@" + TagDefine.TagAttribute.id + "='" + ele.id + "']" + "/@"
                            + TagDefine.TagAttribute.shadowDir;
            if (Shadow != null)
            {
                BindingOperations.SetBinding(Shadow, DropShadowEffect.DirectionProperty, binding);
            }
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":" + TagDefine.TagNode.text
                            + "[@" + TagDefine.TagAttribute.id + "='" + ele.id + "']" + "/@"
                            + TagDefine.TagAttribute.shadowDepth;
            if (Shadow != null)
            {
                BindingOperations.SetBinding(Shadow, DropShadowEffect.ShadowDepthProperty, binding);
            }
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":" + TagDefine.TagNode.text
                            + "[@" + TagDefine.TagAttribute.id + "='" + ele.id + "']" + "/@"
                            + TagDefine.TagAttribute.shadowBlurR;
            if (Shadow != null)
            {
                BindingOperations.SetBinding(Shadow, DropShadowEffect.BlurRadiusProperty, binding);
            }
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":" + TagDefine.TagNode.text
                            + "[@" + TagDefine.TagAttribute.id + "='" + ele.id + "']" + "/@"
                            + TagDefine.TagAttribute.shadowOpacity;
            if (Shadow != null)
            {
                BindingOperations.SetBinding(Shadow, DropShadowEffect.OpacityProperty, binding);
            }


            return true;
        }

        protected bool BindGridData(ref GridContainer ele, System.Xml.XmlDataDocument doc)
        {
            if (m_bBinding == false)
            {
                return true;
            }

            // Grid bindings cover geometry and every layout number read by CreateGrid, each one
            // through the integer converter.
            XmlDataProvider binder = new XmlDataProvider();

            binder.Document = doc;
            binder.XmlNamespaceManager = m_Doc.GetNamespaceManager();

            Binding binding = null;

            //
            // Binding Decoration of x, y, width, height
            //

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":gridlayout[@id='" + ele.id + "']/@x";

            ele.SetBinding(Canvas.LeftProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":gridlayout[@id='" + ele.id + "']/@y";

            ele.SetBinding(Canvas.TopProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":gridlayout[@id='" + ele.id + "']/@width";

            ele.SetBinding(Canvas.WidthProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":gridlayout[@id='" + ele.id + "']/@height";

            ele.SetBinding(Canvas.HeightProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":gridlayout[@id='" + ele.id + "']/@col";

            // Columns, rows, gaps and margins each bind to the attribute of the same name that
            // CreateGrid parsed.
            ele.SetBinding(GridContainer.ColProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":gridlayout[@id='" + ele.id + "']/@row";

            ele.SetBinding(GridContainer.RowProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":gridlayout[@id='" + ele.id + "']/@hGap";

            ele.SetBinding(GridContainer.HGapProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":gridlayout[@id='" + ele.id + "']/@vGap";

            ele.SetBinding(GridContainer.VGapProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":gridlayout[@id='" + ele.id + "']/@topMargin";

            ele.SetBinding(GridContainer.TopMarginProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":gridlayout[@id='" + ele.id + "']/@bottomMargin";

            ele.SetBinding(GridContainer.BottomMarginProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":gridlayout[@id='" + ele.id + "']/@leftMargin";

            ele.SetBinding(GridContainer.LeftMarginProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":gridlayout[@id='" + ele.id + "']/@rightMargin";

            ele.SetBinding(GridContainer.RightMarginProperty, binding);

            //
            // Binding decoration attributes
            //

            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":decoration[@id='" + ele.id + "']/@image";

            ele.SetBinding(DecorationElement.BackgroundFileProperty, binding);

            return true;
        }

        protected bool BindScrollData(ref ScrollContainer ele, System.Xml.XmlDataDocument doc)
        {
            if (m_bBinding == false)
            {
                return true;
            }

            // Scroll containers bind only geometry and the background image.
            XmlDataProvider binder = new XmlDataProvider();

            binder.Document = doc;
            binder.XmlNamespaceManager = m_Doc.GetNamespaceManager();

            Binding binding = null;

            //
            // Binding Decoration of x, y, width, height
            //

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":scrollcontainer2[@id='" + ele.id + "']/@x";

            ele.SetBinding(Canvas.LeftProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":scrollcontainer2[@id='" + ele.id + "']/@y";

            ele.SetBinding(Canvas.TopProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":scrollcontainer2[@id='" + ele.id + "']/@width";

            ele.SetBinding(Canvas.WidthProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":scrollcontainer2[@id='" + ele.id + "']/@height";

            ele.SetBinding(Canvas.HeightProperty, binding);

            //
            // Binding decoration attributes
            //

            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":scrollcontainer2[@id='" + ele.id + "']/@image";

            ele.SetBinding(UIContainerBase.BackgroundFileProperty, binding);

            return true;
        }

        protected bool BindGraphicTextData(ref GraphicTextElement ele, System.Xml.XmlDataDocument doc)
        {
            if (m_bBinding == false)
            {
                return true;
            }

            // Graphic text binds geometry, format, angle, the font attributes and the shadow.
            XmlDataProvider binder = new XmlDataProvider();

            binder.Document = doc;
            binder.XmlNamespaceManager = m_Doc.GetNamespaceManager();

            Binding binding = null;

            //
            // Binding graphictext of x, y, width, height
            //

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":graphictext[@id='" + ele.id + "']/@x";

            ele.SetBinding(Canvas.LeftProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":graphictext[@id='" + ele.id + "']/@y";

            ele.SetBinding(Canvas.TopProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":graphictext[@id='" + ele.id + "']/@width";

            ele.SetBinding(Canvas.WidthProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":graphictext[@id='" + ele.id + "']/@height";

            ele.SetBinding(Canvas.HeightProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":graphictext[@id='" + ele.id + "']/@format";

            // TextFormat is bound to the format attribute, while CreateGraphicText sets it from
            // the type attribute.
            ele.SetBinding(GraphicTextElement.TextFormatProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":graphictext[@id='" + ele.id + "']/@angle";

            ele.SetBinding(UIContainerBase.AngleProperty, binding);

            //
            // Binding text attributes
            //

            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":graphictext[@id='" + ele.id + "']/@font";

            ele.SetBinding(TextElement.FontFamilyProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Converter = new DoubleIntegerConverter();
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":graphictext[@id='" + ele.id + "']/@size";

            ele.SetBinding(TextElement.FontSizeProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":graphictext[@id='" + ele.id + "']/@color";

            ele.SetBinding(TextElement.ForegroundProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":graphictext[@id='" + ele.id + "']/@bold";

            ele.SetBinding(TextElement.IsBoldProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":graphictext[@id='" + ele.id + "']/@underline";

            ele.SetBinding(TextElement.IsUnderlineProperty, binding);

            // should have minimum and maximum value as well
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":graphictext[@id='" + ele.id + "']/@italic";

            ele.SetBinding(TextElement.IsItalicProperty, binding);

            // shadow
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":" + TagDefine.TagNode.graphictext
                            + "[@" + TagDefine.TagAttribute.id + "='" + ele.id + "']" + "/@"
                            + TagDefine.TagAttribute.shadowColor;

            // Shadow bindings again attach only when the effect is a DropShadowEffect, which
            // CreateGraphicText installs before calling here.
            DropShadowEffect Shadow = ele.Effect as DropShadowEffect;
            if (Shadow != null)
            {
                BindingOperations.SetBinding(Shadow, DropShadowEffect.ColorProperty, binding);
            }
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":" + TagDefine.TagNode.graphictext
                            + "[@" + TagDefine.TagAttribute.id + "='" + ele.id + "']" + "/@"
                            + TagDefine.TagAttribute.shadowDir;
            if (Shadow != null)
            {
                BindingOperations.SetBinding(Shadow, DropShadowEffect.DirectionProperty, binding);
            }
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":" + TagDefine.TagNode.graphictext
                            + "[@" + TagDefine.TagAttribute.id + "='" + ele.id + "']" + "/@"
                            + TagDefine.TagAttribute.shadowDepth;
            if (Shadow != null)
            {
                BindingOperations.SetBinding(Shadow, DropShadowEffect.ShadowDepthProperty, binding);
            }
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":" + TagDefine.TagNode.graphictext
                            + "[@" + TagDefine.TagAttribute.id + "='" + ele.id + "']" + "/@"
                            + TagDefine.TagAttribute.shadowBlurR;
            if (Shadow != null)
            {
                BindingOperations.SetBinding(Shadow, DropShadowEffect.BlurRadiusProperty, binding);
            }
            binding = new Binding();
            binding.Mode = BindingMode.OneWayToSource;
            binding.Source = binder;
            binding.XPath = AppDocument.s_NameSpace + ":" + TagDefine.TagNode.graphictext
                            + "[@" + TagDefine.TagAttribute.id + "='" + ele.id + "']" + "/@"
                            + TagDefine.TagAttribute.shadowOpacity;
            if (Shadow != null)
            {
                BindingOperations.SetBinding(Shadow, DropShadowEffect.OpacityProperty, binding);
            }

            return true;
        }

    }
}
