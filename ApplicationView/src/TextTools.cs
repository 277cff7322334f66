/*
 * Drives a text formatting toolbar that is loaded by reflection from ResourcesLibrary.dll, which
 * sits next to this assembly, and binds it to a single active TextElement. InitTextTools creates
 * and configures the toolbar once for each parent canvas and subscribes to its change events.
 * SetAttribute pushes the active text's font, style, colour and alignment into the toolbar. Each
 * change handler reads the new value back through a reflected getter, applies it to the active
 * text, and marks the document dirty once the container has been initialised. MoveToolBar adds the
 * toolbar to the parent canvas the first time it is called and keeps it inside the scaled canvas
 * area. Every toolbar member is looked up by name at runtime, so renaming a member in the library
 * breaks these calls only when they run.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ApplicationDoc;
using System.Windows.Media;
using System.IO;
using System.Windows.Media.Effects;
using System.Reflection;

namespace ApplicationView
{
    public static class TextTools
    {
        /// <summary>
        /// The toolbar instance, created through reflection. It stays null until InitTextTools
        /// succeeds, and most methods do nothing while it is null.
        /// </summary>
        private static object m_TextTools = null;
        /// <summary>
        /// The reflected toolbar type. It is looked up on the first successful initialisation and
        /// kept from then on.
        /// </summary>
        private static Type m_typeofTextTools = null;
        private static Canvas m_parentCanvas = null;
        /// <summary>
        /// The text element that toolbar changes are applied to. It is set only by SetAttribute.
        /// </summary>
        private static TextElement m_activeText = null;
        /// <summary>
        /// The show states last sent to EnableControl for the alignment controls and the size
        /// control. InitTextTools resets both to true, and the setters skip calls that would not
        /// change anything.
        /// </summary>
        private static bool bShowAlign = true;
        private static bool bShowSize = true;
        /// <summary>
        /// The ResourcesLibrary assembly. SetShowAlign and SetShowSize use it to look up the
        /// TextControl_ID type.
        /// </summary>
        private static Assembly asm;
        /// <summary>
        /// Records the last value passed to ShowToolBar while a toolbar and an active text exist.
        /// </summary>
        public static bool m_bShow = false;
        /// <summary>
        /// Integer alignment codes sent to and read from the toolbar's TextAlign property.
        /// </summary>
        public enum TitleTextAlign : int
        {
            TTA_hLeft_vTop = 0,
            TTA_Center = 1,
            TTA_hRight_vBottom = 2
        }
        /// <summary>
        /// Returns true at once when a toolbar already exists for the same canvas. For a different
        /// canvas, the old toolbar's handlers are removed and the toolbar is dropped before a new
        /// one is built. Any exception during loading or configuration is swallowed and the method
        /// returns false.
        /// </summary>
        public static bool InitTextTools(Canvas parentCanvas)
        {
            if (m_TextTools != null)
            {
                if (m_parentCanvas == parentCanvas)
                    return true;
                else
                {
                    RemoveHandler();
                    m_TextTools = null;
                    GC.Collect();
                }
            }
            
            try
            {
                object textool = null;
                asm = Assembly.GetExecutingAssembly();

                asm = Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(asm.Location), "ResourcesLibrary.dll"));
                if (asm == null)
                    return false;

                if (m_typeofTextTools == null)
                    m_typeofTextTools = asm.GetType("ResourcesLibrary.TextTools");

                // Both the toolbar and its settings object are created through their parameterless
                // constructors.
                System.Reflection.ConstructorInfo ctorInfo = m_typeofTextTools.GetConstructor(new Type[] { });
                textool = ctorInfo.Invoke(null);

                Type TextToolInitSettingType = asm.GetType("ResourcesLibrary.uvFltTlbarInitSettings");

                System.Reflection.ConstructorInfo InitSettingInitInfo = TextToolInitSettingType.GetConstructor(new Type[] { });
                object InitSetting = InitSettingInitInfo.Invoke(null);
                System.Reflection.FieldInfo FontSizeAlignShowInfo = TextToolInitSettingType.GetField("nSupportedAttrFlag");
                object FontSizeAlignShow = FontSizeAlignShowInfo.GetValue(InitSetting);

                Type TextSupportType = asm.GetType("ResourcesLibrary.TextSupportAttr");
                System.Reflection.FieldInfo FontChangeBitInfo = TextSupportType.GetField("TSA_FontSizeGrowShrink");
                object FontChangeBit = FontChangeBitInfo.GetValue(null);

                // The supported-attribute flags are edited as an int mask: the grow/shrink font
                // size bit is cleared and the text alignment bit is set before the mask is written
                // back.
                int nFontSizeAlignShow = (int)FontSizeAlignShow;
                int nFontChangeBit = (int)FontChangeBit;
                System.Reflection.FieldInfo AlignBitInfo = TextSupportType.GetField("TSA_TextAlign");
                object AlignBit = AlignBitInfo.GetValue(null);
                int nAlignBit = (int)AlignBit;

                nFontSizeAlignShow &= ~nFontChangeBit;
                nFontSizeAlignShow |= nAlignBit;

                FontSizeAlignShow = nFontSizeAlignShow;
                FontSizeAlignShowInfo.SetValue(InitSetting, FontSizeAlignShow);

                System.Reflection.FieldInfo MaxFontSizeInfo = TextToolInitSettingType.GetField("nMaxFontSize");
                // The font size range offered by the toolbar is limited to 8 through 200.
                object MaxFontSize = 200;
                MaxFontSizeInfo.SetValue(InitSetting, MaxFontSize);

                System.Reflection.FieldInfo MinFontSizeInfo = TextToolInitSettingType.GetField("nMinFontSize");
                object MinFontSize = 8;
                MinFontSizeInfo.SetValue(InitSetting, MinFontSize);

                object[] args = { InitSetting };
                m_typeofTextTools.GetMethod("InitializeControls").Invoke(textool, args);

                // A null canvas keeps the previously stored parent canvas.
                if (parentCanvas != null)
                {
                    m_parentCanvas = parentCanvas;
                }

                m_TextTools = textool;
                // Handlers are attached only after initialisation has succeeded, so a failed
                // attempt leaves no subscriptions behind.
                bShowSize = bShowAlign = true;
                AddHandler();
                return true;

            }
            catch (Exception err)
            {
                err.ToString();
            }
            return false;
        }

        /// <summary>
        /// Does nothing until both a toolbar and an active text exist. Before showing, CanResize is
        /// called on the active text, and the toolbar's ShowToolBar receives three flags whose
        /// meaning is defined by the library.
        /// </summary>
        public static void ShowToolBar(bool bShow)
        {
            if (m_TextTools == null || m_activeText == null)
                return;
            m_bShow = bShow;
            if (bShow)
            {
                m_activeText.CanResize();
                object[] parameter = { true, false, false };
                m_typeofTextTools.GetMethod("ShowToolBar").Invoke(m_TextTools, parameter);
            }
            else
            {
                object[] parameter = { false, false, true };
                m_typeofTextTools.GetMethod("ShowToolBar").Invoke(m_TextTools, parameter);
                System.Reflection.PropertyInfo pi = m_typeofTextTools.GetProperty("FontSizeOfTitle");
                object fontsize = Visibility.Visible;
                pi.SetValue(m_TextTools, fontsize, null);
            }
        }
        /// <summary>
        /// Passes all zeros to MoveToolBar, which still adds the toolbar to the canvas if it is
        /// missing.
        /// </summary>
        public static void HideToolBar()
        {
            MoveToolBar(0, 0, 0, 0, 0, 0);
        }

        /// <summary>
        /// Clamps the position to the parent canvas scaled by the template's document-to-view
        /// ratio. Left is clamped to at least 0 and at most the scaled width minus the toolbar
        /// width, and bottom is capped at the scaled height. For example, width 800 with ratio X
        /// 0.5 and toolbar width 150 caps left at 250. Left is checked against 0 first, so a
        /// toolbar wider than the scaled width can still end up at a negative left.
        /// </summary>
        public static void MoveToolBar(double parentWidth, double parentHeight, double left, double bottom, double width, double height)
        {
            if (m_TextTools == null)
                return;

            // The toolbar must derive from UIElement, or this cast throws. It is attached to the
            // canvas only the first time.
            if (!m_parentCanvas.Children.Contains((UIElement)m_TextTools))
                m_parentCanvas.Children.Add((UIElement)m_TextTools);
            var rc = UIProxy.m_Template.GetDocViewRation();
            if (left < 0)
                left = 0;
            if (left > m_parentCanvas.Width * rc.X - width)
                left = m_parentCanvas.Width * rc.X - width;
            if (bottom > m_parentCanvas.Height * rc.Y)
                bottom = m_parentCanvas.Height * rc.Y;
            object[] parameter = { parentWidth, parentHeight, left, bottom, width, height };
            m_typeofTextTools.GetMethod("MoveToolBar").Invoke(m_TextTools, parameter);
        }

        /// <summary>
        /// Subscribes the static handlers to seven change events on the toolbar.
        /// </summary>
        private static void AddHandler()
        {
            if (m_TextTools == null)
                return;
            EventInfo FontSizeTitleChanged = m_typeofTextTools.GetEvent("FontSizeOfTitleChanged");
            FontSizeTitleChanged.AddEventHandler(m_TextTools, new RoutedEventHandler(TextTools_FontSizeOfTitleChanged));

            EventInfo FontFaceIndexChanged = m_typeofTextTools.GetEvent("FontFaceIndexChanged");
            FontFaceIndexChanged.AddEventHandler(m_TextTools, new RoutedEventHandler(TextTools_FontFaceIndexChanged));

            EventInfo BoldChanged = m_typeofTextTools.GetEvent("BoldChanged");
            BoldChanged.AddEventHandler(m_TextTools, new RoutedEventHandler(TextTools_BoldChanged));

            EventInfo ItalicChanged = m_typeofTextTools.GetEvent("ItalicChanged");
            ItalicChanged.AddEventHandler(m_TextTools, new RoutedEventHandler(TextTools_ItalicChanged));

            EventInfo UnderlineChanged = m_typeofTextTools.GetEvent("UnderlineChanged");
            UnderlineChanged.AddEventHandler(m_TextTools, new RoutedEventHandler(TextTools_UnderlineChanged));

            EventInfo TextColorChanged = m_typeofTextTools.GetEvent("TextColorChanged");
            TextColorChanged.AddEventHandler(m_TextTools, new RoutedEventHandler(TextTools_TextColorChanged));

            EventInfo TextAlignChanged = m_typeofTextTools.GetEvent("TextAlignChanged");
            TextAlignChanged.AddEventHandler(m_TextTools, new RoutedEventHandler(TextTools_TextAlignChanged));
        }

        public static void AddHandler(TextElement tel)
        {
        }

        /// <summary>
        /// Unsubscribes the same seven handlers. New delegates work here because delegates to the
        /// same static method compare equal, so RemoveEventHandler finds the ones added earlier.
        /// </summary>
        public static void RemoveHandler()
        {
            if (m_TextTools == null)
                return;
            EventInfo FontSizeTitleChanged = m_typeofTextTools.GetEvent("FontSizeOfTitleChanged");
            FontSizeTitleChanged.RemoveEventHandler(m_TextTools, new RoutedEventHandler(TextTools_FontSizeOfTitleChanged));

            EventInfo FontFaceIndexChanged = m_typeofTextTools.GetEvent("FontFaceIndexChanged");
            FontFaceIndexChanged.RemoveEventHandler(m_TextTools, new RoutedEventHandler(TextTools_FontFaceIndexChanged));

            EventInfo BoldChanged = m_typeofTextTools.GetEvent("BoldChanged");
            BoldChanged.RemoveEventHandler(m_TextTools, new RoutedEventHandler(TextTools_BoldChanged));

            EventInfo ItalicChanged = m_typeofTextTools.GetEvent("ItalicChanged");
            ItalicChanged.RemoveEventHandler(m_TextTools, new RoutedEventHandler(TextTools_ItalicChanged));

            EventInfo UnderlineChanged = m_typeofTextTools.GetEvent("UnderlineChanged");
            UnderlineChanged.RemoveEventHandler(m_TextTools, new RoutedEventHandler(TextTools_UnderlineChanged));

            EventInfo TextColorChanged = m_typeofTextTools.GetEvent("TextColorChanged");
            TextColorChanged.RemoveEventHandler(m_TextTools, new RoutedEventHandler(TextTools_TextColorChanged));

            EventInfo TextAlignChanged = m_typeofTextTools.GetEvent("TextAlignChanged");
            TextAlignChanged.RemoveEventHandler(m_TextTools, new RoutedEventHandler(TextTools_TextAlignChanged));
        }

        public static void RemoveHandler(TextElement tel)
        {
        }

        /// <summary>
        /// Makes tel the active text and copies its formatting into the toolbar. Passing the same
        /// element again returns early. Passing null clears the active text without touching the
        /// toolbar. Reflection failures are swallowed.
        /// </summary>
        public static void SetAttribute(TextElement tel)
        {
            if (m_TextTools == null)
                return;
            if (m_activeText == tel)
                return;
            m_activeText = tel;
            if (m_activeText == null)
                return;

            try
            {
                System.Reflection.PropertyInfo FontSizeOfTitle = m_typeofTextTools.GetProperty("FontSizeOfTitle");
                object fontSize = tel.FontSize;
                FontSizeOfTitle.SetValue(m_TextTools, fontSize, null);

                System.Reflection.PropertyInfo CurrentSelFontFaceName = m_typeofTextTools.GetProperty("CurrentSelFontFaceName");
                object fontFace = tel.FontFamily.Source;
                CurrentSelFontFaceName.SetValue(m_TextTools, fontFace, null);

                System.Reflection.PropertyInfo Bold = m_typeofTextTools.GetProperty("Bold");
                object fontBold = tel.IsBold;
                Bold.SetValue(m_TextTools, fontBold, null);

                System.Reflection.PropertyInfo Italic = m_typeofTextTools.GetProperty("Italic");
                object fontItalic = tel.IsItalic;
                Italic.SetValue(m_TextTools, fontItalic, null);

                System.Reflection.PropertyInfo Underline = m_typeofTextTools.GetProperty("Underline");
                object fontUnderline = tel.IsUnderline;
                Underline.SetValue(m_TextTools, fontUnderline, null);

                System.Reflection.PropertyInfo TextColor = m_typeofTextTools.GetProperty("TextColor");
                // Packs the colour bytes as R, G, B, A in machine byte order. On little-endian
                // machines, R=0x10, G=0x20, B=0x30, A=0xFF gives 0xFF302010.
                // TextTools_TextColorChanged unpacks the value in the same order.
                object color = BitConverter.ToInt32(new Byte[] { tel.Foreground.R, tel.Foreground.G, tel.Foreground.B, tel.Foreground.A }, 0);
                TextColor.SetValue(m_TextTools, color, null);

                TextAlignment fontAlign = tel.TextAlign;
                System.Reflection.PropertyInfo TextAlign = m_typeofTextTools.GetProperty("TextAlign");
                object textAlign = null;
                {
                    // Center and Right map to their own codes. Left, Justify and any other value
                    // are sent as TTA_hLeft_vTop.
                    switch (fontAlign)
                    {
                        case TextAlignment.Center:
                            textAlign = TitleTextAlign.TTA_Center; break;
                        case TextAlignment.Right:
                            textAlign = TitleTextAlign.TTA_hRight_vBottom; break;
                        case TextAlignment.Left:
                        default:
                            textAlign = TitleTextAlign.TTA_hLeft_vTop; break;
                    }
                    TextAlign.SetValue(m_TextTools, textAlign, null);
                }
            }
            catch (Exception err)
            {
                err.ToString();
            }
        }

        /// <summary>
        /// Each change handler below applies one toolbar value to the active text. It marks the
        /// document dirty only when the text is a UIContainerBase whose m_initFlag is set.
        /// </summary>
        public static void TextTools_FontSizeOfTitleChanged(object sender, RoutedEventArgs e)
        {
            m_activeText.FontSize = GetSize();
            UIContainerBase pContainer = m_activeText as UIContainerBase;
            if (pContainer != null && pContainer.m_initFlag == true)
                UIProxy.SetDirty(true);
        }
        public static void TextTools_FontFaceIndexChanged(object sender, RoutedEventArgs e)
        {
            string fontFace = GetFontFaceName();
            // An empty font face name leaves the current font family unchanged.
            if (fontFace != "")
                m_activeText.FontFamily = new FontFamily(fontFace);
            UIContainerBase pContainer = m_activeText as UIContainerBase;
            if (pContainer != null && pContainer.m_initFlag == true)
                UIProxy.SetDirty(true);
        }
        public static void TextTools_BoldChanged(object sender, RoutedEventArgs e)
        {
            m_activeText.IsBold = GetBold();
            UIContainerBase pContainer = m_activeText as UIContainerBase;
            if (pContainer != null && pContainer.m_initFlag == true)
                UIProxy.SetDirty(true);
        }
        public static void TextTools_ItalicChanged(object sender, RoutedEventArgs e)
        {
            m_activeText.IsItalic = GetItalic();
            UIContainerBase pContainer = m_activeText as UIContainerBase;
            if (pContainer != null && pContainer.m_initFlag == true)
                UIProxy.SetDirty(true);
        }
        public static void TextTools_UnderlineChanged(object sender, RoutedEventArgs e)
        {
            m_activeText.IsUnderline = GetUnderline();
            UIContainerBase pContainer = m_activeText as UIContainerBase;
            if (pContainer != null && pContainer.m_initFlag == true)
                UIProxy.SetDirty(true);
        }
        public static void TextTools_TextColorChanged(object sender, RoutedEventArgs e)
        {
            Byte[] data = BitConverter.GetBytes(GetTextColor());
            // Reads R, G and B back from the int in the same byte order SetAttribute used. Alpha
            // is always set to 255, so transparency is not taken from the toolbar.
            m_activeText.Foreground = Color.FromArgb(255, data[0], data[1], data[2]);
            UIContainerBase pContainer = m_activeText as UIContainerBase;
            if (pContainer != null && pContainer.m_initFlag == true)
                UIProxy.SetDirty(true);
        }
        public static void TextTools_TextAlignChanged(object sender, RoutedEventArgs e)
        {
            m_activeText.TextAlign = GetTextAlign();
            UIContainerBase pContainer = m_activeText as UIContainerBase;
            if (pContainer != null && pContainer.m_initFlag == true)
                UIProxy.SetDirty(true);
        }

        /// <summary>
        /// Each getter below reads one toolbar property by name and unboxes it to the expected
        /// type. If the property holds a value of a different type, the unboxing throws
        /// InvalidCastException.
        /// </summary>
        public static int GetSize()
        {
            System.Reflection.PropertyInfo pinfo = m_typeofTextTools.GetProperty("FontSizeOfTitle");
            object size = pinfo.GetValue(m_TextTools, null);
            return (int)size;
        }
        public static string GetFontFaceName()
        {
            System.Reflection.PropertyInfo pinfo = m_typeofTextTools.GetProperty("CurrentSelFontFaceName");
            object fontFace = pinfo.GetValue(m_TextTools, null);
            return (string)fontFace;
        }
        public static bool GetBold()
        {
            System.Reflection.PropertyInfo pinfo = m_typeofTextTools.GetProperty("Bold");
            object fontBold = pinfo.GetValue(m_TextTools, null);
            return (bool)fontBold;
        }
        public static bool GetItalic()
        {
            System.Reflection.PropertyInfo pinfo = m_typeofTextTools.GetProperty("Italic");
            object fontItalic = pinfo.GetValue(m_TextTools, null);
            return (bool)fontItalic;
        }
        public static bool GetUnderline()
        {
            System.Reflection.PropertyInfo pinfo = m_typeofTextTools.GetProperty("Underline");
            object fontUnderline = pinfo.GetValue(m_TextTools, null);
            return (bool)fontUnderline;
        }
        public static int GetTextColor()
        {
            System.Reflection.PropertyInfo pinfo = m_typeofTextTools.GetProperty("TextColor");
            object color = pinfo.GetValue(m_TextTools, null);
            return (int)color;
        }
        public static TextAlignment GetTextAlign()
        {
            System.Reflection.PropertyInfo pinfo = m_typeofTextTools.GetProperty("TextAlign");
            object align = pinfo.GetValue(m_TextTools, null);
            // Maps the toolbar codes back to TextAlignment. Any unknown code becomes Left.
            switch ((TitleTextAlign)align)
            {
                case TitleTextAlign.TTA_Center:  return TextAlignment.Center;
                case TitleTextAlign.TTA_hRight_vBottom:   return TextAlignment.Right;
                case TitleTextAlign.TTA_hLeft_vTop:
                default: return TextAlignment.Left;
            }
        }

        public static object GetTextTools()
        {
            return m_TextTools;
        }
        public static TextElement GetActiveText()
        {
            return m_activeText;
        }

        /// <summary>
        /// Enables or disables the left, center and right alignment controls together in one
        /// EnableControl call, using their reflected IDs combined into a single bit mask. The call
        /// is skipped when there is no toolbar or no active text, or when the state would not
        /// change.
        /// </summary>
        public static void SetShowAlign(bool bShow)
        {
            if (m_TextTools == null || m_activeText == null)
                return;
            if (bShowAlign == bShow)
                return;
            try
            {
                Type controlID = asm.GetType("ResourcesLibrary.TextControl_ID");
                System.Reflection.FieldInfo left = controlID.GetField("TCI_TextAlignLeft");
                object TCI_TextAlignLeft = left.GetValue(null);
                int nLeft = (int)TCI_TextAlignLeft;
                System.Reflection.FieldInfo center = controlID.GetField("TCI_TextAlignCenter");
                object TCI_TextAlignCenter = center.GetValue(null);
                int nCenter = (int)TCI_TextAlignCenter;
                System.Reflection.FieldInfo right = controlID.GetField("TCI_TextAlignRight");
                object TCI_TextAlignRight = right.GetValue(null);
                int nRight = (int)TCI_TextAlignRight;

                int nID = nLeft | nCenter | nRight;

                object[] parameter = { nID, bShow };
                m_typeofTextTools.GetMethod("EnableControl").Invoke(m_TextTools, parameter);
            }
            catch (Exception err)
            {
                err.ToString();
            }
            bShowAlign = bShow;
        }
        /// <summary>
        /// Enables or disables the font size control. The cached state is updated only after
        /// EnableControl succeeds, so a failed call is tried again the next time.
        /// </summary>
        public static void SetShowSize(bool bShow)
        {
            if (m_TextTools == null || m_activeText == null)
                return;
            if (bShowSize == bShow)
                return;
            try
            {
                Type controlID = asm.GetType("ResourcesLibrary.TextControl_ID");
                System.Reflection.FieldInfo fontsize = controlID.GetField("TCI_FontSize");
                object TCI_FontSize = fontsize.GetValue(null);

                object[] parameter = { TCI_FontSize, bShow };
                m_typeofTextTools.GetMethod("EnableControl").Invoke(m_TextTools, parameter);
                bShowSize = bShow;
            }
            catch (Exception err)
            {
                err.ToString();
            }
        }
    }
}
