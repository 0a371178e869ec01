#pragma warning disable CS1591

namespace FPPRINTERLib
{
    
    // One delegate type per event of _DPrinterEvents, with the same parameters; by-reference
    // parameters stay ref so a subscriber's changes flow back to the device.
    public delegate void _DPrinterEvents_DirectIOEventEventHandler(int EventNumber, ref int pData, ref string pString);
    
    public delegate void _DPrinterEvents_ErrorEventEventHandler(int ResultCode, int ResultCodeExtended, int ErrorLocus, ref int pErrorResponse);
    
    public delegate void _DPrinterEvents_OutputCompleteEventEventHandler(int OutputID);
    
    public delegate void _DPrinterEvents_StatusUpdateEventEventHandler(int Data);
    
    public sealed partial class _DPrinterEvents_SinkHelper
    {
        
        /// <summary>
        /// The connection point cookie of this sink; zero while it is not advised.
        /// </summary>
        public int m_dwCookie;
        
        public _DPrinterEvents_DirectIOEventEventHandler m_DirectIOEventDelegate;
        
        public _DPrinterEvents_ErrorEventEventHandler m_ErrorEventDelegate;
        
        public _DPrinterEvents_OutputCompleteEventEventHandler m_OutputCompleteEventDelegate;
        
        public _DPrinterEvents_StatusUpdateEventEventHandler m_StatusUpdateEventDelegate;
    }
}
