/*
 * Adorner contract: claim a mouse-button event, or move to a given x, y.
 */
using System.Windows;
using System.Windows.Input;

namespace ApplicationView
{
    public interface IAdorner
    {
        bool IsHandleByAdorner(MouseButtonEventArgs e);
        bool MoveAdorner(double x, double y);
    }
}
