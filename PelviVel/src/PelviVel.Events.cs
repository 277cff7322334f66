/*
 * Makes the COM events of the burn manager, the burn device utility and the execute model
 * available as .NET events. Each _Event interface names its COM source interface and the provider
 * class that serves it. Each provider implements the interface's events explicitly and routes
 * every add and remove to its matching add_ or remove_ method. BurnMgrClass and
 * BurnDeviceUtilClass also declare their sources' events as runtime-implemented externs, so those
 * events have no C# accessor bodies.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelviVel
{
    /// <summary>
    /// Four events for one source; subscribing to any of them goes through
    /// _IBurnMgrEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_IBurnMgrEvents), typeof(_IBurnMgrEvents_EventProvider)), ComVisible(false), TypeLibType((short)16)]
    public interface _IBurnMgrEvents_Event
    {
        event _IBurnMgrEvents_OnFunctionEventHandler OnFunction;
        event _IBurnMgrEvents_OnProgressEventHandler OnProgress;
        event _IBurnMgrEvents_OnProgressSetTotalStepEventHandler OnProgressSetTotalStep;
        event _IBurnMgrEvents_OnRemainTimeEventHandler OnRemainTime;
    }

    /// <summary>
    /// OnProgress, OnProgressSetTotalStep and OnRemainTime share names with the burn manager's
    /// events but take this source's own delegate types and go to a different provider.
    /// </summary>
    [ComEventInterface(typeof(_IBurnDeviceUtilEvents), typeof(_IBurnDeviceUtilEvents_EventProvider)), ComVisible(false), TypeLibType((short)16)]
    public interface _IBurnDeviceUtilEvents_Event
    {
        event _IBurnDeviceUtilEvents_OnDeviceChangeNotifyEventHandler OnDeviceChangeNotify;
        event _IBurnDeviceUtilEvents_OnFeedbackMsgEventHandler OnFeedbackMsg;
        event _IBurnDeviceUtilEvents_OnFeedbackSMsgEventHandler OnFeedbackSMsg;
        event _IBurnDeviceUtilEvents_OnProgressEventHandler OnProgress;
        event _IBurnDeviceUtilEvents_OnProgressSetTotalStepEventHandler OnProgressSetTotalStep;
        event _IBurnDeviceUtilEvents_OnRemainTimeEventHandler OnRemainTime;
    }

    [ComEventInterface(typeof(_IExecuteModelEvents), typeof(_IExecuteModelEvents_EventProvider)), ComVisible(false), TypeLibType((short)16)]
    public interface _IExecuteModelEvents_Event
    {
        event _IExecuteModelEvents_OnExceptionEventHandler OnException;
    }

    internal sealed partial class _IBurnMgrEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation makes the event reachable only through _IBurnMgrEvents_Event.
        /// Each subscription is handed to add_OnFunction and each removal to remove_OnFunction, and
        /// the next three lines follow the same pattern.
        /// </summary>
        event _IBurnMgrEvents_OnFunctionEventHandler _IBurnMgrEvents_Event.OnFunction { add { add_OnFunction(value); } remove { remove_OnFunction(value); } }
        event _IBurnMgrEvents_OnProgressEventHandler _IBurnMgrEvents_Event.OnProgress { add { add_OnProgress(value); } remove { remove_OnProgress(value); } }
        event _IBurnMgrEvents_OnProgressSetTotalStepEventHandler _IBurnMgrEvents_Event.OnProgressSetTotalStep { add { add_OnProgressSetTotalStep(value); } remove { remove_OnProgressSetTotalStep(value); } }
        event _IBurnMgrEvents_OnRemainTimeEventHandler _IBurnMgrEvents_Event.OnRemainTime { add { add_OnRemainTime(value); } remove { remove_OnRemainTime(value); } }
    }

    internal sealed partial class _IBurnDeviceUtilEvents_EventProvider
    {
        /// <summary>
        /// The add_ and remove_ pairs called here belong to this provider, so subscribing to
        /// OnProgress here is kept apart from the burn manager's OnProgress.
        /// </summary>
        event _IBurnDeviceUtilEvents_OnDeviceChangeNotifyEventHandler _IBurnDeviceUtilEvents_Event.OnDeviceChangeNotify { add { add_OnDeviceChangeNotify(value); } remove { remove_OnDeviceChangeNotify(value); } }
        event _IBurnDeviceUtilEvents_OnFeedbackMsgEventHandler _IBurnDeviceUtilEvents_Event.OnFeedbackMsg { add { add_OnFeedbackMsg(value); } remove { remove_OnFeedbackMsg(value); } }
        event _IBurnDeviceUtilEvents_OnFeedbackSMsgEventHandler _IBurnDeviceUtilEvents_Event.OnFeedbackSMsg { add { add_OnFeedbackSMsg(value); } remove { remove_OnFeedbackSMsg(value); } }
        event _IBurnDeviceUtilEvents_OnProgressEventHandler _IBurnDeviceUtilEvents_Event.OnProgress { add { add_OnProgress(value); } remove { remove_OnProgress(value); } }
        event _IBurnDeviceUtilEvents_OnProgressSetTotalStepEventHandler _IBurnDeviceUtilEvents_Event.OnProgressSetTotalStep { add { add_OnProgressSetTotalStep(value); } remove { remove_OnProgressSetTotalStep(value); } }
        event _IBurnDeviceUtilEvents_OnRemainTimeEventHandler _IBurnDeviceUtilEvents_Event.OnRemainTime { add { add_OnRemainTime(value); } remove { remove_OnRemainTime(value); } }
    }

    internal sealed partial class _IExecuteModelEvents_EventProvider
    {
        /// <summary>
        /// The one event of the execute model source, routed to add_OnException and
        /// remove_OnException.
        /// </summary>
        event _IExecuteModelEvents_OnExceptionEventHandler _IExecuteModelEvents_Event.OnException { add { add_OnException(value); } remove { remove_OnException(value); } }
    }

    // The coclasses that source the events declare them; the runtime reaches the provider
    // through the class's _X_Event interface.

    public partial class BurnMgrClass
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime leaves the event's add and remove accessors
        /// without a body for the runtime to supply. The method: target applies the attribute to
        /// those accessors, and each event below repeats it.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IBurnMgrEvents_OnFunctionEventHandler OnFunction;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IBurnMgrEvents_OnProgressEventHandler OnProgress;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IBurnMgrEvents_OnProgressSetTotalStepEventHandler OnProgressSetTotalStep;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IBurnMgrEvents_OnRemainTimeEventHandler OnRemainTime;
    }

    public partial class BurnDeviceUtilClass
    {
        /// <summary>
        /// The device utility's six events carry the same runtime-supplied accessors. An extern
        /// event left without this attribute would have no implementation to load.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IBurnDeviceUtilEvents_OnDeviceChangeNotifyEventHandler OnDeviceChangeNotify;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IBurnDeviceUtilEvents_OnFeedbackMsgEventHandler OnFeedbackMsg;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IBurnDeviceUtilEvents_OnFeedbackSMsgEventHandler OnFeedbackSMsg;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IBurnDeviceUtilEvents_OnProgressEventHandler OnProgress;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IBurnDeviceUtilEvents_OnProgressSetTotalStepEventHandler OnProgressSetTotalStep;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IBurnDeviceUtilEvents_OnRemainTimeEventHandler OnRemainTime;
    }
}
