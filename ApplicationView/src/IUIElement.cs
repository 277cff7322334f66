/*
 * Contract for elements that can be positioned, sized and rotated, and that hit-test mouse events.
 * Elements link to a document XmlNode and TagNode, can copy or clone themselves, and can clear
 * their bindings.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml;
using ApplicationDoc;
using static ApplicationDoc.TagDefine;

namespace ApplicationView
{
    public interface IUIElement
    {
        /// <summary>
        /// Reports the hit area as an HTResult, where HT_OUT marks a point outside the element.
        /// </summary>
        HTResult HitTest(MouseEventArgs e);
        void SetPosition(double X, double Y);
        void SetSize(double Width, double Height);
        Point GetPosition();
        Point GetAbsolutePosition();
        Size GetSize();
        void SetFocus(HTResult Focus);
        bool ShowHighlight(bool bShow);
        void SetLayoutRectangle(Rect rc);
        string GetID();
        void SetAngle(double angle);
        bool ClearAllBindings();
        bool ClearReference();
        FrameworkElement Clone();
        /// <summary>
        /// The target is passed by ref, so an implementation may replace the reference.
        /// </summary>
        bool CopyData(ref FrameworkElement target);
        bool SetDocNode(XmlNode node);
        bool SyncToNode();

        TagNode GetTagNode();
        void MoveElement(int nX, int nY);
        void HandleMouseDoubleClick(MouseButtonEventArgs e);
    }
}
