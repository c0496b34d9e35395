using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IO_RS485.Connection.View;
using IO_RS485.Forms.View;
using ModbusDevice;
using Xunit;

namespace IO_RS485_TERM.Tests
{
    /// <summary>
    /// The TCP/IP jobs, in the main window, against the device stand-in on 127.0.0.1.
    /// </summary>
    public class TcpIpTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so these lookups run again each time against
        /// the same main form.
        /// </summary>
        private ConnectionControl Panel = App.View<ConnectionControl>(App.Form);
        private RegisterControl Registers = App.View<RegisterControl>(App.Form);

        public TcpIpTests()
        {
            App.Ui(() => App.Get<ToolStripButton>(App.Form, "EnglishTSB").PerformClick());
        }

        private void Click(string Port)
        {
            App.Ui(() =>
            {
                // Tab 1 is the TCP/IP page; address 254 is 0xFE, the first byte of the logged
                // frames checked in ConnectReadsAndShowsTheRegisters.
                App.Get<TabControl>(Panel, "ConnectionTypeTC").SelectedIndex = 1;
                App.Get<TextBox>(Panel, "IPAddressTB").Text = "127.0.0.1";
                App.Get<TextBox>(Panel, "PortTB").Text = Port;
                App.Get<NumericUpDown>(Panel, "RS485AddressNUD").Value = 254;
                App.Call(Panel, "ConnectClick", App.Get<Button>(Panel, "ConnectB"), EventArgs.Empty);
            });
        }

        private Device Connect(params string[] Values)
        {
            int Port;
            Device Device = App.StartDevice(out Port);
            // Each value is a "register=value" pair that is applied before connecting, so the
            // first full read already sees it.
            foreach (string Value in Values) Device.Set(Value);
            Click(Port.ToString());
            App.WaitFor(() => Registers.Enabled && Text(Registers, "ProductIDValueL") == Device.Registers[6].ToString(), "the full read");
            return Device;
        }

        private void Disconnect()
        {
            App.Ui(() => App.Call(Panel, "ConnectClick", App.Get<Button>(Panel, "ConnectB"), EventArgs.Empty));
        }

        private static string Text(Control Owner, string Name)
        {
            return App.Get<Control>(Owner, Name).Text;
        }

        private Control Input(int Number)
        {
            // The inputs are grouped eight to a child panel: input 16 is in child (16 - 1) / 8 =
            // 1.
            return App.Get<TableLayoutPanel>(Registers, "InputTLP").Controls[(Number - 1) / 8];
        }

        private bool Led(int Number)
        {
            // Within its group, input 16 is picture box Input8PB; an LED counts as on when its
            // top-left pixel has the colour App.LedOn.
            Bitmap Image = (Bitmap)App.Get<PictureBox>(Input(Number), "Input" + ((Number - 1) % 8 + 1) + "PB").Image;
            return Image.GetPixel(0, 0) == App.LedOn;
        }

        [Fact]
        public void ConnectReadsAndShowsTheRegisters()
        {
            // 258 is 0x0102 and shows as "1.2"; 515 is 0x0203 and shows as "23"; 11=5 is binary
            // 101, so inputs 1 and 3 are on. Registers 43 and 44 give input 16 the value 1 × 65536
            // + 2 = 65538.
            Connect("4=258", "5=515", "6=77", "8=192", "9=10", "10=16", "11=5", "14=100", "43=1", "44=2");
            try
            {
                App.Ui(() =>
                {
                    Assert.Equal("Disconnect", Text(Panel, "ConnectB"));
                    Assert.Equal("00000000", Text(Registers, "DeviceSNValueL"));
                    Assert.Equal("1.2", Text(Registers, "HWVersionValueL"));
                    Assert.Equal("23", Text(Registers, "FWVersionValueL"));
                    Assert.Equal("192", Text(Registers, "RS485BaudrateValueL"));
                    Assert.Equal("10", Text(Registers, "RS485ResponseDelayValueL"));
                    Assert.Equal(new[] { true, false, true }, new[] { Led(1), Led(2), Led(3) });
                    Assert.Equal("100", Text(Input(1), "Input1ValueL"));
                    Assert.Equal("65538", Text(Input(16), "Input8ValueL"));
                    App.Get<ToolStripMenuItem>(App.Form, "FileTSMI").ShowDropDown();
                    Assert.True(App.Get<ToolStripMenuItem>(App.Form, "AboutTSMI").Visible);
                    App.Get<ToolStripMenuItem>(App.Form, "FileTSMI").HideDropDown();
                });
                // The sent read starts at register 0 for 7 registers; the reply's byte count 0x0E
                // is 14 bytes, which is those 7 registers.
                App.WaitFor(() => LogTests.Entries().Any(x => x.SubItems[1].Text == "Sent" && x.SubItems[2].Text.StartsWith("fe0300000007"))
                    && LogTests.Entries().Any(x => x.SubItems[1].Text == "Received" && x.SubItems[2].Text.StartsWith("fe030e")), "the frames in the log");
            }
            finally
            {
                Disconnect();
            }
        }

        [Fact]
        public void PeriodicReadFollowsTheInputsAndLogsTheirChanges()
        {
            Device Device = Connect("6=78");
            try
            {
                // Register 11 is not set for this device, so both LEDs must read off before the
                // change.
                App.WaitFor(() => !Led(1) && !Led(2), "inputs off");
                // Value 2 sets only bit 1, so input 2 turns on and input 1 stays off.
                Device.Set("11=2");
                App.WaitFor(() => !Led(1) && Led(2), "input 2 on", 5);
                string Log = Directory.GetFiles(Directory.GetCurrentDirectory(), "IO-RS485_input_log_*.LOG").OrderBy(File.GetLastWriteTime).Last();
                // The same change must also appear in the newest input log.
                Assert.Contains("\t - Input 2 state changed: 0-->1", File.ReadAllText(Log, Encoding.Unicode));
            }
            finally
            {
                Disconnect();
            }
        }

        [Fact]
        public void WriteChangesTheDeviceRegisters()
        {
            Device Device = Connect("6=79");
            try
            {
                // The UI thread stays busy after the click past the start of the next read.
                App.WaitFor(() => App.Get<object>(Registers, "RegisterControlState").ToString() == "IDLE", "an idle read loop");
                App.Ui(() =>
                {
                    App.Get<CheckBox>(Registers, "DeviceAddressCHB").Checked = true;
                    App.Get<NumericUpDown>(Registers, "DeviceAddressNUD").Value = 17;
                    App.Get<CheckBox>(Registers, "RS485ResponseDelayCHB").Checked = true;
                    App.Get<NumericUpDown>(Registers, "RS485ResponseDelayNUD").Value = 55;
                    App.Get<CheckBox>(Registers, "InputCHB").Checked = true;
                    App.Get<ComboBox>(Registers, "InputFromCB").SelectedIndex = 2;
                    App.Get<ComboBox>(Registers, "InputToCB").SelectedIndex = 3;
                    // 70000 does not fit in 16 bits and is stored as the pair 1 and 4464: 1 ×
                    // 65536 + 4464 = 70000.
                    App.Get<NumericUpDown>(Registers, "InputValueNUD").Value = 70000;
                    App.Call(Registers, "WriteRegistersClick", App.Get<Button>(Registers, "WriteRegisterB"), EventArgs.Empty);
                    System.Threading.Thread.Sleep(1500);
                });
                App.WaitFor(() => Text(Registers, "WriteStatusL") == "Write OK", "the write");
                // Registers 7 to 9 hold the address, the baud rate and the delay; the baud rate
                // stays 0 because its box was not ticked.
                Assert.Equal(new ushort[] { 17, 0, 55 }, Device.Registers.Skip(7).Take(3));
                // Registers 15 to 22 are two-register values for inputs 1 to 4; indexes 2 and 3
                // select inputs 3 and 4, so only those two are written.
                Assert.Equal(new ushort[] { 0, 0, 1, 4464, 1, 4464, 0, 0 }, Device.Registers.Skip(15).Take(8));
                // The panel takes the new address, so later reads go to address 17.
                App.Ui(() => Assert.Equal(17, App.Get<NumericUpDown>(Panel, "RS485AddressNUD").Value));
                App.WaitFor(() => Text(Input(3), "Input3ValueL") == "70000" && Text(Registers, "RS485ResponseDelayValueL") == "55", "a read from address 17");
            }
            finally
            {
                App.Ui(() =>
                {
                    // The boxes are unticked so that a later write in another test does not send
                    // these registers again.
                    foreach (string Name in new[] { "DeviceAddressCHB", "RS485ResponseDelayCHB", "InputCHB" }) App.Get<CheckBox>(Registers, Name).Checked = false;
                });
                Disconnect();
            }
        }

        [Fact]
        public void DisconnectDisablesTheViewAndConnectWorksAgain()
        {
            Connect("6=80");
            Disconnect();
            App.Ui(() =>
            {
                Assert.False(Registers.Enabled);
                // A disconnect must also reset the progress bar, and a second Connect must then
                // succeed on the same form.
                Assert.Equal(0, App.Get<ToolStripProgressBar>(App.Form, "ProgressTSPB").Value);
                Assert.Equal("Connect", Text(Panel, "ConnectB"));
            });
            Connect("6=81");
            Disconnect();
        }

        [Fact]
        public void ConnectMistakesLeaveTheButtonAndLogTheError()
        {
            // Port "1" and a port that is not a number must both fail: the button's Tag stays "0"
            // and an Error entry is logged.
            foreach (string Wrong in new[] { "1", "port" })
            {
                App.Ui(() => LogTests.Log().ClearLogs());
                Click(Wrong);
                App.Ui(() => Assert.Equal("0", App.Get<Button>(Panel, "ConnectB").Tag));
                App.WaitFor(() => LogTests.Entries().Any(x => x.SubItems[1].Text == "Error"), "the error in the log");
            }
            // RS485 with no port and no baud rate chosen.
            App.Ui(() =>
            {
                LogTests.Log().ClearLogs();
                App.Get<TabControl>(Panel, "ConnectionTypeTC").SelectedIndex = 0;
                foreach (string Name in new[] { "COMPortCB", "BaudrateCB" })
                {
                    // Both the selection and the typed text are cleared, so neither combo box
                    // holds a value.
                    App.Get<ComboBox>(Panel, Name).SelectedIndex = -1;
                    App.Get<ComboBox>(Panel, Name).Text = "";
                }
                App.Call(Panel, "ConnectClick", App.Get<Button>(Panel, "ConnectB"), EventArgs.Empty);
                Assert.Equal("0", App.Get<Button>(Panel, "ConnectB").Tag);
            });
            App.WaitFor(() => LogTests.Entries().Any(x => x.SubItems[1].Text == "Error"), "the RS485 error in the log");
        }
    }
}
