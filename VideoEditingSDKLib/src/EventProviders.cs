/*
 * Implements the declared events on three event providers as explicit interface events. Their
 * accessors forward the handler unchanged to the provider's own add_ and remove_ methods.
 */
namespace VideoEditingSDKLib
{
    // The events of each _I*Events_Event interface, carried by the provider's add_ and remove_
    // methods.

    internal sealed partial class _IAutoEditManagerEvents_EventProvider
    {
        /// <summary>
        /// Because the event is explicit, callers reach it only through
        /// _IAutoEditManagerEvents_Event, as the runtime does for AutoEditManager.
        /// </summary>
        event _IAutoEditManagerEvents_AutoEditNotifyEventHandler _IAutoEditManagerEvents_Event.AutoEditNotify
        {
            add { add_AutoEditNotify(value); }
            remove { remove_AutoEditNotify(value); }
        }
    }

    internal sealed partial class _IExecuteModelEvents_EventProvider
    {
        event _IExecuteModelEvents_OnExceptionEventHandler _IExecuteModelEvents_Event.OnException
        {
            add { add_OnException(value); }
            remove { remove_OnException(value); }
        }
    }

    internal sealed partial class _IVEProjectEvents_EventProvider
    {
        event _IVEProjectEvents_PreviewPBNotifyEventHandler _IVEProjectEvents_Event.PreviewPBNotify
        {
            add { add_PreviewPBNotify(value); }
            remove { remove_PreviewPBNotify(value); }
        }
    }
}
