/*
 * Wraps a native media track object. PlayAudio and StopAudio take no arguments and act on the
 * track this object represents, with both calls forwarded to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
#pragma warning disable 1591

namespace PelviVel
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("7D9CD494-DAF3-462C-9B0C-6937E9224ED9")]
    [ComImport]
    public class MediaTrackClass : IMediaTrack, MediaTrack, IMediaBase
    {
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PlayAudio();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StopAudio();
    }
}
#pragma warning restore 1591
