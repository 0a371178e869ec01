// Stand-in for the ActiveX wrapper of the printer's OPOS control. Mono can neither create nor host
// an ActiveX control, so this plain Control creates the control object (FPPrinterControl) itself
// and hands every call on to its _DPrinter interface, as the real wrapper does.
namespace AxFPPRINTERLib
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using FPPRINTERLib;
    
    
    public class AxFPPrinter : Control, ISupportInitialize
    {
        
        private _DPrinter ocx = new FPPrinterControl();
        
        /// <summary>
        /// The control's persisted state from the form's resources; null when there is none.
        /// </summary>
        public AxHost.State OcxState { get; set; }
        
        public void BeginInit()
        {
        }
        
        public void EndInit()
        {
        }
        
        public virtual int Open(string DeviceName) => ocx.Open(DeviceName);
        
        public virtual int Claim(int Timeout) => ocx.Claim(Timeout);
        
        public virtual int Release() => ocx.Release();
        
        public virtual int Close() => ocx.Close();
        
        public virtual int PrintNormal(int Station, string Data) => ocx.PrintNormal(Station, Data);
        
        public virtual bool DeviceEnabled
        {
            get => ocx.DeviceEnabled;
            set => ocx.DeviceEnabled = value;
        }
        
        public virtual int ResultCode => ocx.ResultCode;
        
        public virtual int CharacterSet
        {
            get => ocx.CharacterSet;
            set => ocx.CharacterSet = value;
        }
    }
}
