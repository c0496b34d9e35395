/*
 * Runs the connection window over a real serial path: the Line fixture has socat create a linked
 * pseudo-terminal pair, serves a Device on one end and shows one IORS485Form on the UI thread.
 * Because of IClassFixture, xUnit builds one Line for the Rs485Tests class and both tests share
 * it. Each test first calls Connect, which picks the RS485 tab, the linked port, 19200 baud and
 * the device's own address. Connect then waits for the full read. Each test ends by invoking the
 * connect handler again, which disconnects an open connection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using IO_RS485;
using IO_RS485.Connection.Controller;
using IO_RS485.Connection.View;
using IO_RS485.Forms.View;
using ModbusDevice;
using Xunit;

namespace IO_RS485_TERM.Tests
{
    /// <summary>
    /// A socat pseudo-terminal pair stands in for the RS485 line: the program opens the end linked
    /// as /dev/ttyUSB7 (the modem-line library preloaded), the device stand-in serves the other.
    /// </summary>
    public class Line : IDisposable
    {
        /// <summary>
        /// Public so the tests can read Registers and change values with Set while the form is
        /// connected.
        /// </summary>
        public Device Device = new Device();
        public IORS485Form Form;
        /// <summary>
        /// Kept so that Dispose can end socat after the form is closed.
        /// </summary>
        private Process Socat;

        public Line()
        {
            // Leftover links from an earlier run are deleted first so that the File.Exists poll
            // below can only see the link made by this socat; File.Delete does nothing when the
            // file is absent.
            string DeviceEnd = Path.Combine(Path.GetTempPath(), "ttyIOModule7");
            File.Delete(DeviceEnd);
            File.Delete("/dev/ttyUSB7");
            // Both ends are raw with echo off, so bytes pass unchanged in both directions, and
            // each end gets a fixed link path.
            Socat = Process.Start("socat", "pty,raw,echo=0,link=/dev/ttyUSB7 pty,raw,echo=0,link=" + DeviceEnd);
            // Polls at most 100 times at 50 ms, about 5 seconds; if the link never appears, the
            // FileStream open below throws FileNotFoundException.
            for (int Wait = 0; Wait < 100 && !File.Exists(DeviceEnd); Wait++) Thread.Sleep(50);
            // A buffer size of 1 turns off FileStream buffering, so each reply reaches the pty as
            // it is written.
            FileStream Stream = new FileStream(DeviceEnd, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            Device.Start(() => Device.Serve(Stream));
            // Register 6 is the value Connect waits to see as the product ID, so it must be set
            // before the form connects.
            Device.Set("6=90");
            // The form is created and shown on the UI thread; App.Ui hands back the lambda's
            // result.
            Form = App.Ui(() =>
            {
                IORS485Form Form = new IORS485Form();
                Form.Show();
                return Form;
            });
        }

        public void Dispose()
        {
            // The form is closed on the UI thread while socat is still running, before the pty
            // pair goes away.
            App.Ui(() => App.Close(Form));
            Socat.Kill();
        }
    }

    public class Rs485Tests : IClassFixture<Line>
    {
        private Line Line;
        private ConnectionControl Panel;
        private RegisterControl Registers;

        public Rs485Tests(Line Line)
        {
            this.Line = Line;
            Panel = App.View<ConnectionControl>(Line.Form);
            Registers = App.View<RegisterControl>(Line.Form);
        }

        /// <summary>
        /// Calls the private ConnectClick handler with ConnectB as the sender; the same call
        /// connects when idle and disconnects when connected.
        /// </summary>
        private void Click()
        {
            App.Ui(() => App.Call(Panel, "ConnectClick", App.Get<Button>(Panel, "ConnectB"), EventArgs.Empty));
        }

        private void Connect()
        {
            App.Ui(() =>
            {
                App.Get<TabControl>(Panel, "ConnectionTypeTC").SelectedIndex = 0;
                App.Get<ComboBox>(Panel, "COMPortCB").SelectedItem = "/dev/ttyUSB7";
                App.Get<ComboBox>(Panel, "BaudrateCB").SelectedItem = "19200";
                // Register 7 holds the device's RS485 address, so the form always addresses the
                // device by the value it reports.
                App.Get<NumericUpDown>(Panel, "RS485AddressNUD").Value = Line.Device.Registers[7];
            });
            Click();
            // Enabled alone is not enough; the product ID label reads "90" only after a full read
            // has come back.
            App.WaitFor(() => Registers.Enabled && App.Get<Label>(Registers, "ProductIDValueL").Text == "90", "the full read");
        }

        [Fact]
        public void ConnectReadsAndDisconnectCloses()
        {
            Connect();
            // Changed after the connection is made, so the label can only follow it through a
            // later periodic read.
            Line.Device.Set("9=33");
            App.WaitFor(() => App.Get<Label>(Registers, "RS485ResponseDelayValueL").Text == "33", "a periodic read");
            // The second click disconnects; the view must be disabled and the controller
            // singleton's port closed.
            Click();
            App.Ui(() => Assert.False(Registers.Enabled));
            Assert.False(RS485Controller.Instance.RS485Port.IsOpen);
        }

        [Fact]
        public void BaudrateWriteSwitchesThePort()
        {
            Connect();
            try
            {
                App.Ui(() =>
                {
                    App.Get<CheckBox>(Registers, "RS485BaudrateCHB").Checked = true;
                    App.Get<ComboBox>(Registers, "RS485BaudrateCB").Text = "384";
                    // The handler runs on the UI thread after the box is ticked and "384" is
                    // typed, so only the baud rate is written.
                    App.Call(Registers, "WriteRegistersClick", App.Get<Button>(Registers, "WriteRegisterB"), EventArgs.Empty);
                });
                App.WaitFor(() => App.Get<Label>(Registers, "WriteStatusL").Text == "Write OK", "the write");
                // The register keeps the rate divided by 100: 384 in the register is 38400 baud on
                // the port.
                Assert.Equal(384, Line.Device.Registers[8]);
                Assert.Equal(38400, RS485Controller.Instance.RS485Port.BaudRate);
                // The connection panel's own baud selection follows the rate that was written.
                App.Ui(() => Assert.Equal("38400", App.Get<ComboBox>(Panel, "BaudrateCB").SelectedItem));
                // This read succeeds only if the next read after the write works at the new rate.
                App.WaitFor(() => App.Get<Label>(Registers, "RS485BaudrateValueL").Text == "384", "a read at the new rate");
            }
            finally
            {
                // The fixture's form is shared, so the box is unticked before disconnecting;
                // otherwise a later write would send the baud rate again.
                App.Ui(() => App.Get<CheckBox>(Registers, "RS485BaudrateCHB").Checked = false);
                Click();
            }
        }
    }
}
