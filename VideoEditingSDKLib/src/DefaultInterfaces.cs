using System.Collections;

namespace VideoEditingSDKLib
{
    // The files give no IID for the interfaces below, so none is [ComImport]; each holds only the
    // members its implementers and callers show.

    // Clip interfaces: the classes that list them hold no member beyond those of the other
    // interfaces they list.

    public interface IAudioClip
    {
    }

    public interface IColorClip
    {
    }

    public interface IFileClipBase
    {
    }

    public interface IOverlayClipBase
    {
    }

    public interface ISmartSoundClip
    {
    }

    public interface IVIClipBase
    {
    }

    // Passed to and returned from the engine; no member of them is called in the files.

    public interface VEText
    {
    }

    public interface WaveFormat
    {
    }

    // Collections: every class that implements one of these exposes the IEnumerable and IList
    // members, and the engine returns the Enumerator ones as collections to walk.

    public interface IAutoEditCategoryArray : IEnumerable, IList
    {
    }

    public interface IAutoEditCategoryEnumerator : IEnumerable, IList
    {
    }

    public interface IAutoEditStyleArray : IEnumerable, IList
    {
    }

    public interface IAutoEditStyleEnumerator : IEnumerable, IList
    {
    }

    public interface IChapterPointArray : IEnumerable, IList
    {
    }

    public interface IClipEnumerator : IEnumerable, IList
    {
    }

    public interface IClipSceneEnumerator : IEnumerable, IList
    {
    }

    public interface IClipSceneInfo : IEnumerable, IList
    {
    }

    public interface ICuePointArray : IEnumerable, IList
    {
    }

    public interface IFolderEnumerator : IEnumerable, IList
    {
    }

    public interface IGalleryArray : IEnumerable, IList
    {
    }

    public interface IGalleryEnumerator : IEnumerable, IList
    {
    }

    public interface IMusicTrackArray : IEnumerable, IList
    {
    }

    public interface IOverlayTrackArray : IEnumerable, IList
    {
    }

    public interface IProjectArray : IEnumerable, IList
    {
    }

    public interface IProjectEnumerator : IEnumerable, IList
    {
    }

    public interface IStringEnumerator : IEnumerable, IList
    {
    }

    public interface ITitleTrackArray : IEnumerable, IList
    {
    }

    public interface IVEFilterEnumerator : IEnumerable, IList
    {
    }

    public interface IVEFilterSet : IEnumerable, IList
    {
    }

    public interface IVEFolderArray : IEnumerable, IList
    {
    }

    public interface IVETextArray : IEnumerable, IList
    {
    }

    public interface IVETextEnumerator : IEnumerable, IList
    {
    }

    public interface IVideoTrackArray : IEnumerable, IList
    {
    }

    public interface IVoiceTrackArray : IEnumerable, IList
    {
    }

    // ItemArrayClass holds the typed members of IVEItemArray beside the IList ones, so an item
    // array it creates can be passed where IVEItemArray is asked for (IFolder.CopyItem, PasteItem).
    public interface IItemArray : IVEItemArray, IEnumerable, IList
    {
    }
}
