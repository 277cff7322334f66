/*
 * Declares the .NET side of two COM coclasses and their event sources. UtilitySDK and
 * PHDSDKErrorHandling each join their default interface with an _Event interface, so a single
 * reference exposes both methods and events. Each _Event interface names its COM source and a
 * provider. The providers implement the events explicitly and pass each add and remove to their
 * add_ and remove_ methods. The error handling source declares no methods, so its _Event interface
 * has no events.
 */
namespace UtilitySDKLib {
    
    
    /// <summary>
    /// UtilitySDK coclass interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1418B77C-A8C6-4A5C-9F83-8A43037257FD")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(UtilitySDKClass))]
    public interface UtilitySDK : IUtilitySDK, _IUtilitySDKEvents_Event {
    }
    
    /// <summary>
    /// PHDSDKErrorHandling coclass interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C6FD33EB-9C00-472F-940B-82837BB8A1B5")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(PHDSDKErrorHandlingClass))]
    public interface PHDSDKErrorHandling : IPHDSDKErrorHandling, _IPHDSDKErrorHandlingEvents_Event {
    }
    
    /// <summary>
    /// _IPHDSDKErrorHandlingEvents: the event interface of PHDSDKErrorHandlingClass; it has no methods.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("5D56A008-B368-4285-8210-912320B17352")]
    public interface _IPHDSDKErrorHandlingEvents {
    }
    
    /// <summary>
    /// Events of _IUtilitySDKEvents, served by _IUtilitySDKEvents_EventProvider.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IUtilitySDKEvents), typeof(_IUtilitySDKEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public interface _IUtilitySDKEvents_Event {
        
        event _IUtilitySDKEvents_OnRetrieveTimeCodeProgressEventHandler OnRetrieveTimeCodeProgress;
    }
    
    /// <summary>
    /// Events of _IExecuteModelEvents, served by _IExecuteModelEvents_EventProvider.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IExecuteModelEvents), typeof(_IExecuteModelEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public interface _IExecuteModelEvents_Event {
        
        event _IExecuteModelEvents_OnExceptionEventHandler OnException;
    }
    
    /// <summary>
    /// Events of _IPHDSDKErrorHandlingEvents (none), served by _IPHDSDKErrorHandlingEvents_EventProvider.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IPHDSDKErrorHandlingEvents), typeof(_IPHDSDKErrorHandlingEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public interface _IPHDSDKErrorHandlingEvents_Event {
    }
    
    internal sealed partial class _IUtilitySDKEvents_EventProvider {
        
        /// <summary>
        /// Explicit implementation keeps the event off the provider's public surface; callers reach
        /// it only through _IUtilitySDKEvents_Event.
        /// </summary>
        event _IUtilitySDKEvents_OnRetrieveTimeCodeProgressEventHandler _IUtilitySDKEvents_Event.OnRetrieveTimeCodeProgress {
            // Each subscription becomes one call to add_OnRetrieveTimeCodeProgress, and each
            // removal one call to remove_OnRetrieveTimeCodeProgress.
            add { add_OnRetrieveTimeCodeProgress(value); }
            remove { remove_OnRetrieveTimeCodeProgress(value); }
        }
    }
    
    internal sealed partial class _IExecuteModelEvents_EventProvider {
        
        /// <summary>
        /// The same forwarding, for the execute model's OnException.
        /// </summary>
        event _IExecuteModelEvents_OnExceptionEventHandler _IExecuteModelEvents_Event.OnException {
            add { add_OnException(value); }
            remove { remove_OnException(value); }
        }
    }
}
