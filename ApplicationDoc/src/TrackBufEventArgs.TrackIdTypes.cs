/*
 * Defines a delegate and COM-visible event arguments that carry an array of track IDs, each paired
 * with the TypeOftrackID role it plays, such as background, decoration, audio or button sound.
 */
using System;
using System.Runtime.InteropServices;


namespace ApplicationDoc
{
    public delegate void TrackBufferEventHandler(object sender, TrackBufEventArgs args);

    [ComVisible(true)]
    public enum TypeOftrackID
    {
        Background = 0,
        Decoration,
        BackgroundAudio,
        ButtonSoundFocus,
        ButtonSoundAction,
        Button,
        ImageFrame,
        ImageHightlight
    };

    [ComVisible(true)]
    public class IDtoTrackType
    {
        public TypeOftrackID Type;
        public String trackID;
    };

    [ComVisible(true)]    
    public partial class TrackBufEventArgs : EventArgs
    {
        public IDtoTrackType[] buffer;
    };
 
}
