/*
 * Defines the dispatch interface through which the printer control raises its four events, and a
 * sink object that receives them and forwards each one to a delegate. The control calls the sink
 * by DispId 1 to 4. Each sink method checks its delegate field and calls it only when one is set,
 * so events that arrive before a delegate is assigned are dropped. The constructor starts with no
 * delegates and a zero cookie.
 */
#pragma warning disable CS1591

namespace FPPRINTERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Unlike the method interface this one is not hidden; the control invokes it by DispId, so the
    /// numbers 1 to 4 must match the ones it fires.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("F3846FFB-934B-4488-85DB-ED0D90010A41")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _DPrinterEvents
    {
        
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DirectIOEvent([In()] int EventNumber, [In(), Out()] ref int pData, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string pString);
        
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ErrorEvent([In()] int ResultCode, [In()] int ResultCodeExtended, [In()] int ErrorLocus, [In(), Out()] ref int pErrorResponse);
        
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OutputCompleteEvent([In()] int OutputID);
        
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StatusUpdateEvent([In()] int Data);
    }
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class _DPrinterEvents_SinkHelper : _DPrinterEvents
    {
        
        public void DirectIOEvent(int EventNumber, ref int pData, ref string pString)
        {
            // With no subscriber the event is ignored and pData and pString go back unchanged.
            if (m_DirectIOEventDelegate != null)
            {
                // pData and pString are by reference, so changes a subscriber makes flow back to the
                // device.
                this.m_DirectIOEventDelegate(EventNumber, ref pData, ref pString);
            }
        }
        
        public void ErrorEvent(int ResultCode, int ResultCodeExtended, int ErrorLocus, ref int pErrorResponse)
        {
            // Without a subscriber pErrorResponse is returned exactly as the control passed it.
            if (m_ErrorEventDelegate != null)
            {
                // A subscriber may set pErrorResponse to choose the error response returned to the
                // device.
                this.m_ErrorEventDelegate(ResultCode, ResultCodeExtended, ErrorLocus, ref pErrorResponse);
            }
        }
        
        public void OutputCompleteEvent(int OutputID)
        {
            if (m_OutputCompleteEventDelegate != null)
            {
                this.m_OutputCompleteEventDelegate(OutputID);
            }
        }
        
        public void StatusUpdateEvent(int Data)
        {
            if (m_StatusUpdateEventDelegate != null)
            {
                this.m_StatusUpdateEventDelegate(Data);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create the sink.
        /// </summary>
        internal _DPrinterEvents_SinkHelper()
        {
            // The cookie starts at zero and every delegate at null, so all four events are ignored
            // until a delegate is assigned.
            this.m_dwCookie = 0;
            this.m_DirectIOEventDelegate = null;
            this.m_ErrorEventDelegate = null;
            this.m_OutputCompleteEventDelegate = null;
            this.m_StatusUpdateEventDelegate = null;
        }
    }
}
