// Stand-in for the IO module, a device that is not rebuilt here. It holds the 45 holding
// registers of the register map and answers Modbus RTU requests from them: function 03 reads,
// function 06 writes one register and echoes the request. Its slave number is register 7.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ModbusDevice
{
    public class Device
    {
        public ushort[] Registers { get; private set; }
        private object Locker = new object();
        // Modbus RTU ends a frame with a pause on the line; a longer gap starts a new frame.
        private static int FrameGap = 50;

        public Device()
        {
            Registers = new ushort[45];
            Registers[7] = 254;
        }

        /// <summary>
        /// Sets one register from a line "ADDRESS=VALUE".
        /// </summary>
        public void Set(string Line)
        {
            string[] Parts = Line.Split('=');
            lock (Locker) Registers[int.Parse(Parts[0].Trim())] = ushort.Parse(Parts[1].Trim());
        }

        /// <summary>
        /// The reply to one request, or null for a request that gets none: another slave number
        /// or a wrong CRC.
        /// </summary>
        public byte[] Answer(byte[] Request)
        {
            lock (Locker)
            {
                if (Request.Length != 8 || Crc(Request, 8) != 0 || Request[0] != Registers[7]) return null;

                int Address = Request[2] << 8 | Request[3];
                int Value = Request[4] << 8 | Request[5];
                byte Function = Request[1];
                byte[] Reply;

                if (Request[1] == 0x03 && Value > 0 && Address + Value <= Registers.Length)
                {
                    Reply = new byte[5 + 2 * Value];
                    Reply[2] = (byte)(2 * Value);
                    for (int Idx = 0; Idx < Value; Idx++)
                    {
                        Reply[3 + 2 * Idx] = (byte)(Registers[Address + Idx] >> 8);
                        Reply[4 + 2 * Idx] = (byte)Registers[Address + Idx];
                    }
                }
                else if (Request[1] == 0x06 && Address < Registers.Length)
                {
                    Registers[Address] = (ushort)Value;
                    return (byte[])Request.Clone();
                }
                else
                {
                    // Exception reply: 01 unknown function, 02 address out of range.
                    Reply = new byte[5];
                    Reply[2] = (byte)(Function == 0x03 || Function == 0x06 ? 0x02 : 0x01);
                    Function |= 0x80;
                }

                Reply[0] = Request[0];
                Reply[1] = Function;
                int Check = Crc(Reply, Reply.Length - 2);
                Reply[Reply.Length - 2] = (byte)Check;
                Reply[Reply.Length - 1] = (byte)(Check >> 8);
                return Reply;
            }
        }

        /// <summary>
        /// Reads 8-byte requests from the stream and writes the replies, until the stream ends.
        /// </summary>
        public void Serve(Stream Stream)
        {
            byte[] Frame = new byte[8];
            int Count = 0;
            int Last = Environment.TickCount;
            int Byte;

            while ((Byte = Stream.ReadByte()) >= 0)
            {
                if (Environment.TickCount - Last > FrameGap) Count = 0;
                Last = Environment.TickCount;
                Frame[Count++] = (byte)Byte;
                if (Count < Frame.Length) continue;

                Count = 0;
                byte[] Reply = Answer(Frame);
                if (Reply == null) continue;
                Stream.Write(Reply, 0, Reply.Length);
                Stream.Flush();
            }
        }

        /// <summary>
        /// Serves every client that connects to 127.0.0.1 at Port, each on its own thread.
        /// </summary>
        public void ServeTcp(int Port)
        {
            TcpListener Listener = new TcpListener(IPAddress.Loopback, Port);
            Listener.Start();
            while (true)
            {
                TcpClient Client = Listener.AcceptTcpClient();
                Start(() => { using (Client) Serve(Client.GetStream()); });
            }
        }

        public static Thread Start(ThreadStart Method)
        {
            Thread Thread = new Thread(() => { try { Method(); } catch (Exception e) { Console.Error.WriteLine(e.Message); } });
            Thread.IsBackground = true;
            Thread.Start();
            return Thread;
        }

        /// <summary>
        /// Modbus CRC-16 of the first Length bytes: start 0xFFFF, reflected polynomial 0xA001.
        /// </summary>
        private static int Crc(byte[] Data, int Length)
        {
            int Check = 0xFFFF;
            for (int Idx = 0; Idx < Length; Idx++)
            {
                Check ^= Data[Idx];
                for (int Bit = 0; Bit < 8; Bit++) Check = (Check & 1) != 0 ? (Check >> 1) ^ 0xA001 : Check >> 1;
            }
            return Check;
        }
    }
}
