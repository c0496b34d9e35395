/*
 * These tests check the rules beneath the read and write jobs one at a time. They compute the
 * CRC16 of a frame and get ParseResponse verdicts through a small BaseController subclass. They
 * check the read and write frames that RegisterControl builds, its wrap-around input range and the
 * lines that InputStateHandler writes to its log. The tests that use App.Form reach its private
 * members by reflection through App and run them on the UI thread.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IO_RS485.Connection.Controller;
using IO_RS485.Forms.Model;
using IO_RS485.Forms.View;
using Xunit;

namespace IO_RS485_TERM.Tests
{
    /// <summary>
    /// The rules that the jobs rest on: the CRC, the reply checks, the command bytes, the input
    /// range of a counter write and the input log lines.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// The send methods are overridden to do nothing, so only ParseResponse is exercised. Parse
        /// loads the protected Command and Response fields before calling it.
        /// </summary>
        private class Controller : BaseController
        {
            public Controller()
            {
                InitBaseController(null, CultureInfo.InvariantCulture);
            }

            public ParseResponseResultEnum Parse(byte[] Command, byte[] Response)
            {
                this.Command = Command;
                this.Response = Response;
                return ParseResponse();
            }

            public override void SetCommandCount(int CommandCount) { }
            public override bool SendAndReceiveCommand(byte[] Command, int NewBaudrate = -1) { return false; }
            public override bool SendAndReceiveCommand(byte[] Command, int ReadSize, int NewBaudrate = -1) { return false; }
        }

        // A frame with its CRC and the spare zero byte that the receive loops leave.
        private static byte[] Frame(params byte[] Bytes)
        {
            // Adds two bytes for the CRC, written at offset Bytes.Length, and one zero byte after
            // them. For example, six bytes give a nine-byte array with the CRC at 6 and 7 and a
            // zero at 8.
            byte[] Message = new byte[Bytes.Length + 3];
            Bytes.CopyTo(Message, 0);
            CRC16.SetCRC16(Message, Bytes.Length);
            return Message;
        }

        [Fact]
        public void Crc16()
        {
            byte[] Message = Frame(0x01, 0x03, 0x00, 0x00, 0x00, 0x0A);
            // These are the same two bytes that GetReadCommand must produce for this frame in
            // ReadAndWriteCommandBytes.
            Assert.Equal(new byte[] { 0xC5, 0xCD }, Message.Skip(6).Take(2));
            Assert.True(CRC16.CheckCRC16(Message));
            // Flipping a single bit in a data byte without recomputing the CRC must make the check
            // fail.
            Message[3] ^= 0x10;
            Assert.False(CRC16.CheckCRC16(Message));
        }

        [Fact]
        public void ParseResponseResults()
        {
            Controller Controller = new Controller();
            // Take(8) drops the spare byte because a sent command carries none; this reads one
            // register at 7 from address 0xFE.
            byte[] Read = Frame(0xFE, 0x03, 0x00, 0x07, 0x00, 0x01).Take(8).ToArray();
            // The reply echoes the address and the function, then gives a byte count of 2 and the
            // value 0x00FE.
            byte[] Reply = Frame(0xFE, 0x03, 0x02, 0x00, 0xFE);
            Assert.Equal(BaseController.ParseResponseResultEnum.OK, Controller.Parse(Read, Reply));
            // The value changes but the CRC computed by Frame stays the same, which gives a
            // checksum error.
            Reply[4] = 0xFD;
            Assert.Equal(BaseController.ParseResponseResultEnum.ChecksumError, Controller.Parse(Read, Reply));
            // A three-byte reply whose function byte is 0x83 is reported as a length error, not as
            // a checksum or response error.
            Assert.Equal(BaseController.ParseResponseResultEnum.ResponseLengthError, Controller.Parse(Read, Frame(0xFE, 0x83, 0x02)));
            // The CRC is correct but the address is 0xFD instead of 0xFE, so the reply is rejected
            // as a response error.
            Assert.Equal(BaseController.ParseResponseResultEnum.ResponseError, Controller.Parse(Read, Frame(0xFD, 0x03, 0x02, 0x00, 0xFE)));
            // Function 6 writes a single register, and a matching reply echoes the whole request;
            // a different value in the echo is a response error.
            byte[] Write = Frame(0xFE, 0x06, 0x00, 0x07, 0x00, 0x11).Take(8).ToArray();
            Assert.Equal(BaseController.ParseResponseResultEnum.OK, Controller.Parse(Write, Frame(0xFE, 0x06, 0x00, 0x07, 0x00, 0x11)));
            Assert.Equal(BaseController.ParseResponseResultEnum.ResponseError, Controller.Parse(Write, Frame(0xFE, 0x06, 0x00, 0x07, 0xFF, 0xEE)));
        }

        [Fact]
        public void ReadAndWriteCommandBytes()
        {
            RegisterControl Registers = App.View<RegisterControl>(App.Form);
            App.Ui(() =>
            {
                // The private address is saved, set to 1 and restored in finally, because the form
                // is shared and other tests rely on its own address.
                byte Address = App.Get<byte>(Registers, "RS485DeviceAddress");
                Registers.GetType().GetField("RS485DeviceAddress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(Registers, (byte)1);
                try
                {
                    // Reads 10 registers from register 0 at address 1, which is the same frame
                    // whose CRC the Crc16 test checks.
                    Assert.Equal(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A, 0xC5, 0xCD }, (byte[])App.Call(Registers, "GetReadCommand", new RegisterAddress(0, 0), 10));
                    Assert.Equal(new byte[] { 0x01, 0x06, 0x00, 0x01, 0x00, 0x03, 0x98, 0x0B }, (byte[])App.Call(Registers, "GetWriteCommand", new RegisterAddress(1, 0), 3));
                    // The value is sent high byte first: 1152 = 4 × 256 + 128, which gives 0x04
                    // 0x80.
                    Assert.Equal(new byte[] { 0x04, 0x80 }, ((byte[])App.Call(Registers, "GetWriteCommand", new RegisterAddress(8, 0), 1152)).Skip(4).Take(2));
                }
                finally
                {
                    Registers.GetType().GetField("RS485DeviceAddress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(Registers, Address);
                }
            });
        }

        [Fact]
        public void InputRangeOfACounterWrite()
        {
            RegisterControl Registers = App.View<RegisterControl>(App.Form);
            // The combo boxes are indexed from zero, so input number N is index N - 1;
            // InputInInterval then judges the input name against that range.
            Func<int, int, string, bool> InRange = (From, To, Input) => App.Ui(() =>
            {
                App.Get<ComboBox>(Registers, "InputFromCB").SelectedIndex = From - 1;
                App.Get<ComboBox>(Registers, "InputToCB").SelectedIndex = To - 1;
                return (bool)App.Call(Registers, "InputInInterval", Input);
            });
            Assert.True(InRange(3, 5, "IN4"));
            Assert.False(InRange(3, 5, "IN6"));
            // From above To wraps round the last input.
            Assert.True(InRange(14, 3, "IN15"));
            // With From 14 and To 3, the range runs 14 to the last input, then 1 to 3, so 15 and 2
            // are inside and 10 is not.
            Assert.True(InRange(14, 3, "IN2"));
            Assert.False(InRange(14, 3, "IN10"));
        }

        [Fact]
        public void InputLogLines()
        {
            InputStateHandler Handler = InputStateHandler.Instance;
            // The singleton is reinitialised so that the first change is logged against an
            // all-zero old state.
            Handler.InputStateHandlerInit();
            Handler.SetIN015State(0x0001);
            // A repeat of the same state writes no lines; the seven lines checked below come from
            // the other three calls only.
            Handler.SetIN015State(0x0001);
            // Bit 0 is input 1 and bit 15 is input 16, so this one call logs input 1 going off and
            // input 16 going on under one header.
            Handler.SetIN015State(0x8000);
            Handler.SetIN1631State(0x0001);

            // Takes the newest matching log in the working directory by last write time.
            string Log = Directory.GetFiles(Directory.GetCurrentDirectory(), "IO-RS485_input_log_*.LOG").OrderBy(File.GetLastWriteTime).Last();
            // The log is UTF-16; the last seven lines are kept and any byte order mark is stripped
            // from their start.
            string[] Lines = File.ReadAllLines(Log, Encoding.Unicode).Reverse().Take(7).Reverse().Select(x => x.TrimStart('\uFEFF')).ToArray();
            Assert.EndsWith("input 0-15: old state:0000000000000000, new state:0000000000000001", Lines[0]);
            Assert.Equal("\t - Input 1 state changed: 0-->1", Lines[1]);
            // The state is printed with bit 15 leftmost, so 0x8000 appears as 1000000000000000.
            Assert.EndsWith("old state:0000000000000001, new state:1000000000000000", Lines[2]);
            Assert.Equal("\t - Input 1 state changed: 1-->0", Lines[3]);
            Assert.Equal("\t - Input 16 state changed: 0-->1", Lines[4]);
            Assert.Contains("input 16-31: ", Lines[5]);
            Assert.Equal("\t - Input 17 state changed: 0-->1", Lines[6]);
        }
    }
}
