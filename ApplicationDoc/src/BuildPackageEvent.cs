/*
 * Defines a delegate and COM-visible event arguments that pass an array of track IDs, a conversion
 * flag and a resource path to handlers.
 */
using System;
using System.Runtime.InteropServices;

namespace ApplicationDoc
{
    public delegate void TrackIDEventHandler(object sender, TrackIDEventArgs args);

    [ComVisible(true)]
    public class TrackIDEventArgs : EventArgs
    {  
        public string[] TrackIds;
        public bool isConvert;

        public String ResourcePath; //Specify resource path to access.
    }
}
