/*
 * Shows the element's text in a borderless, transparent TextBox that fills the element. Dependency
 * properties carry the text and font, and their change callbacks push values into the box. Text
 * typed into the box flows back into Text; the equality checks on both sides stop the two from
 * feeding each other. Editing is switched on by BeginEdit and off by EndEdit, which writes the
 * node. Selection is driven by SelectText and then DragSelectText from the element's mouse
 * handling. The text toolbar is shown through TextTools while a single text is focused.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using ApplicationDoc;

namespace ApplicationView
{
    /// <summary>
    /// A text element: a read-only TextBox fills it and shows the text; a double click opens it
    /// for editing. Font changes, from code or from the text toolbar, are written to the node and
    /// passed on to the matching texts of the enclosing grid.
    /// </summary>
    public class TextElement : UIElementBase, ITextMethod
    {
        /// <summary>
        /// An empty default means the box starts with an empty string, not null.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            "Text", typeof(string), typeof(TextElement), new PropertyMetadata("", TextPropertyChanged));
        /// <summary>
        /// Every font property shares one callback, so each change reaches the box, and on an
        /// initialized element the node and the grid's texts too.
        /// </summary>
        public static readonly DependencyProperty FontFamilyProperty = DependencyProperty.Register(
            "FontFamily", typeof(FontFamily), typeof(TextElement), new PropertyMetadata(SystemFonts.MessageFontFamily, FontPropertyChanged));
        public static readonly DependencyProperty FontSizeProperty = DependencyProperty.Register(
            "FontSize", typeof(double), typeof(TextElement), new PropertyMetadata(12.0, FontPropertyChanged));
        public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register(
            "Foreground", typeof(Color), typeof(TextElement), new PropertyMetadata(Colors.Black, FontPropertyChanged));
        public static readonly DependencyProperty IsBoldProperty = DependencyProperty.Register(
            "IsBold", typeof(bool), typeof(TextElement), new PropertyMetadata(false, FontPropertyChanged));
        public static readonly DependencyProperty IsItalicProperty = DependencyProperty.Register(
            "IsItalic", typeof(bool), typeof(TextElement), new PropertyMetadata(false, FontPropertyChanged));
        public static readonly DependencyProperty IsUnderlineProperty = DependencyProperty.Register(
            "IsUnderline", typeof(bool), typeof(TextElement), new PropertyMetadata(false, FontPropertyChanged));

        /// <summary>
        /// Room the TextBox keeps around its text for the caret, in pixels per side.
        /// </summary>
        private const double TextMargin = 2;

        protected TextBox m_TextBox;
        private TextAlignment m_TextAlign = TextAlignment.Left;
        /// <summary>
        /// True between BeginEdit and EndEdit; both methods return early when the state is already
        /// what they would set.
        /// </summary>
        private bool m_bEditing;
        /// <summary>
        /// While set, BeginEdit does nothing.
        /// </summary>
        private bool m_bReadOnly;
        /// <summary>
        /// Character index where the current selection started; DragSelectText measures from it.
        /// </summary>
        private int m_SelectAnchor;
        /// <summary>
        /// Mouse point in TextBox coordinates. DragSelectText moves it by each drag delta rather
        /// than reading the mouse again.
        /// </summary>
        private Point m_DragPoint;

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public FontFamily FontFamily
        {
            get { return (FontFamily)GetValue(FontFamilyProperty); }
            set { SetValue(FontFamilyProperty, value); }
        }

        public double FontSize
        {
            get { return (double)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }

        public Color Foreground
        {
            get { return (Color)GetValue(ForegroundProperty); }
            set { SetValue(ForegroundProperty, value); }
        }

        public bool IsBold
        {
            get { return (bool)GetValue(IsBoldProperty); }
            set { SetValue(IsBoldProperty, value); }
        }

        public bool IsItalic
        {
            get { return (bool)GetValue(IsItalicProperty); }
            set { SetValue(IsItalicProperty, value); }
        }

        public bool IsUnderline
        {
            get { return (bool)GetValue(IsUnderlineProperty); }
            set { SetValue(IsUnderlineProperty, value); }
        }

        public TextAlignment TextAlign
        {
            get { return m_TextAlign; }
            // Applies the alignment to the box at once. The node and dirty flag are touched only
            // once m_initFlag is set, so setting alignment during construction writes nothing.
            set
            {
                m_TextAlign = value;
                m_TextBox.TextAlignment = value;
                if (m_initFlag)
                {
                    SyncToNode();
                    UIProxy.SetDirty(true);
                }
            }
        }

        public TextElement()
        {
            m_TextBox = new TextBox();
            m_TextBox.Background = Brushes.Transparent;
            m_TextBox.BorderThickness = new Thickness(0);
            m_TextBox.Padding = new Thickness(0);
            m_TextBox.AcceptsReturn = true;
            m_TextBox.IsReadOnly = true;
            // Clicks go to the element, which selects and moves it; while editing the element
            // passes them on as text selection.
            m_TextBox.IsHitTestVisible = false;
            m_TextBox.Focusable = false;
            m_TextBox.FocusVisualStyle = null;
            m_TextBox.TextChanged += new TextChangedEventHandler(TextBox_TextChanged);
            Children.Add(m_TextBox);
            // Change callbacks do not run for default values, so the defaults are copied into the
            // box here by hand.
            ApplyFont();
        }

        private static void TextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TextElement obj = (TextElement)d;
            // A null text becomes "". Writing only on a difference keeps the box's TextChanged
            // from looping back into Text.
            string text = (string)e.NewValue ?? "";
            if (obj.m_TextBox.Text != text)
            {
                obj.m_TextBox.Text = text;
            }
        }

        /// <summary>
        /// Applies the font to the TextBox; on a loaded element it is also written to the node
        /// and copied to the grid's matching texts.
        /// </summary>
        private static void FontPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TextElement obj = (TextElement)d;
            obj.ApplyFont();
            // The node is written first and then handed to UIProxy.SyncTextStyle. Elements that
            // are not yet initialized, or have no node, only update their own box.
            if (obj.m_initFlag && obj.m_DocNode != null)
            {
                obj.SyncToNode();
                UIProxy.SyncTextStyle(obj.m_DocNode);
            }
        }

        private void ApplyFont()
        {
            // A null family leaves the box's current family in place.
            if (FontFamily != null)
            {
                m_TextBox.FontFamily = FontFamily;
            }
            // A size of 0 (a node without size) keeps the TextBox's last size.
            if (FontSize > 0)
            {
                m_TextBox.FontSize = FontSize;
            }
            m_TextBox.Foreground = new SolidColorBrush(Foreground);
            m_TextBox.FontWeight = IsBold ? FontWeights.Bold : FontWeights.Normal;
            m_TextBox.FontStyle = IsItalic ? FontStyles.Italic : FontStyles.Normal;
            // Null removes any underline.
            m_TextBox.TextDecorations = IsUnderline ? TextDecorations.Underline : null;
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (Text != m_TextBox.Text)
            {
                // Typing changes Text and marks the document dirty, but the node's content is
                // written only by EndEdit's SyncToNode.
                Text = m_TextBox.Text;
                if (m_initFlag)
                {
                    UIProxy.SetDirty(true);
                }
            }
        }

        protected override Size ArrangeOverride(Size arrangeSize)
        {
            Size size = base.ArrangeOverride(arrangeSize);
            // The box always fills the whole arranged area, whatever the base arranged for other
            // children.
            m_TextBox.Arrange(new Rect(arrangeSize));
            return size;
        }

        /// <summary>
        /// Fits the element to its text on one line per text line.
        /// </summary>
        public void ResetTextSize()
        {
            // Without a size or family there is nothing to measure, so the element keeps its size.
            if (FontSize <= 0 || FontFamily == null)
            {
                return;
            }
            // Measures with the box's current style and weight, which ApplyFont has set from
            // IsItalic and IsBold.
            FormattedText ft = new FormattedText(Text ?? "", CultureInfo.CurrentCulture, FlowDirection.LeftToRight,
                                                 new Typeface(FontFamily, m_TextBox.FontStyle, m_TextBox.FontWeight, FontStretches.Normal),
                                                 FontSize, Brushes.Black, VisualTreeHelper.GetDpi(this).PixelsPerDip);
            // Only the width gets the margin on both sides. For example, a measured width of 37.3
            // gives 38 + 2·2 = 42, while a height of 15.9 gives 16.
            Width = Math.Ceiling(ft.WidthIncludingTrailingWhitespace) + 2 * TextMargin;
            Height = Math.Ceiling(ft.Height);
        }

        #region editing
        public override void HandleMouseDoubleClick(MouseButtonEventArgs e)
        {
            // Editing starts only when the adorner reports that text editing is allowed; the click
            // then places the caret.
            if (m_Adorner != null && m_Adorner.IsEditingText())
            {
                BeginEdit();
                SelectText(e);
            }
        }

        public void BeginEdit()
        {
            if (m_bEditing || m_bReadOnly)
            {
                return;
            }
            m_bEditing = true;
            UIProxy.isEditingText = true;
            m_TextBox.IsReadOnly = false;
            // The box must be focusable before Keyboard.Focus, or it cannot take the keyboard
            // focus.
            m_TextBox.Focusable = true;
            Keyboard.Focus(m_TextBox);
            if (m_Adorner != null)
            {
                m_Adorner.Editing(true);
                // Moving is frozen while editing, so drags select text instead of moving the
                // element.
                m_Adorner.FreezeMove(true);
                m_Adorner.DrawTextBorder(true);
            }
            ShowTextBar(true);
        }

        public void EndEdit()
        {
            if (!m_bEditing)
            {
                return;
            }
            m_bEditing = false;
            UIProxy.isEditingText = false;
            // Clears the selection before locking the box. SyncToNode then writes the edited
            // content to the node.
            m_TextBox.Select(0, 0);
            m_TextBox.IsReadOnly = true;
            m_TextBox.Focusable = false;
            if (m_Adorner != null)
            {
                m_Adorner.DrawTextBorder(false);
                m_Adorner.Editing(false);
            }
            SyncToNode();
        }

        public void SetReadOnly(bool bReadOnly)
        {
            m_bReadOnly = bReadOnly;
            if (bReadOnly)
            {
                // Turning read-only on ends any edit in progress, which also writes the node.
                EndEdit();
            }
        }

        /// <summary>
        /// Puts the caret at the clicked character and starts a selection there.
        /// </summary>
        public void SelectText(MouseButtonEventArgs e)
        {
            if (!m_bEditing)
            {
                return;
            }
            m_DragPoint = e.GetPosition(m_TextBox);
            int index = m_TextBox.GetCharacterIndexFromPoint(m_DragPoint, true);
            // A negative index puts the caret after the last character.
            m_SelectAnchor = (index < 0) ? m_TextBox.Text.Length : index;
            m_TextBox.Select(m_SelectAnchor, 0);
        }

        /// <summary>
        /// Extends the selection from the clicked character to where the mouse has moved.
        /// </summary>
        public void DragSelectText(double x, double y)
        {
            if (!m_bEditing)
            {
                return;
            }
            // x and y are offsets added to the last point. The selection always runs from the
            // anchor to the new index. For example, anchor 5 with index 2 gives Select(2, 3), and
            // with index 8 gives Select(5, 3).
            m_DragPoint.Offset(x, y);
            int index = m_TextBox.GetCharacterIndexFromPoint(m_DragPoint, true);
            if (index < 0)
            {
                // A negative index leaves the selection as it was.
                return;
            }
            m_TextBox.Select(Math.Min(m_SelectAnchor, index), Math.Abs(index - m_SelectAnchor));
        }

        /// <summary>
        /// Whether the element may be resized; the toolbar's size control follows it.
        /// </summary>
        public bool CanResize()
        {
            bool bResize = (m_Adorner != null && m_Adorner.IsCanResize());
            // The toolbar's size control is shown or hidden on each call, not only when the result
            // changes.
            TextTools.SetShowSize(bResize);
            return bResize;
        }

        /// <summary>
        /// Selected alone, a text shows the text toolbar for itself; unselected, it ends editing
        /// and gives the toolbar up.
        /// </summary>
        public override void SetFocus(HTResult Focus)
        {
            base.SetFocus(Focus);
            if (Focus == HTResult.HT_IN)
            {
                // The toolbar opens only when at most one element is focused and the adorner
                // allows it.
                if (UIProxy.m_FocusList.Count <= 1 && m_Adorner != null && m_Adorner.IsShowTextBar())
                {
                    ShowTextBar(true);
                }
            }
            else if (Focus == HTResult.HT_OUT)
            {
                EndEdit();
                // The toolbar is hidden only if it belongs to this text, so another text's toolbar
                // stays open.
                if (TextTools.GetActiveText() == this)
                {
                    ShowTextBar(false);
                }
            }
        }

        /// <summary>
        /// The toolbar lives on the current layer; it is placed above the element, in view
        /// coordinates.
        /// </summary>
        private void ShowTextBar(bool bShow)
        {
            if (!bShow)
            {
                TextTools.ShowToolBar(false);
                TextTools.HideToolBar();
                TextTools.SetAttribute(null);
                return;
            }
            // Nothing is shown when there is no current layer or the toolbar cannot be set up on
            // it.
            if (UIProxy.m_layer == null || !TextTools.InitTextTools(UIProxy.m_layer))
            {
                return;
            }
            TextTools.SetAttribute(this);
            TextTools.ShowToolBar(true);
            FrameworkElement toolBar = TextTools.GetTextTools() as FrameworkElement;
            if (toolBar != null && UIProxy.m_layer != null && UIProxy.m_Template != null)
            {
                // The layer size and the element's absolute position are both scaled by the
                // document-to-view ratio. For example, with ratio (0.5, 0.5), a layer of 800×600
                // and an element at (100, 40), the toolbar is moved with 400, 300, 50 and 20.
                Point ratio = UIProxy.m_Template.GetDocViewRation();
                Point pt = GetAbsolutePosition();
                TextTools.MoveToolBar(UIProxy.m_layer.ActualWidth * ratio.X, UIProxy.m_layer.ActualHeight * ratio.Y,
                                      pt.X * ratio.X, pt.Y * ratio.Y, toolBar.ActualWidth, toolBar.ActualHeight);
            }
        }
        #endregion editing

        #region ITextMethod
        public bool SetText(string text)
        {
            // Goes through Text, so the box follows; the node is not written here.
            Text = text;
            return true;
        }

        public FontInfo GetFontInfor()
        {
            FontInfo fInfo = new FontInfo();
            fInfo.fontFaceName = (FontFamily != null) ? FontFamily.Source : null;
            // The size is truncated to whole points, so 12.7 becomes 12.
            fInfo.fontSize = (int)FontSize;
            fInfo.textColor = Foreground;
            fInfo.bBold = IsBold;
            fInfo.bItalic = IsItalic;
            fInfo.bUnderline = IsUnderline;
            return fInfo;
        }

        public bool SetFontInfo(FontInfo fInfo)
        {
            if (fInfo == null)
            {
                return false;
            }
            // A null face keeps the current family; every other value is always applied, even a
            // size of 0.
            if (fInfo.fontFaceName != null)
            {
                FontFamily = new FontFamily(fInfo.fontFaceName);
            }
            // Each property set that changes a value runs FontPropertyChanged, so on an
            // initialized element this writes the node once per changed value.
            FontSize = fInfo.fontSize;
            Foreground = fInfo.textColor;
            IsBold = fInfo.bBold;
            IsItalic = fInfo.bItalic;
            IsUnderline = fInfo.bUnderline;
            return true;
        }

        public bool AddMouseEnterEventHandle(MouseEventHandler handler)
        {
            // Only the last handler added is remembered in m_MouseEnterHandle.
            m_MouseEnterHandle = handler;
            MouseEnter += handler;
            return true;
        }

        public bool AddMouseLeaveEventHandle(MouseEventHandler handler)
        {
            MouseLeave += handler;
            return true;
        }

        public bool RemoveMouseEnterEventHandle(MouseEventHandler handler)
        {
            MouseEnter -= handler;
            // The remembered handler is cleared only when it is the one being removed.
            if (m_MouseEnterHandle == handler)
            {
                m_MouseEnterHandle = null;
            }
            return true;
        }

        public bool RemoveMouseLeaveEventHandle(MouseEventHandler handler)
        {
            MouseLeave -= handler;
            return true;
        }
        #endregion ITextMethod

        #region clone and sync
        public override FrameworkElement Clone()
        {
            TextElement ele = new TextElement();
            FrameworkElement target = ele;
            if (!CopyData(ref target))
            {
                // A failed copy yields null instead of a half-copied element.
                return null;
            }
            return ele;
        }

        public override bool CopyData(ref FrameworkElement target)
        {
            if (!base.CopyData(ref target))
            {
                return false;
            }
            TextElement obj = target as TextElement;
            if (obj == null)
            {
                return false;
            }
            // GetFontInfor truncates the size. Setting FontSize again restores the exact value, so
            // 12.5 survives the copy instead of becoming 12.
            obj.SetFontInfo(GetFontInfor());
            obj.FontSize = FontSize;
            obj.Text = Text;
            // The field and the box are set directly so the copy skips the TextAlign setter's node
            // write and dirty flag.
            obj.m_TextAlign = m_TextAlign;
            obj.m_TextBox.TextAlignment = m_TextAlign;
            // The read-only state is copied, but an edit in progress is not.
            obj.m_bReadOnly = m_bReadOnly;
            return true;
        }

        /// <summary>
        /// Adds content, font, size, colour, style flags and alignment to the shared attributes.
        /// </summary>
        public override bool SyncToNode()
        {
            if (!base.SyncToNode())
            {
                return false;
            }
            SetNodeAttribute(TagDefine.TagAttribute.content, Text);
            if (FontFamily != null)
            {
                SetNodeAttribute(TagDefine.TagAttribute.font, FontFamily.Source);
            }
            // Only whole sizes are stored, so 12.5 is written as "12".
            SetNodeAttribute(TagDefine.TagAttribute.size, ((int)FontSize).ToString());
            SetNodeAttribute(TagDefine.TagAttribute.color, Foreground.ToString());
            SetNodeAttribute(TagDefine.TagAttribute.bold, IsBold ? "true" : "false");
            SetNodeAttribute(TagDefine.TagAttribute.italic, IsItalic ? "true" : "false");
            SetNodeAttribute(TagDefine.TagAttribute.underline, IsUnderline ? "true" : "false");
            switch (m_TextAlign)
            {
                case TextAlignment.Center:
                    SetNodeAttribute(TagDefine.TagAttribute.align, "center");
                    break;
                case TextAlignment.Right:
                    SetNodeAttribute(TagDefine.TagAttribute.align, "right");
                    break;
                // Justify and any other alignment are stored as left.
                default:
                    SetNodeAttribute(TagDefine.TagAttribute.align, "left");
                    break;
            }
            return true;
        }
        #endregion clone and sync
    }
}
