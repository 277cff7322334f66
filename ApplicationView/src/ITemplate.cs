/*
 * Template contract that maps document coordinates to view coordinates and builds UILayer views
 * and elements from an AppDocument and XML nodes. It also clears bindings across a list of layers.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using ApplicationDoc;

namespace ApplicationView
{
    public interface ITemplate
    {
        Rect DocToView(Rect rc);
        Point DocToView(Point pt);
        /// <summary>
        /// The result is a Point, so it carries separate X and Y values. The overload takes the
        /// view size as a parameter.
        /// </summary>
        Point GetDocViewRation();
        Point GetDocViewRation(Size ViewSize);
        bool InitTemplate(AppDocument Doc, UserControl View);
        UILayer CreateTemplateView(int nLayerIndex);
        FrameworkElement CreateElement(XmlNode Node);
        IAdapter GetAdapterInterface();
        void ClearAllBinding(System.Collections.Generic.List<UILayer> LayerList);
        /// <summary>
        /// Unlike CreateTemplateView, this also takes a page index.
        /// </summary>
        UILayer CreateEditView(int LayerIndex, int PageIndex);
        void SetDesignMode(bool val);
        bool SetEditorBackground();
    }
}
