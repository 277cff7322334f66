/*
 * Gives client code one interface type per engine object. A type marked [ComImport] with [CoClass]
 * can be written as `new AudioTrack()`, which C# turns into creating the named class and casting
 * it to the interface; the other types cannot be used with `new` at all. Types that also inherit
 * an _I*Events_Event interface let a single variable both call the object's methods and subscribe
 * to its events.
 */
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib
{
    // Coclass interfaces: each carries the IID of its class's default interface, so `new X()`
    // creates the XClass object. Where the files give no IID for the default interface, X is
    // declared without [ComImport]/[Guid]/[CoClass], and the object is made with `new XClass()`.

    public interface AudioClip : IAudioClip
    {
    }

    /// <summary>
    /// AudioTrack reaches its events interface, but _IAudioTrackEvents_Event declares no event, so
    /// there is nothing to subscribe to on it.
    /// </summary>
    [ComImport, Guid("FC0C154E-EEE6-4CF2-8BDB-FC579F7BD5B2"), CoClass(typeof(AudioTrackClass))]
    public interface AudioTrack : IAudioTrack, _IAudioTrackEvents_Event
    {
    }

    /// <summary>
    /// Through IAutoEditCategoryArray this inherits IEnumerable and IList, so a value of this type
    /// can be walked with foreach and read by index.
    /// </summary>
    public interface AutoEditCategoryArray : IAutoEditCategoryArray
    {
    }

    /// <summary>
    /// AutoEditNotify, declared on _IAutoEditManagerEvents_Event, can be subscribed on a `new
    /// AutoEditManager()` directly, and its add and remove go to the event provider.
    /// </summary>
    [ComImport, Guid("9961C456-8CDF-4407-BEAB-1BF88476FAC5"), CoClass(typeof(AutoEditManagerClass))]
    public interface AutoEditManager : IAutoEditManager, _IAutoEditManagerEvents_Event
    {
    }

    [ComImport, Guid("5CD3EA3B-AA55-4695-BA16-565786254E04"), CoClass(typeof(AutoEditStyleClass))]
    public interface AutoEditStyle : IAutoEditStyle
    {
    }

    public interface AutoEditStyleArray : IAutoEditStyleArray
    {
    }

    [ComImport, Guid("13347CF8-44F5-4BDA-955C-226D5435A161"), CoClass(typeof(BstrArrayClass))]
    public interface BstrArray : IBstrArray
    {
    }

    public interface ChapterPointArray : IChapterPointArray
    {
    }

    [ComImport, Guid("E3A546B8-E679-4B4F-90EE-02AF53988C3C"), CoClass(typeof(ClipArrayClass))]
    public interface ClipArray : IClipArray
    {
    }

    public interface ClipSceneInfo : IClipSceneInfo
    {
    }

    public interface ColorClip : IColorClip
    {
    }

    [ComImport, Guid("4F5A3798-5E49-4B1C-B86C-795DA3FA1253"), CoClass(typeof(CueManagerClass))]
    public interface CueManager : ICueManager
    {
    }

    public interface CuePointArray : ICuePointArray
    {
    }

    [ComImport, Guid("9033F502-71CD-4562-BC7C-0B8073B30DA7"), CoClass(typeof(EffectClipClass))]
    public interface EffectClip : IEffectClip
    {
    }

    [ComImport, Guid("DACFFF77-7CA1-4E0B-BBCE-588F2D369465"), CoClass(typeof(GalleryClass))]
    public interface Gallery : IGallery
    {
    }

    public interface GalleryArray : IGalleryArray
    {
    }

    [ComImport, Guid("0B940516-DD40-4B4E-A6EB-3388B5F75714"), CoClass(typeof(ImageClipClass))]
    public interface ImageClip : IImageClip
    {
    }

    /// <summary>
    /// Via IItemArray this is an IVEItemArray, an IEnumerable and an IList at once.
    /// </summary>
    public interface ItemArray : IItemArray
    {
    }

    /// <summary>
    /// MakeMovieNotify, from _IMakeMovieManagerEvents_Event, is the one event reachable here.
    /// </summary>
    [ComImport, Guid("19606F6F-281B-4940-AFC6-EBFD47E0E728"), CoClass(typeof(MakeMovieManagerClass))]
    public interface MakeMovieManager : IMakeMovieManager, _IMakeMovieManagerEvents_Event
    {
    }

    [ComImport, Guid("814510A2-5C7D-4FA2-8854-30DDCC3D19B3"), CoClass(typeof(MediaLibraryClass))]
    public interface MediaLibrary : IMediaLibrary
    {
    }

    public interface MusicTrackArray : IMusicTrackArray
    {
    }

    [ComImport, Guid("326A72EC-7DC5-4318-A881-043E22420A62"), CoClass(typeof(OverlayTrackClass))]
    public interface OverlayTrack : IOverlayTrack, _IOverlayTrackEvents_Event
    {
    }

    public interface OverlayTrackArray : IOverlayTrackArray
    {
    }

    /// <summary>
    /// Preview carries three events, PreviewPBNotify, PreviewPBMENotify and PreviewPBD3DNotify,
    /// each with its own delegate type.
    /// </summary>
    [ComImport, Guid("8F27BD1A-6E62-49E9-81CD-0340F5E30888"), CoClass(typeof(PreviewClass))]
    public interface Preview : IPreview, _IPreviewEvents_Event
    {
    }

    public interface ProjectArray : IProjectArray
    {
    }

    /// <summary>
    /// There is no [ComImport], so `new SmartSoundClip()` does not compile. ISmartSoundClip and
    /// _ISmartSoundClipEvents_Event both declare no member, so this type adds nothing callable.
    /// </summary>
    public interface SmartSoundClip : ISmartSoundClip, _ISmartSoundClipEvents_Event
    {
    }

    [ComImport, Guid("800F5301-1520-4B50-AE36-004D03C444B3"), CoClass(typeof(SmartSoundMgrClass))]
    public interface SmartSoundMgr : ISmartSoundMgr
    {
    }

    [ComImport, Guid("4289825E-A3F0-460E-ACD4-F24C7724ABD8"), CoClass(typeof(TextAnimationClass))]
    public interface TextAnimation : ITextAnimation
    {
    }

    [ComImport, Guid("F8F31464-B31A-48B8-A909-AD6D62453562"), CoClass(typeof(TextSettingClass))]
    public interface TextSetting : ITextSetting
    {
    }

    [ComImport, Guid("64402BE0-0FDC-45A3-9894-A97B02B1D3B9"), CoClass(typeof(TitleClipClass))]
    public interface TitleClip : ITitleClip
    {
    }

    [ComImport, Guid("835171B1-CBD2-43B7-B598-7079196170C9"), CoClass(typeof(TitleManagerClass))]
    public interface TitleManager : ITitleManager
    {
    }

    [ComImport, Guid("E9F5456A-A6DB-44E8-87F3-7CE11B30B9E4"), CoClass(typeof(TitleTrackClass))]
    public interface TitleTrack : ITitleTrack, _ITitleTrackEvents_Event
    {
    }

    public interface TitleTrackArray : ITitleTrackArray
    {
    }

    [ComImport, Guid("C2F01E29-8D80-43A6-A32C-45CA89BBAEEE"), CoClass(typeof(UtilityClass))]
    public interface Utility : IUtility
    {
    }

    [ComImport, Guid("A7564106-5AA3-4976-B465-F66522E902C2"), CoClass(typeof(VEFilterClass))]
    public interface VEFilter : IVEFilter
    {
    }

    /// <summary>
    /// VEFilterEditorClass lists this interface, IVEFilterEditor and _IVEFilterEditorEvents_Event,
    /// so the object from `new VEFilterEditor()` offers the handle-based filter calls. Its events
    /// interface declares no event.
    /// </summary>
    [ComImport, Guid("82A2EB69-3AD1-4FDD-B94B-D5DE36E2804D"), CoClass(typeof(VEFilterEditorClass))]
    public interface VEFilterEditor : IVEFilterEditor, _IVEFilterEditorEvents_Event
    {
    }

    /// <summary>
    /// IVEFilterSet adds IEnumerable and IList, so a filter set is indexed and counted through the
    /// IList members.
    /// </summary>
    public interface VEFilterSet : IVEFilterSet
    {
    }

    public interface VEFolderArray : IVEFolderArray
    {
    }

    /// <summary>
    /// VEProject's PreviewPBNotify uses _IVEProjectEvents_PreviewPBNotifyEventHandler, a different
    /// delegate type from Preview's event of the same name, so one handler method needs a separate
    /// delegate for each.
    /// </summary>
    [ComImport, Guid("6B0326E8-E341-42DF-9CE5-1F7A83421F74"), CoClass(typeof(VEProjectClass))]
    public interface VEProject : IVEProject, _IVEProjectEvents_Event
    {
    }

    public interface VETextArray : IVETextArray
    {
    }

    [ComImport, Guid("6F73071C-E2B1-4F8D-84FF-2992BF14C165"), CoClass(typeof(VideoClipClass))]
    public interface VideoClip : IVideoClip
    {
    }

    [ComImport, Guid("0F98AD4F-9A0B-4AC0-9705-C323EDC7DC56"), CoClass(typeof(VideoEditingClass))]
    public interface VideoEditing : IVideoEditing
    {
    }

    /// <summary>
    /// As with AudioTrack, the events interface inherited here declares no event.
    /// </summary>
    [ComImport, Guid("36879AAF-DC53-464B-B1BE-86EBAC1DB1BC"), CoClass(typeof(VideoTrackClass))]
    public interface VideoTrack : IVideoTrack, _IVideoTrackEvents_Event
    {
    }

    public interface VideoTrackArray : IVideoTrackArray
    {
    }

    public interface VoiceTrackArray : IVoiceTrackArray
    {
    }
}
