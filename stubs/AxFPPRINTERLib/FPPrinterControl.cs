// Stand-in for the printer's OPOS control object, the COM object behind _DPrinter, and for the
// printer it drives. It keeps OPOS's open, claim and enable rules, accepts the device names listed
// in devices.txt, and appends what it would print to "<device name>.prn" in the current directory.
// It opens no connection: the LAN device names are only names.
namespace AxFPPRINTERLib
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using FPPRINTERLib;
    
    
    public class FPPrinterControl : _DPrinter
    {
        
        /// <summary>
        /// The control that holds each claimed device, shared by every control in the process.
        /// </summary>
        private static readonly Dictionary<string, FPPrinterControl> claims = new Dictionary<string, FPPrinterControl>();
        
        /// <summary>
        /// OPOS's paper cut sequence, ESC|#fP, with the percentage optional.
        /// </summary>
        private static readonly Regex cutSequence = new Regex(@"\x1B\|\d*fP");
        
        private static readonly string deviceList = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "devices.txt");
        
        private string openDevice;
        
        private bool deviceEnabled;
        
        private int resultCode;
        
        /// <summary>
        /// The printer starts in its own code page 437 until CharacterSet is set.
        /// </summary>
        private Encoding encoding = Encoding.GetEncoding(437);
        
        private bool Claimed => openDevice != null && claims.TryGetValue(openDevice, out var holder) && holder == this;
        
        private int Result(ErrorCode code)
        {
            resultCode = (int)code;
            return resultCode;
        }
        
        public int Open(string DeviceName)
        {
            if (openDevice != null)
            {
                return Result(ErrorCode.Illegal);
            }
            // Device names are looked up in devices.txt, read anew on each call, not in the OPOS
            // service entries of the Windows registry as the real control does.
            if (string.IsNullOrEmpty(DeviceName) || !File.ReadAllLines(deviceList).Contains(DeviceName))
            {
                return Result(ErrorCode.NoExist);
            }
            openDevice = DeviceName;
            return Result(ErrorCode.Success);
        }
        
        public int Close()
        {
            if (openDevice == null)
            {
                return Result(ErrorCode.Closed);
            }
            if (Claimed)
            {
                Release();
            }
            openDevice = null;
            return Result(ErrorCode.Success);
        }
        
        public int Claim(int Timeout)
        {
            if (openDevice == null)
            {
                return Result(ErrorCode.Closed);
            }
            // A device held by another control gives E_TIMEOUT at once, whatever Timeout is,
            // whereas OPOS waits up to Timeout milliseconds for the holder to release it.
            if (claims.ContainsKey(openDevice) && !Claimed)
            {
                return Result(ErrorCode.Timeout);
            }
            claims[openDevice] = this;
            return Result(ErrorCode.Success);
        }
        
        public int Release()
        {
            if (openDevice == null)
            {
                return Result(ErrorCode.Closed);
            }
            if (!Claimed)
            {
                return Result(ErrorCode.Illegal);
            }
            deviceEnabled = false;
            claims.Remove(openDevice);
            return Result(ErrorCode.Success);
        }
        
        public bool DeviceEnabled
        {
            get => deviceEnabled;
            set
            {
                if (openDevice == null)
                {
                    Result(ErrorCode.Closed);
                }
                else if (!Claimed)
                {
                    Result(ErrorCode.NotClaimed);
                }
                else
                {
                    deviceEnabled = value;
                    Result(ErrorCode.Success);
                }
            }
        }
        
        public int ResultCode => resultCode;
        
        public int CharacterSet
        {
            get => encoding.CodePage;
            set
            {
                try
                {
                    encoding = Encoding.GetEncoding(value);
                    Result(ErrorCode.Success);
                }
                catch (Exception e) when (e is ArgumentException || e is NotSupportedException)
                {
                    Result(ErrorCode.Illegal);
                }
            }
        }
        
        public int PrintNormal(int Station, string Data)
        {
            if (openDevice == null)
            {
                return Result(ErrorCode.Closed);
            }
            if (!deviceEnabled)
            {
                return Result(ErrorCode.Disabled);
            }
            if (Station != (int)FPTRConst.FPTR_S_RECEIPT)
            {
                return Result(ErrorCode.Illegal);
            }
            // An ESC|fP cut sequence becomes a text line in the .prn file, not a paper cut as on
            // the real printer, and nothing is sent to any printer.
            byte[] bytes = encoding.GetBytes(cutSequence.Replace(Data, "-------- cut --------\n"));
            using (var file = new FileStream(openDevice + ".prn", FileMode.Append))
            {
                file.Write(bytes, 0, bytes.Length);
            }
            return Result(ErrorCode.Success);
        }
        
        public int CheckHealth(int Level) => Result(ErrorCode.Illegal);
        
        public int ClearOutput() => Result(ErrorCode.Illegal);
        
        public int DirectIO(int Command, ref int pData, ref string pString) => Result(ErrorCode.Illegal);
        
        public int PrintTwoNormal(int Stations, string Data1, string Data2) => Result(ErrorCode.Illegal);
        
        public int PrintImmediate(int Station, string Data) => Result(ErrorCode.Illegal);
        
        public int BeginInsertion(int Timeout) => Result(ErrorCode.Illegal);
        
        public int EndInsertion() => Result(ErrorCode.Illegal);
        
        public int BeginRemoval(int Timeout) => Result(ErrorCode.Illegal);
        
        public int EndRemoval() => Result(ErrorCode.Illegal);
        
        public int CutPaper(int Percentage) => Result(ErrorCode.Illegal);
        
        public int RotatePrint(int Station, int Rotation) => Result(ErrorCode.Illegal);
        
        public int PrintBarCode(int Station, string Data, int Symbology, int Height, int Width, int Alignment, int TextPosition) => Result(ErrorCode.Illegal);
        
        public int PrintBitmap(int Station, string FileName, int Width, int Alignment) => Result(ErrorCode.Illegal);
        
        public int SetBitmap(int BitmapNumber, int Station, string FileName, int Width, int Alignment) => Result(ErrorCode.Illegal);
        
        public int SetLogo(int Location, string Data) => Result(ErrorCode.Illegal);
        
        public void SODirectIO(int EventNumber, ref int pData, ref string pString) { }
        
        public void SOError(int ResultCode, int ResultCodeExtended, int ErrorLocus, ref int pErrorResponse) { }
        
        public void SOOutputComplete(int OutputID) { }
        
        public void SOStatusUpdate(int Data) { }
        
        public int TransactionPrint(int Station, int Control) => Result(ErrorCode.Illegal);
        
        public int ValidateData(int Station, string Data) => Result(ErrorCode.Illegal);
        
        public int ClaimDevice(int Timeout) => Result(ErrorCode.Illegal);
        
        public int ReleaseDevice() => Result(ErrorCode.Illegal);
        
        public int ChangePrintSide(int Side) => Result(ErrorCode.Illegal);
        
        public int MarkFeed(int Type) => Result(ErrorCode.Illegal);
        
        public int CompareFirmwareVersion(string FirmWareFileName, ref int ResultCode) => Result(ErrorCode.Illegal);
        
        public int UpdateFirmware(string FirmWareFileName) => Result(ErrorCode.Illegal);
        
        public int ResetStatistics(ref string StatisticsBuffer) => Result(ErrorCode.Illegal);
        
        public int RetrieveStatistics(ref string pStatisticsBuffer) => Result(ErrorCode.Illegal);
        
        public int UpdateStatistics(string StatisticsBuffer) => Result(ErrorCode.Illegal);
        
        public int ClearPrintArea() => Result(ErrorCode.Illegal);
        
        public int PageModePrint(int Control) => Result(ErrorCode.Illegal);
        
        public int PrintMemoryBitmap(int Station, ref string Data, int Type, int Width, int Alignment) => Result(ErrorCode.Illegal);
        
        public int DrawRuledLine(int Station, string PositionList, int LineDirection, int LineWidth, int LineStyle, int LineColor) => Result(ErrorCode.Illegal);
    }
}
