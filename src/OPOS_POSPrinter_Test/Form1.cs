using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using FPPRINTERLib;

namespace OPOS_POSPrinter_Test
{
    public partial class Form1 : Form
    {
        // Problem 1:
        //   Before VNPrinter can print correctly in Viet Nam OS,
        //   it needs converting characters from Unicode to local code.
        // In VNPrinter:
        //   To avoid this problem thus make the client complicated,
        //   VNPrinter has converted it and configures a mapping table.
        // In this project:
        //   Create a convesion table from Unicode to local code like the table in 
        //   VNPrinter thus you can print correctly if Viet Nam OS is your OS.
        // This dictionary is composed of the contents of vnpos.ini.
        // First char is composed of this "dictionary.Add( (char) key, (byte) data);".
        // Second char is composed of "KERN".
        // Third char is composed of "LANG".

        #region Vietnamese Chars Dictionary.

        public Dictionary<char, byte> _dicVietnam = new Dictionary<char, byte>()
        {
           {'Ú',  (byte) 0x01 },{'Ụ',  (byte) 0x02 },
           {'Ừ',  (byte) 0x04 },{'Ử',  (byte) 0x05 },{'Ữ',  (byte) 0x06 },{'Ứ',  (byte) 0x11 },
           {'Ự',  (byte) 0x12 },{'Ỳ',  (byte) 0x13 },{'Ỷ',  (byte) 0x14 },{'Ỹ',  (byte) 0x15 },
           {'Ý',  (byte) 0x16 },{'Ỵ',  (byte) 0x17 },{'À',  (byte) 0x80 },{'Ả',  (byte) 0x81 },
           {'Ã',  (byte) 0x82 },{'Á',  (byte) 0x83 },{'Ạ',  (byte) 0x84 },{'Ặ',  (byte) 0x85 },
           {'Ậ',  (byte) 0x86 },{'È',  (byte) 0x87 },{'Ẻ',  (byte) 0x88 },{'Ẽ',  (byte) 0x89 },
           {'É',  (byte) 0x8A },{'Ẹ',  (byte) 0x8B },{'Ệ',  (byte) 0x8C },{'Ì',  (byte) 0x8D },
           {'Ỉ',  (byte) 0x8E },{'Ĩ',  (byte) 0x8F },{'Í',  (byte) 0x90 },{'Ị',  (byte) 0x91 },
           {'Ò',  (byte) 0x92 },{'Ỏ',  (byte) 0x93 },{'Õ',  (byte) 0x94 },{'Ó',  (byte) 0x95 },
           {'Ọ',  (byte) 0x96 },{'Ộ',  (byte) 0x97 },{'Ờ',  (byte) 0x98 },{'Ở',  (byte) 0x99 },
           {'Ỡ',  (byte) 0x9A },{'Ớ',  (byte) 0x9B },{'Ợ',  (byte) 0x9C },{'Ù',  (byte) 0x9D },
           {'Ủ',  (byte) 0x9E },{'Ũ',  (byte) 0x9F },{'Ă',  (byte) 0xA1 },{'Â',  (byte) 0xA2 },
           {'Ê',  (byte) 0xA3 },{'Ô',  (byte) 0xA4 },{'Ơ',  (byte) 0xA5 },{'Ư',  (byte) 0xA6 },
           {'Đ',  (byte) 0xA7 },{'ă',  (byte) 0xA8 },{'â',  (byte) 0xA9 },{'ê',  (byte) 0xAA },
           {'ô',  (byte) 0xAB },{'ơ',  (byte) 0xAC },{'ư',  (byte) 0xAD },{'đ',  (byte) 0xAE },
           {'Ằ',  (byte) 0xAF },{'à',  (byte) 0xB5 },{'ả',  (byte) 0xB6 },{'ã',  (byte) 0xB7 },
           {'á',  (byte) 0xB8 },{'ạ',  (byte) 0xB9 },{'Ẳ',  (byte) 0xBA },{'ằ',  (byte) 0xBB },
           {'ẳ',  (byte) 0xBC },{'ẵ',  (byte) 0xBD },{'ắ',  (byte) 0xBE },{'Ẵ',  (byte) 0xBF },
           {'Ắ',  (byte) 0xC0 },{'Ầ',  (byte) 0xC1 },{'Ẩ',  (byte) 0xC2 },{'Ẫ',  (byte) 0xC3 },
           {'Ấ',  (byte) 0xC4 },{'Ề',  (byte) 0xC5 },{'ặ',  (byte) 0xC6 },{'ầ',  (byte) 0xC7 },
           {'ẩ',  (byte) 0xC8 },{'ẫ',  (byte) 0xC9 },{'ấ',  (byte) 0xCA },{'ậ',  (byte) 0xCB },
           {'è',  (byte) 0xCC },{'Ể',  (byte) 0xCD },{'ẻ',  (byte) 0xCE },{'ẽ',  (byte) 0xCF },
           {'é',  (byte) 0xD0 },{'ẹ',  (byte) 0xD1 },{'ề',  (byte) 0xD2 },{'ể',  (byte) 0xD3 },
           {'ễ',  (byte) 0xD4 },{'ế',  (byte) 0xD5 },{'ệ',  (byte) 0xD6 },{'ì',  (byte) 0xD7 },
           {'ỉ',  (byte) 0xD8 },{'Ễ',  (byte) 0xD9 },{'Ế',  (byte) 0xDA },{'Ồ',  (byte) 0xDB },
           {'ĩ',  (byte) 0xDC },{'í',  (byte) 0xDD },{'ị',  (byte) 0xDE },{'ò',  (byte) 0xDF },
           {'Ổ',  (byte) 0xE0 },{'ỏ',  (byte) 0xE1 },{'õ',  (byte) 0xE2 },{'ó',  (byte) 0xE3 },
           {'ọ',  (byte) 0xE4 },{'ồ',  (byte) 0xE5 },{'ổ',  (byte) 0xE6 },{'ỗ',  (byte) 0xE7 },
           {'ố',  (byte) 0xE8 },{'ộ',  (byte) 0xE9 },{'ờ',  (byte) 0xEA },{'ở',  (byte) 0xEB },
           {'ỡ',  (byte) 0xEC },{'ớ',  (byte) 0xED },{'ợ',  (byte) 0xEE },{'ù',  (byte) 0xEF },
           {'Ỗ',  (byte) 0xF0 },{'ủ',  (byte) 0xF1 },{'ũ',  (byte) 0xF2 },{'ú',  (byte) 0xF3 },
           {'ụ',  (byte) 0xF4 },{'ừ',  (byte) 0xF5 },{'ử',  (byte) 0xF6 },{'ữ',  (byte) 0xF7 },
           {'ứ',  (byte) 0xF8 },{'ự',  (byte) 0xF9 },{'ỳ',  (byte) 0xFA },{'ỷ',  (byte) 0xFB },
           {'ỹ',  (byte) 0xFC },{'ý',  (byte) 0xFD },{'ỵ',  (byte) 0xFE },{'Ố',  (byte) 0xFF}
        };

        /// <summary>
        /// The code page comes from the vi-VN culture rather than from the OS, so the decode step
        /// in ConvertToVietnam gives the same result on any machine; whether the driver re-encodes
        /// it to the same bytes still depends on the OS language setting the form's label warns
        /// about.
        /// </summary>
        readonly Encoding _encVietnam = Encoding.GetEncoding(new CultureInfo("vi-VN").TextInfo.ANSICodePage);

        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            // These entries must match device names configured for the OPOS control, since the
            // combo text is passed straight to Open.
            cmbDeviceName.Items.Add("FP1100LANPRT_192.168.10.210");
            cmbDeviceName.Items.Add("FP1100USBPRT");
            cmbDeviceName.Items.Add("FP510IILANPRT_192.168.10.210");
            cmbDeviceName.Items.Add("FP510IIUSBPRT");
            // Preselects the first entry so Open never receives an empty name unless the user
            // clears the text.
            cmbDeviceName.SelectedIndex = 0;
        }

        /// <summary>
        /// Device Open.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeviceOpen_Click(object sender, EventArgs e)
        {
            try
            {
                //Device Open.
                int iResult = this.axFPPrinter1.Open(cmbDeviceName.Text);

                // Each later step checks iResult, so a failed Open skips Claim and DeviceEnabled
                // and only one error box is shown.
                if (iResult != (int)ErrorCode.Success)
                {
                    MessageBox.Show("Open failed:" + iResult, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                if (iResult == (int)ErrorCode.Success)
                {
                    //Device Claim.
                    iResult = this.axFPPrinter1.Claim(1000);

                    if (iResult != (int)ErrorCode.Success)
                    {
                        MessageBox.Show("Claim failed:" + iResult, "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.axFPPrinter1.Close();
                    }
                }

                if (iResult == (int)ErrorCode.Success)
                {
                    //DeviceEnabled is true.
                    this.axFPPrinter1.DeviceEnabled = true;

                    // Setting DeviceEnabled is a property write with no return value, so success
                    // is read back from ResultCode.
                    if (this.axFPPrinter1.ResultCode != (int)ErrorCode.Success)
                    {
                        MessageBox.Show("DeviceEnabled=True failed:" +
                            this.axFPPrinter1.ResultCode, "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Device Close.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeviceClose_Click(object sender, EventArgs e)
        {
            // Starts as Success so Release runs unless disabling the device reports an error.
            int iResult = (int)ErrorCode.Success;

            try
            {
                //DeviceEnabled is false.
                this.axFPPrinter1.DeviceEnabled = false;

                if (this.axFPPrinter1.ResultCode != (int)ErrorCode.Success)
                {
                    iResult = this.axFPPrinter1.ResultCode;
                    MessageBox.Show("DeviceEnabled=False failed:" +
                        this.axFPPrinter1.ResultCode, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                if (iResult == (int)ErrorCode.Success)
                {
                    //Device Release.
                    iResult = this.axFPPrinter1.Release();

                    if (iResult != (int)ErrorCode.Success)
                    {
                        MessageBox.Show("Release failed:" + iResult, "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }

                if (iResult == (int)ErrorCode.Success)
                {
                    //Device Close.
                    iResult = this.axFPPrinter1.Close();

                    if (iResult != (int)ErrorCode.Success)
                    {
                        MessageBox.Show("Close failed:" + iResult, "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Execute test.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTest_Click(object sender, EventArgs e)
        {
            try
            {
                // 1258 is set before any text is sent so the converted string is interpreted in
                // the Vietnamese code page; printing without this would use whatever character set
                // the device last had.
                this.axFPPrinter1.CharacterSet = 1258;

                if (this.axFPPrinter1.ResultCode != (int)ErrorCode.Success)
                {
                    MessageBox.Show("CharacterSet=1258 failed:" +
                        this.axFPPrinter1.ResultCode, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                //Problem 2
                //The class of FPPrinter doesn't care of Viet Nam national character.
                //So the class doesn't finish proper process. Thus there should 
                //be the conversion in client program.
                String strText = "  ! \" # $ % & ' ( ) * + , - . / \n";
                strText += "0 1 2 3 4 5 6 7 8 9 : ; < = > ? \n";
                strText += "@ A B C D E F G H I J K L M N O \n";
                strText += "P Q R S T U V W X Y Z [ \\ ] ^ _ \n";
                strText += "` a b c d e f g h i j k l m n o \n";
                strText += "p q r s t u v w x y z { | } ~ \n";
                strText += "À Á Â Ã È É Ê Ì Í \n";
                strText += "Ò Ó Ô Õ Ù Ú Ý \n";
                strText += "à á â ã è é ê ì í \n";
                strText += "ò ó ô õ ù ú ý \n";
                strText += "Ă ă Đ đ Ĩ ĩ Ũ ũ \n";
                strText += "Ơ ơ Ư ư\n";
                strText += "Ạ ạ Ả ả Ấ ấ Ầ ầ Ẩ ẩ Ẫ ẫ Ậ ậ Ắ ắ \n";
                strText += "Ằ ằ Ẳ ẳ Ẵ ẵ Ặ ặ Ẹ ẹ Ẻ ẻ Ẽ ẽ Ế ế \n";
                strText += "Ề ề Ể ể Ễ ễ Ệ ệ Ỉ ỉ Ị ị Ọ ọ Ỏ ỏ \n";
                strText += "Ố ố Ồ ồ Ổ ổ Ỗ ỗ Ộ ộ Ớ ớ Ờ ờ Ở ở \n";
                strText += "Ỡ ỡ Ợ ợ Ụ ụ Ủ ủ Ứ ứ Ừ ừ Ử ử Ữ ữ \n";
                strText += "Ự ự Ỳ ỳ Ỵ ỵ Ỷ ỷ Ỹ ỹ \n";

                // Conversion must happen before PrintNormal, because the control does not map
                // Vietnamese characters by itself.
                string strTextNew = ConvertToVietnam(strText);

                //Device print.
                int iResult = this.axFPPrinter1.PrintNormal((int)FPTRConst.FPTR_S_RECEIPT, strTextNew);

                if (iResult == (int)ErrorCode.Success)
                {
                    //Cut.
                    iResult = this.axFPPrinter1.PrintNormal((int)FPTRConst.FPTR_S_RECEIPT, "\x1B|100fP");
                }

                if (iResult != (int)ErrorCode.Success)
                {
                    MessageBox.Show("PrintNormal failed:" + iResult, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// convert Vietnam characters.
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        string ConvertToVietnam(string line)
        {
            // A null or empty input is returned as is, so null stays null instead of becoming an
            // empty string.
            if (string.IsNullOrEmpty(line))
            {
                return line;
            }

            StringBuilder sbBuffer = new StringBuilder();

            foreach (char c in line)
            {
                byte localCode;
                // Characters absent from the table, such as ASCII and newlines, pass through
                // unchanged, so the sample's plain lines print as typed.
                if (!_dicVietnam.TryGetValue(c, out localCode))
                {
                    sbBuffer.Append(c);
                    continue;
                }
                // The table byte is decoded through the vi-VN ANSI code page back to a char, so
                // the string handed to PrintNormal holds the character whose code-page byte equals
                // the printer's local code; the driver's own encoding then turns it back into that
                // byte. Example: 'ạ' maps to 0xB9, which is decoded here and later sent to the
                // printer as 0xB9.
                sbBuffer.Append(_encVietnam.GetString(new[] { localCode }));
            }

            return sbBuffer.ToString();
        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // The device is shut down on form disposal whether or not it was enabled, so a
                // device that was opened or claimed but never enabled is not left locked either.
                if (this.axFPPrinter1 != null)
                {
                    this.axFPPrinter1.DeviceEnabled = false;
                    this.axFPPrinter1.Release();
                    this.axFPPrinter1.Close();
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
    }
}
