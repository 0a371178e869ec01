/*
 * Declares the late-bound dispatch interface of a printer control, so .NET code can drive it
 * through IDispatch. Each call is routed by its DispId (149 to 190), not by its place in the
 * interface. Each int-returning method hands back a status that the caller has to check. Text and
 * file names travel as BSTRs, and ref parameters let the control write values back into the
 * caller's variables. The void methods whose names begin with SO take the same parameters as the
 * four events in the event interface, and the three properties at the end carry device state and
 * the last result.
 */
#pragma warning disable CS1591

namespace FPPRINTERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with InterfaceIsIDispatch means no vtable is used, so changing a DispId breaks a
    /// call while reordering members does not. The Guid must match the one the control registers.
    /// FHidden keeps the interface out of type browsers.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("8F8C9F79-5781-4274-B5FF-D26FEF5ECF49")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _DPrinter
    {
        
        /// <summary>
        /// PreserveSig keeps the int as a plain return value instead of turning a failure into an
        /// exception, so callers read the status from it; DeviceName is sent as a BSTR.
        /// </summary>
        [DispId(149)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Open([In(), MarshalAs(UnmanagedType.BStr)] string DeviceName);
        
        [DispId(150)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Close();
        
        /// <summary>
        /// Timeout is passed unchanged to the control, which defines its units and any special
        /// values.
        /// </summary>
        [DispId(151)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Claim([In()] int Timeout);
        
        [DispId(152)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Release();
        
        [DispId(153)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CheckHealth([In()] int Level);
        
        [DispId(154)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ClearOutput();
        
        /// <summary>
        /// Both pData and pString are in/out, so after the call the caller's variables hold
        /// whatever the control wrote back; they are also read on the way in, so pass initialized
        /// values.
        /// </summary>
        [DispId(155)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int DirectIO([In()] int Command, [In(), Out()] ref int pData, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string pString);

        /// <summary>
        /// Station selects where the text goes; PrintTwoNormal below instead takes a single
        /// Stations value and two strings.
        /// </summary>
        [DispId(156)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PrintNormal([In()] int Station, [In(), MarshalAs(UnmanagedType.BStr)] string Data);

        [DispId(157)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PrintTwoNormal([In()] int Stations, [In(), MarshalAs(UnmanagedType.BStr)] string Data1, [In(), MarshalAs(UnmanagedType.BStr)] string Data2);
        
        [DispId(158)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PrintImmediate([In()] int Station, [In(), MarshalAs(UnmanagedType.BStr)] string Data);
        
        [DispId(159)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int BeginInsertion([In()] int Timeout);
        
        [DispId(160)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int EndInsertion();
        
        [DispId(161)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int BeginRemoval([In()] int Timeout);
        
        [DispId(162)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int EndRemoval();
        
        [DispId(163)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CutPaper([In()] int Percentage);
        
        [DispId(164)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int RotatePrint([In()] int Station, [In()] int Rotation);

        /// <summary>
        /// Under IDispatch the seven arguments are matched by position, so Symbology, Height,
        /// Width, Alignment and TextPosition must stay in this order to match the control.
        /// </summary>
        [DispId(165)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PrintBarCode([In()] int Station, [In(), MarshalAs(UnmanagedType.BStr)] string Data, [In()] int Symbology, [In()] int Height, [In()] int Width, [In()] int Alignment, [In()] int TextPosition);
        
        [DispId(166)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PrintBitmap([In()] int Station, [In(), MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Width, [In()] int Alignment);
        
        [DispId(167)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetBitmap([In()] int BitmapNumber, [In()] int Station, [In(), MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Width, [In()] int Alignment);
        
        [DispId(168)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetLogo([In()] int Location, [In(), MarshalAs(UnmanagedType.BStr)] string Data);
        
        /// <summary>
        /// Returns void with the same parameters as DirectIOEvent, so no status comes back and any
        /// result is only what is written into pData and pString.
        /// </summary>
        [DispId(169)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SODirectIO([In()] int EventNumber, [In(), Out()] ref int pData, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string pString);

        /// <summary>
        /// Mirrors ErrorEvent: pErrorResponse is the only value that travels back to the caller.
        /// </summary>
        [DispId(170)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SOError([In()] int ResultCode, [In()] int ResultCodeExtended, [In()] int ErrorLocus, [In(), Out()] ref int pErrorResponse);
        
        [DispId(171)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SOOutputComplete([In()] int OutputID);
        
        [DispId(172)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SOStatusUpdate([In()] int Data);
        
        [DispId(173)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int TransactionPrint([In()] int Station, [In()] int Control);
        
        [DispId(174)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ValidateData([In()] int Station, [In(), MarshalAs(UnmanagedType.BStr)] string Data);
        
        /// <summary>
        /// ClaimDevice and ReleaseDevice have their own DispIds, separate from Claim and Release,
        /// and each is dispatched on its own number.
        /// </summary>
        [DispId(175)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ClaimDevice([In()] int Timeout);
        
        [DispId(176)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ReleaseDevice();
        
        [DispId(177)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ChangePrintSide([In()] int Side);
        
        [DispId(178)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int MarkFeed([In()] int Type);
        
        /// <summary>
        /// The ref ResultCode parameter is separate from both the ResultCode property and the int
        /// return value, so the comparison outcome and the call status arrive in two different
        /// places.
        /// </summary>
        [DispId(179)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CompareFirmwareVersion([In(), MarshalAs(UnmanagedType.BStr)] string FirmWareFileName, [In(), Out()] ref int ResultCode);
        
        [DispId(180)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int UpdateFirmware([In(), MarshalAs(UnmanagedType.BStr)] string FirmWareFileName);
        
        /// <summary>
        /// StatisticsBuffer is in/out: the string passed in is sent to the control and the caller's
        /// variable then holds what comes back, as with RetrieveStatistics below.
        /// </summary>
        [DispId(181)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ResetStatistics([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string StatisticsBuffer);
        
        [DispId(182)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int RetrieveStatistics([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string pStatisticsBuffer);
        
        /// <summary>
        /// UpdateStatistics, by contrast, only sends its buffer and gets nothing back in it.
        /// </summary>
        [DispId(183)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int UpdateStatistics([In(), MarshalAs(UnmanagedType.BStr)] string StatisticsBuffer);
        
        [DispId(184)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ClearPrintArea();

        [DispId(185)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PageModePrint([In()] int Control);
        
        /// <summary>
        /// Data is passed by ref as a BSTR, so the bitmap content goes in as a string and the
        /// caller's variable may be replaced when the call returns.
        /// </summary>
        [DispId(186)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PrintMemoryBitmap([In()] int Station, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string Data, [In()] int Type, [In()] int Width, [In()] int Alignment);

        /// <summary>
        /// PositionList is a single string rather than an array, so all line positions are packed
        /// into one BSTR in whatever format the control parses.
        /// </summary>
        [DispId(187)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int DrawRuledLine([In()] int Station, [In(), MarshalAs(UnmanagedType.BStr)] string PositionList, [In()] int LineDirection, [In()] int LineWidth, [In()] int LineStyle, [In()] int LineColor);
        
        /// <summary>
        /// Setting DeviceEnabled returns nothing; its outcome is read back from ResultCode.
        /// </summary>
        [DispId(188)]
        bool DeviceEnabled { [DispId(188)] get; [DispId(188)] set; }
        
        /// <summary>
        /// The result of the last method call or property write.
        /// </summary>
        [DispId(189)]
        int ResultCode { [DispId(189)] get; }
        
        /// <summary>
        /// The code page that printed data is encoded in.
        /// </summary>
        [DispId(190)]
        int CharacterSet { [DispId(190)] get; [DispId(190)] set; }
    }
}
