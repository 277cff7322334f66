/*
 * Text-element contract for setting text and font, adding or removing mouse enter and leave
 * handlers, and switching between edit and read-only states.
 */
using System.Windows.Input;

namespace ApplicationView
{
    public interface ITextMethod
    {
        bool SetText(string text);
        FontInfo GetFontInfor();
        bool SetFontInfo(FontInfo fInfo);

        /// <summary>
        /// Each Add method has a matching Remove method that takes a MouseEventHandler.
        /// </summary>
        bool AddMouseEnterEventHandle(MouseEventHandler handler);
        bool AddMouseLeaveEventHandle(MouseEventHandler handler);
        bool RemoveMouseEnterEventHandle(MouseEventHandler handler);
        bool RemoveMouseLeaveEventHandle(MouseEventHandler handler);

        void BeginEdit();
        void EndEdit();
        void SetReadOnly(bool bReadOnly);
    }
}
