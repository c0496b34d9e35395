using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using IO_RS485.Log.Controller;
using IO_RS485.Log.View;
using Xunit;

namespace IO_RS485_TERM.Tests
{
    public class LogTests
    {
        public static CommunicationLogControl Log()
        {
            return App.View<CommunicationLogControl>(App.Form);
        }

        public static ListViewItem[] Entries()
        {
            return App.Get<ListView>(Log(), "LogLV").Items.Cast<ListViewItem>().ToArray();
        }

        [Fact]
        public void EntryFromAnotherThreadShowsWhileTheUiWaitsAndClearEmptiesThePanel()
        {
            App.Ui(() =>
            {
                // The UI thread is held, as ConnectClick holds it while the handler thread logs.
                Thread Logger = new Thread(() => CommunicationLogController.Instance.AddLog(2, new byte[] { 0x01, 0xAB }, true));
                Logger.Start();
                Assert.True(Logger.Join(2000));
            });
            App.WaitFor(() => Entries().Any(x => x.SubItems[2].Text == "01ab" && x.ForeColor == System.Drawing.Color.Blue), "the entry");

            CommunicationLogController.Instance.AddLog(1, "not shown", false);
            App.Ui(() => App.Call(App.Form, "ClearLog", App.Get<ContextMenuStrip>(App.Form, "ClearLogCMS"), EventArgs.Empty));
            Thread.Sleep(300);
            App.Ui(() => Assert.Empty(Entries()));
        }
    }
}
