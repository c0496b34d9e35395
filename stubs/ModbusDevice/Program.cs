// Stand-in for the IO module: ModbusDevice PORT|SERIAL-PATH [ADDRESS=VALUE ...]
// A number serves TCP on 127.0.0.1 at that port, anything else opens that serial line (such as the
// free end of a socat pseudo-terminal pair). ADDRESS=VALUE lines on standard input change the
// registers while it runs.
using System;
using System.IO;
using System.Threading;

namespace ModbusDevice
{
    public static class Program
    {
        public static void Main(string[] Args)
        {
            Device Device = new Device();
            for (int Idx = 1; Idx < Args.Length; Idx++) Device.Set(Args[Idx]);

            int Port;
            if (int.TryParse(Args[0], out Port))
                Device.Start(() => Device.ServeTcp(Port));
            else
                Device.Start(() => { using (FileStream Line = new FileStream(Args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1)) Device.Serve(Line); });

            Console.WriteLine("ModbusDevice: serving {0}, slave {1}", Args[0], Device.Registers[7]);
            string Text;
            while ((Text = Console.ReadLine()) != null)
            {
                try { Device.Set(Text); }
                catch (Exception e) { Console.Error.WriteLine(e.Message); }
            }
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
