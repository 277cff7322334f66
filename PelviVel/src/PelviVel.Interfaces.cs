namespace PelviVel
{
    // Interfaces the files use but give no IID for: each holds only the members its implementers
    // or callers show, and none is ComImport.

    /// <summary>
    /// A project as MediaBurnSDK.CreateProject returns it; MediaBurnPrjClass and CopyDiscPrjClass
    /// implement it.
    /// </summary>
    public interface IBurnPrj { }

    public interface IBurnPrjArray { }

    public interface IMediaBase { }

    public interface IMediaData { }

    public interface IBootableInfo { }

    public interface ICDTextAlbumInfo { }

    public interface MpegPublicOption { }

    /// <summary>
    /// The default interface of AudioTrackClass.
    /// </summary>
    public interface IAudioTrack
    {
        void PlayAudio();

        void StopAudio();
    }
}
