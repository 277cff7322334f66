/*
 * Three sealed classes each implement one event interface by forwarding every callback to the
 * public delegate field of the same name. When that field is null, the call does nothing; out
 * parameters then come back as false or 0, and a ref parameter comes back unchanged. Other code
 * attaches handlers by assigning these fields directly. m_dwCookie starts at 0, and nothing in
 * these classes reads it. Because the constructors are internal, only code in this assembly can
 * create the helpers.
 */
namespace PelviVel {
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden hides the type from type-library browsers. ClassInterfaceType.None means no class
    /// interface is generated, so COM callers reach an instance only through the implemented event
    /// interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IBurnMgrEvents_SinkHelper : _IBurnMgrEvents
    {
        public int m_dwCookie;
        /// <summary>
        /// Each handler field is public and null until assigned. Assigning replaces any earlier
        /// handler unless the caller combines delegates itself.
        /// </summary>
        public _IBurnMgrEvents_OnFunctionEventHandler m_OnFunctionDelegate;
        public _IBurnMgrEvents_OnProgressEventHandler m_OnProgressDelegate;
        public _IBurnMgrEvents_OnProgressSetTotalStepEventHandler m_OnProgressSetTotalStepDelegate;
        public _IBurnMgrEvents_OnRemainTimeEventHandler m_OnRemainTimeDelegate;
        //
        // Methods
        //
        public void OnFunction(MBURN_FUNCTIONS a)
        {
            // A null field makes the event a silent no-op, so a caller never gets an error for an
            // unhandled callback.
            if (m_OnFunctionDelegate != null)
                m_OnFunctionDelegate(a);
        }

        /// <summary>
        /// The handler receives c as out, so when a handler is attached it must assign c and any
        /// value the caller passed in is not visible to it; with no handler, c is false.
        /// </summary>
        public void OnProgress(int a, int b, out bool c)
        {
            // The assignment comes before the null check because C# requires an out parameter to
            // be set on every path, including the path with no handler.
            c = false;
            if (m_OnProgressDelegate != null)
                m_OnProgressDelegate(a, b, out c);
        }

        public void OnProgressSetTotalStep(int a)
        {
            if (m_OnProgressSetTotalStepDelegate != null)
                m_OnProgressSetTotalStepDelegate(a);
        }

        public void OnRemainTime(int a)
        {
            if (m_OnRemainTimeDelegate != null)
                m_OnRemainTimeDelegate(a);
        }

        //
        // Constructors
        //
        internal _IBurnMgrEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnFunctionDelegate = null;
            m_OnProgressDelegate = null;
            m_OnProgressSetTotalStepDelegate = null;
            m_OnRemainTimeDelegate = null;
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IBurnDeviceUtilEvents_SinkHelper : _IBurnDeviceUtilEvents
    {
        public int m_dwCookie;
        public _IBurnDeviceUtilEvents_OnDeviceChangeNotifyEventHandler m_OnDeviceChangeNotifyDelegate;
        public _IBurnDeviceUtilEvents_OnFeedbackMsgEventHandler m_OnFeedbackMsgDelegate;
        public _IBurnDeviceUtilEvents_OnFeedbackSMsgEventHandler m_OnFeedbackSMsgDelegate;
        public _IBurnDeviceUtilEvents_OnProgressEventHandler m_OnProgressDelegate;
        public _IBurnDeviceUtilEvents_OnProgressSetTotalStepEventHandler m_OnProgressSetTotalStepDelegate;
        public _IBurnDeviceUtilEvents_OnRemainTimeEventHandler m_OnRemainTimeDelegate;
        //
        // Methods
        //
        public void OnDeviceChangeNotify(MBURN_DEV_MSG_ID a, int b, int c)
        {
            // The three arguments are passed through untouched; this helper gives no meaning to b
            // and c.
            if (m_OnDeviceChangeNotifyDelegate != null)
                m_OnDeviceChangeNotifyDelegate(a, b, c);
        }

        /// <summary>
        /// The handler gets c as out: it must set the reply and cannot read the incoming value.
        /// With no handler, c is 0.
        /// </summary>
        public void OnFeedbackMsg(MBURN_MESSAGES a, int b, out int c)
        {
            // Set first so the out parameter is assigned on the path with no handler.
            c = 0;
            if (m_OnFeedbackMsgDelegate != null)
                m_OnFeedbackMsgDelegate(a, b, out c);
        }

        /// <summary>
        /// Unlike OnFeedbackMsg, c is ref here, so the handler sees the caller's value and may
        /// leave it as is. With no handler, c returns exactly as passed in.
        /// </summary>
        public void OnFeedbackSMsg(string a, int b, ref int c)
        {
            if (m_OnFeedbackSMsgDelegate != null)
                m_OnFeedbackSMsgDelegate(a, b, ref c);
        }

        public void OnProgress(int a, int b, out bool c)
        {
            c = false;
            if (m_OnProgressDelegate != null)
                m_OnProgressDelegate(a, b, out c);
        }

        public void OnProgressSetTotalStep(int a)
        {
            if (m_OnProgressSetTotalStepDelegate != null)
                m_OnProgressSetTotalStepDelegate(a);
        }

        public void OnRemainTime(int a)
        {
            if (m_OnRemainTimeDelegate != null)
                m_OnRemainTimeDelegate(a);
        }

        //
        // Constructors
        //
        internal _IBurnDeviceUtilEvents_SinkHelper()
        {
            // Both the cookie and the handler fields already default to 0 and null, so these
            // assignments only make the starting state explicit.
            m_dwCookie = 0;
            m_OnDeviceChangeNotifyDelegate = null;
            m_OnFeedbackMsgDelegate = null;
            m_OnFeedbackSMsgDelegate = null;
            m_OnProgressDelegate = null;
            m_OnProgressSetTotalStepDelegate = null;
            m_OnRemainTimeDelegate = null;
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IExecuteModelEvents_SinkHelper : _IExecuteModelEvents
    {
        public int m_dwCookie;
        public _IExecuteModelEvents_OnExceptionEventHandler m_OnExceptionDelegate;
        //
        // Methods
        //
        public void OnException(PHDSDKFuncID a, int b)
        {
            // Forwards the function id and the integer argument unchanged; with no handler
            // attached, the event is dropped.
            if (m_OnExceptionDelegate != null)
                m_OnExceptionDelegate(a, b);
        }

        //
        // Constructors
        //
        internal _IExecuteModelEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnExceptionDelegate = null;
        }
    }
}
