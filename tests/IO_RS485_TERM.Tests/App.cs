using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IO_RS485;
using ModbusDevice;
using Xunit;

namespace IO_RS485_TERM.Tests
{
    /// <summary>
    /// Starts the program once, as its own entry point does (so the database lies beside it), and
    /// runs the tests' steps on its UI thread.
    /// </summary>
    internal static class App
    {
        public static IORS485Form Form { get; private set; }

        public static Color LedOn = ((Bitmap)typeof(IORS485Form).Assembly.GetType("IO_RS485.Properties.Resources")
            .GetProperty("led_on", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).GetPixel(0, 0);

        static App()
        {
            string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IO_RS485_TERM.exe");
            Exception Failure = null;
            Thread Main = new Thread(() => { try { AppDomain.CurrentDomain.ExecuteAssembly(Exe); } catch (Exception e) { Failure = e; } });
            Main.SetApartmentState(ApartmentState.STA);
            Main.IsBackground = true;
            Main.Start();
            for (int Wait = 0; Wait < 600 && (Form == null || !Form.IsHandleCreated); Wait++)
            {
                Thread.Sleep(50);
                Form = Application.OpenForms.OfType<IORS485Form>().FirstOrDefault();
            }
            if (Form == null) throw new InvalidOperationException("the program did not start", Failure);
        }

        /// <summary>
        /// Fails, and does not wait for ever, when the UI thread is blocked.
        /// </summary>
        public static T Ui<T>(Func<T> Function)
        {
            IAsyncResult Result = Form.BeginInvoke(Function);
            Assert.True(Result.AsyncWaitHandle.WaitOne(30000), "the UI thread is blocked");
            return (T)Form.EndInvoke(Result);
        }

        public static void Ui(Action Action)
        {
            Ui(() => { Action(); return 0; });
        }

        public static T Get<T>(object Owner, string Name)
        {
            return (T)Owner.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Owner);
        }

        public static object Call(object Owner, string Name, params object[] Args)
        {
            return Owner.GetType().GetMethod(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Args.Select(x => x.GetType()).ToArray(), null).Invoke(Owner, Args);
        }

        public static void WaitFor(Func<bool> Condition, string What, int Seconds = 10)
        {
            for (int Wait = 0; Wait < Seconds * 20; Wait++)
            {
                if (Ui(Condition)) return;
                Thread.Sleep(50);
            }
            Assert.Fail("timed out waiting for " + What);
        }

        /// <summary>
        /// The view of the given name that the main form holds.
        /// </summary>
        public static T View<T>(IORS485Form Form) where T : Control
        {
            return Get<System.Collections.Generic.List<IO_RS485.Forms.Container.ViewHolder>>(Form, "ViewHolderList")
                .Select(x => x.UserControl).OfType<T>().First();
        }

        /// <summary>
        /// Closes a further window with its views, the ones not shown at the moment included.
        /// </summary>
        public static void Close(IORS485Form Other)
        {
            foreach (var Holder in Get<System.Collections.Generic.List<IO_RS485.Forms.Container.ViewHolder>>(Other, "ViewHolderList")) Holder.UserControl.Dispose();
            Other.Dispose();
        }

        public static Device StartDevice(out int Port)
        {
            TcpListener Free = new TcpListener(IPAddress.Loopback, 0);
            Free.Start();
            Port = ((IPEndPoint)Free.LocalEndpoint).Port;
            Free.Stop();
            Device Device = new Device();
            int ServePort = Port;
            Device.Start(() => Device.ServeTcp(ServePort));
            return Device;
        }
    }
}
