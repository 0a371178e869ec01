#pragma warning disable CS1591

namespace FPPRINTERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// DispIds 1 to 4 are what the device fires on; the sink below must keep these numbers for
    /// events to arrive.
    /// </summary>
    [TypeLibType(((short)(4096)))]
    [Guid("F3846FFB-934B-4488-85DB-ED0D90010A41")]
    [InterfaceType(((short)(2)))]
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
        
        /// <summary>
        /// Each handler forwards only when a delegate is attached, so an event with no subscriber
        /// is dropped rather than raising a null reference.
        /// </summary>
        public void DirectIOEvent(int a, ref int b, ref string c)
        {
            if (m_DirectIOEventDelegate != null)
            {
                // b and c are by reference, so changes a subscriber makes flow back to the device.
                this.m_DirectIOEventDelegate(a, ref b, ref c);
            }
        }
        
        public void ErrorEvent(int a, int b, int c, ref int d)
        {
            if (m_ErrorEventDelegate != null)
            {
                // A subscriber may set d to choose the error response returned to the device.
                this.m_ErrorEventDelegate(a, b, c, ref d);
            }
        }
        
        public void OutputCompleteEvent(int a)
        {
            if (m_OutputCompleteEventDelegate != null)
            {
                this.m_OutputCompleteEventDelegate(a);
            }
        }
        
        public void StatusUpdateEvent(int a)
        {
            if (m_StatusUpdateEventDelegate != null)
            {
                this.m_StatusUpdateEventDelegate(a);
            }
        }
        
        /// <summary>
        /// The cookie starts at zero and all delegates empty, so nothing is forwarded until a
        /// subscriber attaches.
        /// </summary>
        internal _DPrinterEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DirectIOEventDelegate = null;
            this.m_ErrorEventDelegate = null;
            this.m_OutputCompleteEventDelegate = null;
            this.m_StatusUpdateEventDelegate = null;
        }
    }
}
