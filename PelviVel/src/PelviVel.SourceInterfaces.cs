namespace PelviVel {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///The event interface of the burn manager.
    ///</summary>
    [Guid("7351A383-76ED-4F15-B9D8-7FAC6450587E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((System.Int16)(4096)))]
    public interface _IBurnMgrEvents {
        
        /// <summary>
        ///Method invocation for the event OnFunction of _IBurnMgrEvents.
        ///</summary>
        [DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunction([In()] MBURN_FUNCTIONS lFunctionID);
        
        /// <summary>
        ///Method invocation for the event OnProgress of _IBurnMgrEvents.
        ///</summary>
        [DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnProgress([In()] int lMajor, [In()] int lDetail, out bool pAbort);
        
        /// <summary>
        ///Method invocation for the event OnProgressSetTotalStep of _IBurnMgrEvents.
        ///</summary>
        [DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnProgressSetTotalStep([In()] int lTotalStep);
        
        /// <summary>
        ///Method invocation for the event OnRemainTime of _IBurnMgrEvents.
        ///</summary>
        [DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRemainTime([In()] int lRemainTime);
    }
    
    /// <summary>
    ///The delegate to handle _IBurnMgrEventsEvents_OnFunctionEvent events.
    ///</summary>
    [ComVisible(false)]
    public delegate void _IBurnMgrEvents_OnFunctionEventHandler([In()] MBURN_FUNCTIONS lFunctionID);
    
    /// <summary>
    ///The delegate to handle _IBurnMgrEventsEvents_OnProgressEvent events.
    ///</summary>
    [ComVisible(false)]
    public delegate void _IBurnMgrEvents_OnProgressEventHandler([In()] int lMajor, [In()] int lDetail, out bool pAbort);
    
    /// <summary>
    ///The delegate to handle _IBurnMgrEventsEvents_OnProgressSetTotalStepEvent events.
    ///</summary>
    [ComVisible(false)]
    public delegate void _IBurnMgrEvents_OnProgressSetTotalStepEventHandler([In()] int lTotalStep);
    
    /// <summary>
    ///The delegate to handle _IBurnMgrEventsEvents_OnRemainTimeEvent events.
    ///</summary>
    [ComVisible(false)]
    public delegate void _IBurnMgrEvents_OnRemainTimeEventHandler([In()] int lRemainTime);
    
    /// <summary>
    ///The event interface of the execute model.
    ///</summary>
    [Guid("4A6E7C77-79DE-4DD6-8A11-2086D0707F9A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((System.Int16)(4096)))]
    public interface _IExecuteModelEvents {
        
        /// <summary>
        ///Method invocation for the event OnException of _IExecuteModelEvents.
        ///</summary>
        [DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnException([In()] PHDSDKFuncID funcid, [In()] [MarshalAs(UnmanagedType.Error)] int hr);
    }
    
    /// <summary>
    ///The delegate to handle _IExecuteModelEventsEvents_OnExceptionEvent events.
    ///</summary>
    [ComVisible(false)]
    public delegate void _IExecuteModelEvents_OnExceptionEventHandler([In()] PHDSDKFuncID funcid, [In()] [MarshalAs(UnmanagedType.Error)] int hr);
}
