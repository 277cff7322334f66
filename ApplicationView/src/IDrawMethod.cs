/*
 * Drawing contract: set background, frame and highlight images from file names, and get or set the
 * RenderType flags.
 */
namespace ApplicationView
{
    public interface IDrawMethod
    {
        bool SetBackgroundImage(string filename);
        bool SetFrameImage(string filename);
        bool SetHighLightImage(string filename);
        bool SetRenderType(RenderType type);
        RenderType GetRenderType();
    }
}
