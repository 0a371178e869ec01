using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AxFPPRINTERLib;
using FPPRINTERLib;
using OPOS_POSPrinter_Test;
using Xunit;

// Mono's Windows Forms is not thread-safe, and the stand-in's claims are shared by the process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OPOS_Vietnam_AppTrans.Tests
{
    /// <summary>
    /// Drives Form1 as its user does, with the stand-in control as the device. Each test runs in
    /// its own working directory, where the device's .prn output lands.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        const string Device = "FP1100USBPRT";

        readonly string previousDirectory = Environment.CurrentDirectory;

        readonly string workDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        /// <summary>
        /// The controls a test opened, closed after it so that a failed test leaves no claim
        /// behind for the next one to run into.
        /// </summary>
        readonly List<AxFPPrinter> printers = new List<AxFPPrinter>();

        public Form1Tests()
        {
            Directory.CreateDirectory(workDirectory);
            Environment.CurrentDirectory = workDirectory;
        }

        public void Dispose()
        {
            printers.ForEach(printer => printer.Close());
            Environment.CurrentDirectory = previousDirectory;
            Directory.Delete(workDirectory, true);
        }

        static T Field<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Clicks the button and returns the text of the error box it shows, or null if it shows
        /// none. The box is modal, so it is closed as soon as its loop goes idle.
        /// </summary>
        static string Click(Form1 form, string button)
        {
            Type boxType = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
            string shown = null;
            EventHandler closeBox = (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(open => open.GetType() == boxType).ToList())
                {
                    shown = (string)boxType.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                }
            };
            Application.Idle += closeBox;
            try
            {
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Field<Button>(form, button), new object[] { EventArgs.Empty });
            }
            finally
            {
                Application.Idle -= closeBox;
            }
            return shown;
        }

        /// <summary>
        /// A new Form1 with Device chosen.
        /// </summary>
        Form1 ChosenForm()
        {
            var form = new Form1();
            printers.Add(Field<AxFPPrinter>(form, "axFPPrinter1"));
            Field<ComboBox>(form, "cmbDeviceName").Text = Device;
            return form;
        }

        /// <summary>
        /// A new Form1 with Device chosen and DeviceOpen clicked.
        /// </summary>
        Form1 OpenedForm()
        {
            Form1 form = ChosenForm();
            Assert.Null(Click(form, "btnDeviceOpen"));
            return form;
        }

        /// <summary>
        /// Asserts that another Form1's control can open and claim Device.
        /// </summary>
        void AssertDeviceIsFree()
        {
            using (var other = new Form1())
            {
                var printer = Field<AxFPPrinter>(other, "axFPPrinter1");
                printers.Add(printer);
                Assert.Equal((int)ErrorCode.Success, printer.Open(Device));
                Assert.Equal((int)ErrorCode.Success, printer.Claim(1000));
            }
        }

        [Fact]
        public void StartListsTheDevicesWithTheFirstSelected()
        {
            using (var form = new Form1())
            {
                var combo = Field<ComboBox>(form, "cmbDeviceName");
                Assert.Equal(new[] { "FP1100LANPRT_192.168.10.210", "FP1100USBPRT", "FP510IILANPRT_192.168.10.210", "FP510IIUSBPRT" },
                    combo.Items.Cast<string>());
                Assert.Equal(0, combo.SelectedIndex);
            }
        }

        [Fact]
        public void ExecuteTestPrintsTheTableBytesThenCuts()
        {
            using (var form = OpenedForm())
            {
                Assert.Null(Click(form, "btnTest"));
            }

            // Latin-1 keeps every printed byte as the char of the same number.
            string[] lines = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(Device + ".prn")).Split('\n');
            Assert.Equal("  ! \" # $ % & ' ( ) * + , - . / ", lines[0]);
            Assert.Equal("@ A B C D E F G H I J K L M N O ", lines[2]);
            Assert.Equal("p q r s t u v w x y z { | } ~ ", lines[5]);
            Assert.StartsWith("\u0080 \u0083 ", lines[6]);   // À Á
            Assert.StartsWith("\u00B5 \u00B8 ", lines[8]);   // à á
            Assert.StartsWith("\u0084 \u00B9 ", lines[12]);  // Ạ ạ
            Assert.StartsWith("\u00FF \u00E8 ", lines[15]);  // Ố ố
            Assert.EndsWith("\u0015 \u00FC ", lines[17]);    // Ỹ ỹ
            Assert.Equal(new[] { "-------- cut --------", "" }, lines.Skip(18));
        }

        [Fact]
        public void DeviceOpenClosesTheDeviceWhenTheClaimFails()
        {
            using (var other = OpenedForm())
            using (var form = ChosenForm())
            {
                Assert.Equal("Claim failed:112", Click(form, "btnDeviceOpen"));

                Assert.Null(Click(other, "btnDeviceClose"));
                Assert.Null(Click(form, "btnDeviceOpen"));
            }
        }

        [Fact]
        public void DeviceCloseReleasesAndClosesTheDevice()
        {
            using (var form = OpenedForm())
            {
                Assert.Null(Click(form, "btnDeviceClose"));
                Assert.Equal("PrintNormal failed:101", Click(form, "btnTest"));

                Assert.False(File.Exists(Device + ".prn"));
                Assert.Equal((int)ErrorCode.Closed, Field<AxFPPrinter>(form, "axFPPrinter1").ResultCode);
                AssertDeviceIsFree();
            }
        }

        [Fact]
        public void ClosingTheWindowReleasesTheDevice()
        {
            Form1 form = OpenedForm();
            // Claimed but not enabled, as when enabling the device fails.
            Field<AxFPPrinter>(form, "axFPPrinter1").DeviceEnabled = false;
            form.Dispose();

            AssertDeviceIsFree();

            OpenedForm().Dispose();

            AssertDeviceIsFree();
        }

        [Fact]
        public void ConvertToVietnamMapsOnlyTheTableLetters()
        {
            using (var form = new Form1())
            {
                MethodInfo convert = typeof(Form1).GetMethod("ConvertToVietnam", BindingFlags.NonPublic | BindingFlags.Instance);
                Func<string, string> convertToVietnam = line => (string)convert.Invoke(form, new object[] { line });

                Assert.Null(convertToVietnam(null));
                Assert.Equal("", convertToVietnam(""));
                Assert.Equal("A a ~ 9\n", convertToVietnam("A a ~ 9\n"));
                // 'Ạ', 'ờ' and 'ị' are 0x84, 0xEA and 0xDE in the table.
                Assert.Equal(Encoding.GetEncoding(1258).GetString(new byte[] { 0x84, 0xEA, 0xDE }), convertToVietnam("Ạờị"));
            }
        }
    }
}
