using System;
using System.Configuration;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using IO_RS485;
using IO_RS485.Connection.View;
using IO_RS485.Database.Controller;
using IO_RS485.Forms.View;
using IO_RS485.Log.View;
using Xunit;

namespace IO_RS485_TERM.Tests
{
    /// <summary>
    /// The start, Exit, the language, the kept settings, About and the error panel.
    /// </summary>
    public class PanelTests
    {
        private static IORS485Form Open()
        {
            return App.Ui(() =>
            {
                IORS485Form Form = new IORS485Form();
                Form.Show();
                return Form;
            });
        }

        private static Control Left(IORS485Form Form)
        {
            return App.Get<Panel>(Form, "LeftPanel").Controls[0];
        }

        // The settings as the next start reads them from the user's settings file.
        private static void NextStart()
        {
            ((ApplicationSettingsBase)typeof(IORS485Form).Assembly.GetType("IO_RS485.Properties.Settings").GetProperty("Default").GetValue(null)).Reload();
        }

        [Fact]
        public void StartShowsTheConnectionPanelAndADisabledRegisterViewAndEncryptsTheDatabase()
        {
            App.Ui(() =>
            {
                Assert.Equal("IO RS485 TERM", App.Form.Text);
                Assert.IsType<RegisterControl>(App.Get<Panel>(App.Form, "RightPanel").Controls[0]);
                Assert.False(App.Get<Panel>(App.Form, "RightPanel").Controls[0].Enabled);
            });
            App.Ui(() => Assert.IsType<ConnectionControl>(Left(App.Form)));

            string Plain = "Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "RegistersDatabase.db") + ";Version=3;";
            using (SQLiteConnection Connection = new SQLiteConnection(Plain))
            {
                Connection.Open();
                Assert.Throws<SQLiteException>(() => new SQLiteCommand("select count(*) from Register", Connection).ExecuteScalar());
            }
            Assert.Equal(26, RegisterDatabaseController.GetRegisters(null).Count);
        }

        [Fact]
        public void FileExitClosesTheWindow()
        {
            IORS485Form Form = Open();
            App.Ui(() => App.Get<ToolStripMenuItem>(Form, "ExitTSMI").PerformClick());
            App.WaitFor(() => Form.IsDisposed || !Form.Visible, "the window to close");
            App.Ui(() => App.Close(Form));
        }

        [Fact]
        public void LanguageSwitchesEveryViewAndIsKept()
        {
            try
            {
                App.Ui(() =>
                {
                    App.Get<ToolStripButton>(App.Form, "CzechTSB").PerformClick();
                    Assert.Equal("Soubor", App.Get<ToolStripMenuItem>(App.Form, "FileTSMI").Text);
                    Assert.Equal("Komunikační log", App.Get<ToolStripButton>(App.Form, "CommunicationLogTSB").Text);
                    Assert.Equal("Připojit", App.Get<Button>(App.View<ConnectionControl>(App.Form), "ConnectB").Text);
                    Assert.Equal("Zapsat registry", App.Get<Button>(App.View<RegisterControl>(App.Form), "WriteRegisterB").Text);
                    Assert.Equal("Čas", App.Get<ColumnHeader>(App.View<CommunicationLogControl>(App.Form), "TimeCH").Text);
                });
                NextStart();
                IORS485Form Form = Open();
                App.Ui(() =>
                {
                    Assert.Equal("Soubor", App.Get<ToolStripMenuItem>(Form, "FileTSMI").Text);
                    App.Close(Form);
                    App.Get<ToolStripButton>(App.Form, "EnglishTSB").PerformClick();
                    Assert.Equal("File", App.Get<ToolStripMenuItem>(App.Form, "FileTSMI").Text);
                });
            }
            finally
            {
                App.Ui(() => App.Get<ToolStripButton>(App.Form, "EnglishTSB").PerformClick());
            }
        }

        [Fact]
        public void ConnectionSettingsAreKeptForTheNextStart()
        {
            ConnectionControl Panel = App.View<ConnectionControl>(App.Form);
            App.Ui(() =>
            {
                App.Get<TabControl>(Panel, "ConnectionTypeTC").SelectedIndex = 1;
                App.Get<TextBox>(Panel, "IPAddressTB").Text = "127.0.0.1";
                App.Get<TextBox>(Panel, "PortTB").Text = "1";
                App.Get<ComboBox>(Panel, "BaudrateCB").SelectedIndex = 6;
                App.Get<NumericUpDown>(Panel, "RS485AddressNUD").Value = 42;
                App.Call(Panel, "ConnectClick", App.Get<Button>(Panel, "ConnectB"), EventArgs.Empty);
            });
            NextStart();
            IORS485Form Form = Open();
            App.Ui(() =>
            {
                ConnectionControl Next = App.View<ConnectionControl>(Form);
                Assert.Equal("127.0.0.1", App.Get<TextBox>(Next, "IPAddressTB").Text);
                Assert.Equal("1", App.Get<TextBox>(Next, "PortTB").Text);
                Assert.Equal("57600", App.Get<ComboBox>(Next, "BaudrateCB").SelectedItem);
                Assert.Equal(42, App.Get<NumericUpDown>(Next, "RS485AddressNUD").Value);
                App.Close(Form);
                App.Get<NumericUpDown>(Panel, "RS485AddressNUD").Value = 254;
            });
        }

        [Fact]
        public void AboutOpensFromTheFileMenuAndCloses()
        {
            IORS485Form Form = Open();
            App.Ui(() =>
            {
                App.Get<ToolStripMenuItem>(Form, "AboutTSMI").PerformClick();
                Assert.IsType<AboutControl>(Left(Form));
                Assert.Equal("Application version:", App.Get<Label>(Left(Form), "ApplicationL").Text);
                App.Get<Button>(Left(Form), "CloseB").PerformClick();
                Assert.True(App.Get<SplitContainer>(Form, "IORS485SC").Panel1Collapsed);
                App.Close(Form);
            });
        }

        [Fact]
        public void ErrorPanelShowsAndItsButtonsGiveThePreviousPanelBack()
        {
            IORS485Form Form = Open();
            int Called = 0;
            App.Ui(() =>
            {
                Form.AllowErrorControl = true;
                Form.LoadErrorControl(Form, () => Called++, "Test", 0);
                Assert.IsType<ErrorControl>(Left(Form));
                Assert.Equal("Sender:", App.Get<Label>(Left(Form), "SenderL").Text);
                Assert.False(App.Get<ToolStripButton>(Form, "ConnectionTSB").Enabled);
                App.Get<Button>(Left(Form), "YesB").PerformClick();
                Assert.Equal(1, Called);
                Assert.True(App.Get<ToolStripButton>(Form, "ConnectionTSB").Enabled);
                Assert.IsType<ConnectionControl>(Left(Form));

                Form.LoadErrorControl(Form, () => Called++, "Test", 2);
                App.Get<Button>(Left(Form), "NoB").PerformClick();
                Assert.Equal(1, Called);
                Assert.True(App.Get<ToolStripButton>(Form, "CommunicationLogTSB").Enabled);
                Assert.IsType<ConnectionControl>(Left(Form));

                ErrorControl.Instance.ShowMessage(Form, null, "Test", 3);
                Assert.Equal("Ok", App.Get<Button>(ErrorControl.Instance, "YesB").Text);
                App.Close(Form);
            });
        }
    }
}
