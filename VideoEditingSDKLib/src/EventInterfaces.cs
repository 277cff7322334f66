/*
 * Pairs each engine source interface with a .NET event interface through [ComEventInterface],
 * which names the source type and the provider that implements the events. When a handler is added
 * to an event on a coclass interface such as Preview, the runtime creates that provider for the
 * object and calls its add accessor. Source interfaces are dispatch-only, so any callbacks arrive
 * through IDispatch by DISPID rather than through a vtable.
 */
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib
{
    // Source interfaces whose IIDs are the ones their event providers look up. The engine declares
    // no event on them, so their sink helpers keep only the connection cookie.

    [ComImport]
    [Guid("AC41835F-6F63-4B01-BC3E-B02DDD92457F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IAudioTrackEvents
    {
    }

    /// <summary>
    /// This interface is empty: _IOverlayTrackEvents_Event below declares no event, so OverlayTrack
    /// has none to subscribe to.
    /// </summary>
    [ComImport]
    [Guid("B16A8B2B-FE8F-486B-8948-76FADCEF9278")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IOverlayTrackEvents
    {
    }

    [ComImport]
    [Guid("80C56CE9-67AD-47ED-B8DE-53B15D58306B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ISmartSoundClipEvents
    {
    }

    [ComImport]
    [Guid("E1003AAD-C84C-4C68-8271-B580C6E026CE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ITitleTrackEvents
    {
    }

    [ComImport]
    [Guid("0393644C-C1BA-45E0-A166-3A5ACAA9903D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IVideoTrackEvents
    {
    }

    // The .NET events of each source interface, one per method, each added and removed through
    // the interface's event provider.

    [ComEventInterface(typeof(_IAudioTrackEvents), typeof(_IAudioTrackEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IAudioTrackEvents_Event
    {
    }

    /// <summary>
    /// TypeLibType(16) is TypeLibTypeFlags.FHidden, and ComVisible(false) keeps this .NET-only
    /// interface out of any exported type library.
    /// </summary>
    [ComEventInterface(typeof(_IAutoEditManagerEvents), typeof(_IAutoEditManagerEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IAutoEditManagerEvents_Event
    {
        event _IAutoEditManagerEvents_AutoEditNotifyEventHandler AutoEditNotify;
    }

    /// <summary>
    /// OnException on this interface goes through add_OnException and remove_OnException on
    /// _IExecuteModelEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_IExecuteModelEvents), typeof(_IExecuteModelEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IExecuteModelEvents_Event
    {
        event _IExecuteModelEvents_OnExceptionEventHandler OnException;
    }

    [ComEventInterface(typeof(_IMakeMovieManagerEvents), typeof(_IMakeMovieManagerEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IMakeMovieManagerEvents_Event
    {
        /// <summary>
        /// This event is reachable from MakeMovieManager, which inherits this interface.
        /// </summary>
        event _IMakeMovieManagerEvents_MakeMovieNotifyEventHandler MakeMovieNotify;
    }

    [ComEventInterface(typeof(_IOverlayTrackEvents), typeof(_IOverlayTrackEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IOverlayTrackEvents_Event
    {
    }

    [ComEventInterface(typeof(_IPreviewEvents), typeof(_IPreviewEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IPreviewEvents_Event
    {
        /// <summary>
        /// Each of the three Preview events needs a handler of its own delegate type, and none of
        /// these types can be assigned to another.
        /// </summary>
        event _IPreviewEvents_PreviewPBNotifyEventHandler PreviewPBNotify;
        event _IPreviewEvents_PreviewPBMENotifyEventHandler PreviewPBMENotify;
        event _IPreviewEvents_PreviewPBD3DNotifyEventHandler PreviewPBD3DNotify;
    }

    [ComEventInterface(typeof(_ISmartSoundClipEvents), typeof(_ISmartSoundClipEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _ISmartSoundClipEvents_Event
    {
    }

    [ComEventInterface(typeof(_ITitleTrackEvents), typeof(_ITitleTrackEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _ITitleTrackEvents_Event
    {
    }

    /// <summary>
    /// _IVEFilterEditorEvents, the source type named here, is declared with VEFilterEditorClass and
    /// has no method, so this interface declares no event.
    /// </summary>
    [ComEventInterface(typeof(_IVEFilterEditorEvents), typeof(_IVEFilterEditorEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IVEFilterEditorEvents_Event
    {
    }

    [ComEventInterface(typeof(_IVEProjectEvents), typeof(_IVEProjectEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IVEProjectEvents_Event
    {
        /// <summary>
        /// This event shares its name with a Preview event but not its delegate type,
        /// _IVEProjectEvents_PreviewPBNotifyEventHandler.
        /// </summary>
        event _IVEProjectEvents_PreviewPBNotifyEventHandler PreviewPBNotify;
    }

    /// <summary>
    /// VideoTrack inherits this interface, which has no event to add.
    /// </summary>
    [ComEventInterface(typeof(_IVideoTrackEvents), typeof(_IVideoTrackEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IVideoTrackEvents_Event
    {
    }
}
