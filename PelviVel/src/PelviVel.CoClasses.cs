using System.Runtime.InteropServices;

namespace PelviVel
{
    // Coclass interfaces: each names its class's default interface, by that interface's IID.

    [ComImport, Guid("B6B53ED5-4401-4C76-AFA7-DFEB107E953B"), CoClass(typeof(MediaDataArrayClass))]
    public interface MediaDataArray : IMediaDataArray { }

    [ComImport, Guid("94341D1A-684B-47FE-AEF3-57A6155C12E9"), CoClass(typeof(SaveDataClass))]
    public interface SaveData : ISaveData { }

    [ComImport, Guid("26085E21-D5C4-4D07-80B6-3FB14F6AF211"), CoClass(typeof(MediaDataFolderClass))]
    public interface MediaDataFolder : IMediaDataFolder { }

    [ComImport, Guid("EDAC1285-6826-4B60-B3D3-F8A3F0149B28"), CoClass(typeof(MediaBurnPrjClass))]
    public interface MediaBurnPrj : IMediaBurnPrj { }

    [ComImport, Guid("D6367086-B241-4482-88C2-10F0E4D13A91"), CoClass(typeof(MediaBurnSDKClass))]
    public interface MediaBurnSDK : IMediaBurnSDK { }

    [ComImport, Guid("5970D8BB-EDEE-4CF9-A786-D7411FF9E1B2"), CoClass(typeof(MediaTrackClass))]
    public interface MediaTrack : IMediaTrack { }

    [ComImport, Guid("E9A4769D-E739-4B24-8E35-D037512BFF50"), CoClass(typeof(MediaTrackArrayClass))]
    public interface MediaTrackArray : IMediaTrackArray { }

    [ComImport, Guid("374B4390-EB33-44AF-8636-A39B134BD6AA"), CoClass(typeof(VideoDataClass))]
    public interface VideoData : IVideoData { }

    [ComImport, Guid("58F135D8-E17E-4951-A200-C27CF74D3482"), CoClass(typeof(BurnDeviceUtilClass))]
    public interface BurnDeviceUtil : IBurnDeviceUtil, _IBurnDeviceUtilEvents_Event { }

    [ComImport, Guid("F89B77B4-6FA7-4CBD-8276-4E0C4A9F017D"), CoClass(typeof(BurnMgrClass))]
    public interface BurnMgr : IBurnMgr, _IBurnMgrEvents_Event { }

    [ComImport, Guid("18BE6477-164A-430F-B098-4125F46F25E7"), CoClass(typeof(CopyDiscPrjClass))]
    public interface CopyDiscPrj : ICopyDiscPrj { }

    [ComImport, Guid("BF36C67F-6786-47EA-B8EE-0322A20A6033"), CoClass(typeof(AudioConvertMgrClass))]
    public interface AudioConvertMgr : IAudioConvertMgr { }

    // The files give no IID for IAudioTrack or IBurnPrjArray, so the coclass interfaces of
    // AudioTrackClass and BurnPrjArrayClass are not ComImport (and so carry no CoClass either).

    public interface AudioTrack : IAudioTrack { }

    public interface BurnPrjArray : IBurnPrjArray { }

    /// <summary>
    /// The file node made by MediaDataFolder.CreateFile; the files give neither its class nor its
    /// default interface.
    /// </summary>
    public interface MediaDataFile { }
}
