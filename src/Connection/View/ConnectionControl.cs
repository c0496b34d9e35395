/*
 * A WinForms user control that collects the parameters for either an RS485 serial link or a TCP/IP
 * socket, translates its captions from a resource assembly and drives connect and disconnect
 * through one button. The constructor builds the controls, applies the captions, loads the saved
 * general settings into them and lists the serial ports. ConnectClick saves the settings and
 * configures the matching shared controller. It then sets the controller's status to Open or Close
 * and waits until that status changes, then tells the owning form to start or stop reading
 * registers. The button's Tag, "0" or "1", records which of the two actions the next click
 * performs.
 */
using IO_RS485.Connection.Controller;
using IO_RS485.Log.Controller;
using IO_RS485.Settings.Controller;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using IO_RS485.Extends;
using IO_RS485.Utils;
using System.Reflection;
using System.Resources;

namespace IO_RS485.Connection.View {
    public class ConnectionControl : UserControl {
        /// <summary>
        /// Tab index 0 is the RS485 page and index 1 the TCP/IP page, while these values are the
        /// reverse. The ternaries in ConnectClick convert between the two, so they must be kept in
        /// step if either order changes.
        /// </summary>
        public enum ConnectionTypeEnum {
            TCPIP = 0,
            RS485 = 1
        }

        private CultureInfo CultureInfo;

        private IORS485Form IORS485Form;

        /// <summary>
        /// Starts null and is filled by ControlUtil.GetAllControls through ref. LoadResources
        /// matches each control's Name against the resource keys.
        /// </summary>
        private List<Control> ConnectionTypeControls;

        private SettingsGeneralController SettingsGeneralController;
        /// <summary>
        /// Filled the same way as ConnectionTypeControls, and handed to the settings controller for
        /// both loading and saving.
        /// </summary>
        private List<Control> SettingsControl;
        private Assembly Assembly;
        private ResourceManager ResourceManager;

        private RS485Controller RS485Controller;
        private TCPIPController TCPIPController;
        /// <summary>
        /// Holds whichever controller the last successful connect set up. A disconnect click
        /// changes the status of this controller, not a freshly chosen one.
        /// </summary>
        private BaseController BaseController;

        private CommunicationLogController CommunicationLogController;

        private TableLayoutPanelExtend tableLayoutPanelExtend1;
        private TableLayoutPanelExtend tableLayoutPanelExtend2;
        private Label PasswordL;
        private TextBox PasswordTB;
        private TabControlExtend ConnectionTypeTC;
        private TabPage TCPIPTP;
        private TabPage RS485TP;
        private Button ConnectB;
        private TableLayoutPanelExtend tableLayoutPanelExtend3;
        private Label IPAddressL;
        private Label PortL;
        private TableLayoutPanelExtend tableLayoutPanelExtend4;
        private Label RS485AddressL;
        private NumericUpDown RS485AddressNUD;
        private TableLayoutPanelExtend tableLayoutPanelExtend5;
        private ComboBox BaudrateCB;
        private Label COMPortL;
        private Label BaudrateL;
        private ComboBox COMPortCB;
        private Label ConnectionTypeL;
        private TextBox IPAddressTB;
        private TextBox PortTB;
        private ErrorProvider ErrorProvider;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        public ConnectionControl(IORS485Form IORS485Form, CultureInfo CultureInfo) {
            this.IORS485Form = IORS485Form;
            this.CultureInfo = CultureInfo;

            InitializeComponent();

            this.CommunicationLogController = CommunicationLogController.Instance;

            // This must run after InitializeComponent, because the list is built from the controls
            // that method creates, and before LoadResources, which walks the list.
            ControlUtil.GetAllControls(ref this.ConnectionTypeControls, this);
            this.LoadResources();

            //Get basic settings
            this.SettingsGeneralController = SettingsGeneralController.Instance;
            // The settings are refreshed before LoadSettings copies them into the controls.
            this.SettingsGeneralController.SettingsGeneralControllerRefresh();

            //Set basic settings
            ControlUtil.GetAllControls(ref this.SettingsControl, this);
            
            this.LoadSettings();
            this.LoadCOMPorts();
        }

        private void LoadResources() {
            // The resources are read from a named assembly rather than the calling one.
            // Assembly.Load throws if no assembly of that name can be found.
            this.Assembly = Assembly.Load("IO_RS485_TERM");
            this.ResourceManager = new ResourceManager("IO_RS485.Language.Connection.Connection", this.Assembly);

            // Each tab page's resource key is its Name, for example "RS485TP".
            // ResourceManager.GetString returns null for a missing key, which leaves the tab
            // without a caption.
            foreach (TabPage tabPage in this.ConnectionTypeTC.TabPages) {
                tabPage.Text = this.ResourceManager.GetString(tabPage.Name, this.CultureInfo);
            }

            // With createIfNotExists and tryParents both true, a culture without its own resources
            // falls back to its parent cultures.
            ResourceSet resourceSet = this.ResourceManager.GetResourceSet(this.CultureInfo, true, true);

            foreach (System.Collections.DictionaryEntry entry in resourceSet) {
                foreach (Control control in this.ConnectionTypeControls) {
                    // Every control is checked against every entry. The button is matched by name
                    // before the key test, so its caption follows its Tag: "0" shows the ConnectB
                    // text and "1" shows the DisconnectB text, instead of whatever the entry with
                    // its own name holds.
                    if(control.Name == "ConnectB" && (string)control.Tag == "0")
                        this.ConnectB.Text = this.ResourceManager.GetString("ConnectB", this.CultureInfo);
                    else if(control.Name == "ConnectB" && (string)control.Tag == "1")
                        this.ConnectB.Text = this.ResourceManager.GetString("DisconnectB", this.CultureInfo);
                    else if (entry.Key.ToString() == control.Name)
                        control.Text = (string)entry.Value;
                }
            }
        }

        /// <summary>
        /// Changes the language at run time. The assembly and resource manager are loaded again,
        /// and every caption is rewritten for the new culture.
        /// </summary>
        public void ReloadResources(CultureInfo CultureInfo) {
            this.CultureInfo = CultureInfo;

            this.LoadResources();
        }

        private void LoadSettings() {
            this.SettingsGeneralController.LoadGeneralSettings(this.SettingsControl);
        }

        /// <summary>
        /// Items are only ever added, never cleared. When no ports exist the box stays empty, and
        /// the RS485 connect then fails in the SerialPort constructor.
        /// </summary>
        private void LoadCOMPorts() {
            foreach (string item in SerialPort.GetPortNames()) {
                this.COMPortCB.Items.Add(item);
            }

            if (this.COMPortCB.Items.Count > 0) {
                this.COMPortCB.SelectedIndex = 0;
            }
        }

        private void SaveSettings() {
            this.SettingsGeneralController.SaveGeneralSettings(this.SettingsControl);
        }

        /// <summary>
        /// Settings are saved on every click, before either branch runs, so even a failed connect
        /// stores the values currently entered.
        /// </summary>
        private void ConnectClick(object sender, EventArgs e) {
            //Save base settings
            this.SaveSettings();

            // The Tag check comes first and the tab check second, so the selected tab only matters
            // when connecting.
            if ((string)((Button)sender).Tag == "0") {
                //RS485
                if (this.ConnectionTypeTC.SelectedIndex == 0) {
                    this.RS485Controller = RS485Controller.Instance;
                    this.RS485Controller.InitBaseController(this.IORS485Form, this.CultureInfo);

                    // The serial link always uses 8 data bits, no parity and one stop bit. Only
                    // the port and baud rate come from the editors, for example "COM3" and "9600",
                    // chosen or typed; an empty or wrong one is logged and nothing is opened.
                    try {
                        this.RS485Controller.RS485Port = new SerialPort(
                            this.COMPortCB.Text,
                            int.Parse(this.BaudrateCB.Text),
                            Parity.None,
                            8,
                            StopBits.One
                        );
                    }
                    catch (Exception Error) {
                        // Returning here leaves BaseController and the Tag unchanged, so the
                        // button still offers Connect.
                        this.CommunicationLogController.AddLog(0, string.Format("{0}: {1}", Error.Source, Error.Message), true);
                        return;
                    }

                    // The shared BaseController is set only after the port object was built.
                    this.BaseController = this.RS485Controller;

                    //Add log
                    this.CommunicationLogController.AddLog(
                        1,
                        string.Format("{0}: {1}, {2}: {3}", 
                            new ResourceManager("IO_RS485.Language.Log.Log", this.Assembly).GetString("RS485Port", this.CultureInfo), this.COMPortCB.Text,
                            new ResourceManager("IO_RS485.Language.Log.Log", this.Assembly).GetString("Baudrate", this.CultureInfo), this.BaudrateCB.Text
                        ),
                        true
                    );
                }
                //TCPIP
                else {
                    this.TCPIPController = TCPIPController.Instance;
                    this.TCPIPController.InitBaseController(this.IORS485Form, this.CultureInfo);

                    // A new IPv4 TCP socket is created on every connect. The address and port are
                    // passed on as raw text without being checked here.
                    this.TCPIPController.TCPIPSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                    this.TCPIPController.IPAddress = this.IPAddressTB.Text;
                    this.TCPIPController.Port = this.PortTB.Text;

                    this.BaseController = this.TCPIPController;

                    //Add log
                    this.CommunicationLogController.AddLog(
                        1,
                        string.Format("{0}: {1}, {2}: {3}",
                            new ResourceManager("IO_RS485.Language.Log.Log", this.Assembly).GetString("TCPIPAddress", this.CultureInfo), this.IPAddressTB.Text,
                            new ResourceManager("IO_RS485.Language.Log.Log", this.Assembly).GetString("Port", this.CultureInfo), this.PortTB.Text
                        ),
                        true
                    );
                }

                //Connect to device
                this.BaseController.ConnectionStatus = BaseController.ConnectionStatusEnum.Open;
                // The UI thread blocks here, sleeping 1 ms per pass, until the status leaves Open.
                // Only Ready switches the button to Disconnect; any other outcome keeps Connect.
                while (this.BaseController.ConnectionStatus == BaseController.ConnectionStatusEnum.Open) {
                    System.Threading.Thread.Sleep(1);
                }

                //If ready, try to read all registers
                if (this.BaseController.ConnectionStatus == BaseController.ConnectionStatusEnum.Ready) {
                    ((Button)sender).Tag = "1";
                    this.ConnectB.Text = this.ResourceManager.GetString("DisconnectB", this.CultureInfo);
                    // Tab 1 maps to TCPIP and anything else to RS485. The device address comes
                    // from the numeric box, which is limited to 1..254 with a default of 254, and
                    // it is sent for TCP/IP as well.
                    this.IORS485Form.ReadRegisters(this.ConnectionTypeTC.SelectedIndex == 1 ?
                                                    ConnectionTypeEnum.TCPIP :
                                                    ConnectionTypeEnum.RS485,
                                                   (byte)this.RS485AddressNUD.Value);
                }
            }
            //Disconnect
            else if((string)((Button)sender).Tag == "1") {
                //Stop ReadRegisters
                this.IORS485Form.ReadRegistersStop(this.ConnectionTypeTC.SelectedIndex == 1 ?
                                                    ConnectionTypeEnum.TCPIP :
                                                    ConnectionTypeEnum.RS485);

                //Disconnect from device
                this.BaseController.ConnectionStatus = BaseController.ConnectionStatusEnum.Close;
                // As with connecting, the wait blocks until the status leaves Close. The resulting
                // status is not checked, so the button is always reset afterwards.
                while (this.BaseController.ConnectionStatus == BaseController.ConnectionStatusEnum.Close) {
                    System.Threading.Thread.Sleep(1);
                }

                ((Button)sender).Tag = "0";
                this.ConnectB.Text = this.ResourceManager.GetString("ConnectB", this.CultureInfo);

                //Disable all register controls, if any edited values, save values
                this.IORS485Form.DisableRegisterControl();

                //Cancel progress
                this.IORS485Form.ProgressbarFinish();
            }
        }

        /// <summary>
        /// Change value on RS485Address NUD, call from thread -> use handle invoke
        /// </summary>
        public void SetRS485DeviceAddress(byte RS485DeviceAddress) {
            // Called off the UI thread, the method re-enters itself through Invoke, which blocks
            // the caller until the UI thread has applied the value.
            if (this.InvokeRequired) {
                this.Invoke(new SetRS485DeviceAddressDelegate(this.SetRS485DeviceAddress), new object[] { RS485DeviceAddress });
            }
            else {
                // NumericUpDown throws ArgumentOutOfRangeException for a value outside its Minimum
                // and Maximum, so an address of 0 or 255 raises an exception here.
                this.RS485AddressNUD.Value = RS485DeviceAddress;
            }
        }

        /// <summary>
        /// Change value on Baudrate, call from thread -> use handle invoke
        /// </summary>
        public void SetNewBaudrate(int NewBaudrate) {
            // Uses the same UI-thread re-entry as SetRS485DeviceAddress.
            if (this.InvokeRequired) {
                this.Invoke(new SetNewBaudrateDelegate(this.SetNewBaudrate), new object[] { NewBaudrate });
            }
            else {
                // The items are strings, so the rate is converted before matching; for example
                // 19200 selects "19200".
                this.BaudrateCB.SelectedItem = NewBaudrate.ToString();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The components container holds the ErrorProvider. The base Dispose releases the
            // child controls.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            this.tableLayoutPanelExtend1 = new TableLayoutPanelExtend();
            this.tableLayoutPanelExtend4 = new TableLayoutPanelExtend();
            this.RS485AddressL = new Label();
            this.RS485AddressNUD = new NumericUpDown();
            this.tableLayoutPanelExtend2 = new TableLayoutPanelExtend();
            this.PasswordL = new Label();
            this.PasswordTB = new TextBox();
            this.ConnectionTypeTC = new TabControlExtend();
            this.RS485TP = new TabPage();
            this.tableLayoutPanelExtend5 = new TableLayoutPanelExtend();
            this.BaudrateCB = new ComboBox();
            this.COMPortL = new Label();
            this.BaudrateL = new Label();
            this.COMPortCB = new ComboBox();
            this.TCPIPTP = new TabPage();
            this.tableLayoutPanelExtend3 = new TableLayoutPanelExtend();
            this.IPAddressL = new Label();
            this.PortL = new Label();
            this.IPAddressTB = new TextBox();
            this.PortTB = new TextBox();
            this.ConnectB = new Button();
            this.ConnectionTypeL = new Label();
            this.ErrorProvider = new ErrorProvider(this.components);
            this.tableLayoutPanelExtend1.SuspendLayout();
            this.tableLayoutPanelExtend4.SuspendLayout();
            ((ISupportInitialize)(this.RS485AddressNUD)).BeginInit();
            this.tableLayoutPanelExtend2.SuspendLayout();
            this.ConnectionTypeTC.SuspendLayout();
            this.RS485TP.SuspendLayout();
            this.tableLayoutPanelExtend5.SuspendLayout();
            this.TCPIPTP.SuspendLayout();
            this.tableLayoutPanelExtend3.SuspendLayout();
            ((ISupportInitialize)(this.ErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelExtend1
            // 
            this.tableLayoutPanelExtend1.ColumnCount = 1;
            this.tableLayoutPanelExtend1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelExtend1.Controls.Add(this.tableLayoutPanelExtend4, 0, 2);
            this.tableLayoutPanelExtend1.Controls.Add(this.tableLayoutPanelExtend2, 0, 1);
            this.tableLayoutPanelExtend1.Controls.Add(this.ConnectionTypeTC, 0, 3);
            this.tableLayoutPanelExtend1.Controls.Add(this.ConnectB, 0, 4);
            this.tableLayoutPanelExtend1.Controls.Add(this.ConnectionTypeL, 0, 0);
            this.tableLayoutPanelExtend1.Dock = DockStyle.Fill;
            this.tableLayoutPanelExtend1.Location = new Point(0, 0);
            this.tableLayoutPanelExtend1.Name = "tableLayoutPanelExtend1";
            this.tableLayoutPanelExtend1.RowCount = 5;
            this.tableLayoutPanelExtend1.RowStyles.Add(new RowStyle(SizeType.Percent, 10.86957F));
            this.tableLayoutPanelExtend1.RowStyles.Add(new RowStyle(SizeType.Percent, 0F));
            this.tableLayoutPanelExtend1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.695652F));
            this.tableLayoutPanelExtend1.RowStyles.Add(new RowStyle(SizeType.Percent, 32.6087F));
            this.tableLayoutPanelExtend1.RowStyles.Add(new RowStyle(SizeType.Percent, 47.82609F));
            this.tableLayoutPanelExtend1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanelExtend1.Size = new Size(400, 600);
            this.tableLayoutPanelExtend1.TabIndex = 0;
            // 
            // tableLayoutPanelExtend4
            // 
            this.tableLayoutPanelExtend4.ColumnCount = 2;
            this.tableLayoutPanelExtend4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanelExtend4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
            this.tableLayoutPanelExtend4.Controls.Add(this.RS485AddressL, 0, 0);
            this.tableLayoutPanelExtend4.Controls.Add(this.RS485AddressNUD, 1, 0);
            this.tableLayoutPanelExtend4.Dock = DockStyle.Fill;
            this.tableLayoutPanelExtend4.Location = new Point(3, 68);
            this.tableLayoutPanelExtend4.Name = "tableLayoutPanelExtend4";
            this.tableLayoutPanelExtend4.RowCount = 1;
            this.tableLayoutPanelExtend4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelExtend4.Size = new Size(394, 46);
            this.tableLayoutPanelExtend4.TabIndex = 3;
            // 
            // RS485AddressL
            // 
            this.RS485AddressL.AutoSize = true;
            this.RS485AddressL.Dock = DockStyle.Fill;
            this.RS485AddressL.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.RS485AddressL.Location = new Point(3, 0);
            this.RS485AddressL.Name = "RS485AddressL";
            this.RS485AddressL.Size = new Size(112, 46);
            this.RS485AddressL.TabIndex = 0;
            this.RS485AddressL.Text = "RS485 address:";
            this.RS485AddressL.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // RS485AddressNUD
            // 
            this.RS485AddressNUD.AccessibleName = "RS485Address";
            this.RS485AddressNUD.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.RS485AddressNUD.Location = new Point(121, 13);
            this.RS485AddressNUD.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.RS485AddressNUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.RS485AddressNUD.Name = "RS485AddressNUD";
            this.RS485AddressNUD.Size = new Size(270, 20);
            this.RS485AddressNUD.TabIndex = 1;
            this.RS485AddressNUD.Value = new decimal(new int[] { 254, 0, 0, 0 });
            // 
            // tableLayoutPanelExtend2
            // 
            this.tableLayoutPanelExtend2.ColumnCount = 2;
            this.tableLayoutPanelExtend2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanelExtend2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
            this.tableLayoutPanelExtend2.Controls.Add(this.PasswordL, 0, 0);
            this.tableLayoutPanelExtend2.Controls.Add(this.PasswordTB, 1, 0);
            this.tableLayoutPanelExtend2.Dock = DockStyle.Fill;
            this.tableLayoutPanelExtend2.Location = new Point(3, 68);
            this.tableLayoutPanelExtend2.Name = "tableLayoutPanelExtend2";
            this.tableLayoutPanelExtend2.RowCount = 1;
            this.tableLayoutPanelExtend2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelExtend2.Size = new Size(394, 1);
            this.tableLayoutPanelExtend2.TabIndex = 0;
            // 
            // PasswordL
            // 
            this.PasswordL.AutoSize = true;
            this.PasswordL.Dock = DockStyle.Fill;
            this.PasswordL.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.PasswordL.Location = new Point(3, 0);
            this.PasswordL.Name = "PasswordL";
            this.PasswordL.Size = new Size(112, 1);
            this.PasswordL.TabIndex = 0;
            this.PasswordL.Text = "Password:";
            this.PasswordL.TextAlign = ContentAlignment.MiddleLeft;
            this.PasswordL.Visible = false;
            // 
            // PasswordTB
            // 
            this.PasswordTB.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.PasswordTB.Location = new Point(121, 3);
            this.PasswordTB.Name = "PasswordTB";
            this.PasswordTB.Size = new Size(270, 20);
            this.PasswordTB.TabIndex = 1;
            this.PasswordTB.UseSystemPasswordChar = true;
            this.PasswordTB.Visible = false;
            // 
            // ConnectionTypeTC
            // 
            this.ConnectionTypeTC.Controls.Add(this.RS485TP);
            this.ConnectionTypeTC.Controls.Add(this.TCPIPTP);
            this.ConnectionTypeTC.Dock = DockStyle.Fill;
            this.ConnectionTypeTC.Location = new Point(3, 120);
            this.ConnectionTypeTC.Name = "ConnectionTypeTC";
            this.ConnectionTypeTC.SelectedIndex = 0;
            this.ConnectionTypeTC.Size = new Size(394, 189);
            this.ConnectionTypeTC.TabIndex = 1;
            // 
            // RS485TP
            // 
            this.RS485TP.BackColor = SystemColors.Control;
            this.RS485TP.Controls.Add(this.tableLayoutPanelExtend5);
            this.RS485TP.Location = new Point(4, 22);
            this.RS485TP.Name = "RS485TP";
            this.RS485TP.Padding = new Padding(3);
            this.RS485TP.Size = new Size(386, 163);
            this.RS485TP.TabIndex = 1;
            this.RS485TP.Text = "RS485";
            // 
            // tableLayoutPanelExtend5
            // 
            this.tableLayoutPanelExtend5.ColumnCount = 2;
            this.tableLayoutPanelExtend5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanelExtend5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
            this.tableLayoutPanelExtend5.Controls.Add(this.BaudrateCB, 1, 1);
            this.tableLayoutPanelExtend5.Controls.Add(this.COMPortL, 0, 0);
            this.tableLayoutPanelExtend5.Controls.Add(this.BaudrateL, 0, 1);
            this.tableLayoutPanelExtend5.Controls.Add(this.COMPortCB, 1, 0);
            this.tableLayoutPanelExtend5.Dock = DockStyle.Fill;
            this.tableLayoutPanelExtend5.Location = new Point(3, 3);
            this.tableLayoutPanelExtend5.Name = "tableLayoutPanelExtend5";
            this.tableLayoutPanelExtend5.RowCount = 3;
            this.tableLayoutPanelExtend5.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanelExtend5.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanelExtend5.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tableLayoutPanelExtend5.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanelExtend5.Size = new Size(380, 157);
            this.tableLayoutPanelExtend5.TabIndex = 1;
            // 
            // BaudrateCB
            // 
            this.BaudrateCB.AccessibleName = "Baudrate";
            this.BaudrateCB.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.BaudrateCB.FormattingEnabled = true;
            this.BaudrateCB.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.BaudrateCB.Location = new Point(117, 36);
            this.BaudrateCB.Name = "BaudrateCB";
            this.BaudrateCB.Size = new Size(260, 21);
            this.BaudrateCB.TabIndex = 3;
            // 
            // COMPortL
            // 
            this.COMPortL.AutoSize = true;
            this.COMPortL.Dock = DockStyle.Fill;
            this.COMPortL.ForeColor = SystemColors.ActiveCaptionText;
            this.COMPortL.Location = new Point(3, 0);
            this.COMPortL.Name = "COMPortL";
            this.COMPortL.Size = new Size(108, 31);
            this.COMPortL.TabIndex = 0;
            this.COMPortL.Text = "COM port:";
            this.COMPortL.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // BaudrateL
            // 
            this.BaudrateL.AutoSize = true;
            this.BaudrateL.Dock = DockStyle.Fill;
            this.BaudrateL.ForeColor = SystemColors.ActiveCaptionText;
            this.BaudrateL.Location = new Point(3, 31);
            this.BaudrateL.Name = "BaudrateL";
            this.BaudrateL.Size = new Size(108, 31);
            this.BaudrateL.TabIndex = 1;
            this.BaudrateL.Text = "Baudrate:";
            this.BaudrateL.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // COMPortCB
            // 
            this.COMPortCB.AccessibleName = "";
            this.COMPortCB.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.COMPortCB.FormattingEnabled = true;
            this.COMPortCB.Location = new Point(117, 5);
            this.COMPortCB.Name = "COMPortCB";
            this.COMPortCB.Size = new Size(260, 21);
            this.COMPortCB.TabIndex = 2;
            // 
            // TCPIPTP
            // 
            this.TCPIPTP.BackColor = SystemColors.Control;
            this.TCPIPTP.Controls.Add(this.tableLayoutPanelExtend3);
            this.TCPIPTP.ForeColor = SystemColors.ControlLight;
            this.TCPIPTP.Location = new Point(4, 22);
            this.TCPIPTP.Name = "TCPIPTP";
            this.TCPIPTP.Padding = new Padding(3);
            this.TCPIPTP.Size = new Size(386, 163);
            this.TCPIPTP.TabIndex = 0;
            this.TCPIPTP.Text = "TCP/IP";
            // 
            // tableLayoutPanelExtend3
            // 
            this.tableLayoutPanelExtend3.ColumnCount = 2;
            this.tableLayoutPanelExtend3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanelExtend3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
            this.tableLayoutPanelExtend3.Controls.Add(this.IPAddressL, 0, 0);
            this.tableLayoutPanelExtend3.Controls.Add(this.PortL, 0, 1);
            this.tableLayoutPanelExtend3.Controls.Add(this.IPAddressTB, 1, 0);
            this.tableLayoutPanelExtend3.Controls.Add(this.PortTB, 1, 1);
            this.tableLayoutPanelExtend3.Dock = DockStyle.Fill;
            this.tableLayoutPanelExtend3.ForeColor = SystemColors.WindowText;
            this.tableLayoutPanelExtend3.Location = new Point(3, 3);
            this.tableLayoutPanelExtend3.Name = "tableLayoutPanelExtend3";
            this.tableLayoutPanelExtend3.RowCount = 3;
            this.tableLayoutPanelExtend3.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanelExtend3.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanelExtend3.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tableLayoutPanelExtend3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanelExtend3.Size = new Size(380, 157);
            this.tableLayoutPanelExtend3.TabIndex = 0;
            // 
            // IPAddressL
            // 
            this.IPAddressL.AutoSize = true;
            this.IPAddressL.Dock = DockStyle.Fill;
            this.IPAddressL.ForeColor = SystemColors.ActiveCaptionText;
            this.IPAddressL.Location = new Point(3, 0);
            this.IPAddressL.Name = "IPAddressL";
            this.IPAddressL.Size = new Size(108, 31);
            this.IPAddressL.TabIndex = 0;
            this.IPAddressL.Text = "IP address:";
            this.IPAddressL.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // PortL
            // 
            this.PortL.AutoSize = true;
            this.PortL.Dock = DockStyle.Fill;
            this.PortL.ForeColor = SystemColors.ActiveCaptionText;
            this.PortL.Location = new Point(3, 31);
            this.PortL.Name = "PortL";
            this.PortL.Size = new Size(108, 31);
            this.PortL.TabIndex = 1;
            this.PortL.Text = "Port:";
            this.PortL.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // IPAddressTB
            // 
            this.IPAddressTB.AccessibleName = "IPAddress";
            this.IPAddressTB.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.IPAddressTB.Location = new Point(117, 5);
            this.IPAddressTB.Name = "IPAddressTB";
            this.IPAddressTB.Size = new Size(260, 20);
            this.IPAddressTB.TabIndex = 4;
            // 
            // PortTB
            // 
            this.PortTB.AccessibleName = "Port";
            this.PortTB.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.PortTB.Location = new Point(117, 36);
            this.PortTB.Name = "PortTB";
            this.PortTB.Size = new Size(260, 20);
            this.PortTB.TabIndex = 5;
            // 
            // ConnectB
            // 
            this.ConnectB.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.ConnectB.Location = new Point(3, 315);
            this.ConnectB.Name = "ConnectB";
            this.ConnectB.Size = new Size(394, 23);
            this.ConnectB.TabIndex = 2;
            this.ConnectB.Tag = "0";
            this.ConnectB.Text = "Connect";
            this.ConnectB.UseVisualStyleBackColor = true;
            this.ConnectB.Click += new EventHandler(this.ConnectClick);
            // 
            // ConnectionTypeL
            // 
            this.ConnectionTypeL.AutoSize = true;
            this.ConnectionTypeL.Dock = DockStyle.Fill;
            this.ConnectionTypeL.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.ConnectionTypeL.Location = new Point(3, 0);
            this.ConnectionTypeL.Name = "ConnectionTypeL";
            this.ConnectionTypeL.Size = new Size(394, 65);
            this.ConnectionTypeL.TabIndex = 4;
            this.ConnectionTypeL.Text = "Connection parameters";
            this.ConnectionTypeL.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ErrorProvider
            // 
            this.ErrorProvider.ContainerControl = this;
            // 
            // ConnectionControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelExtend1);
            this.Name = "ConnectionControl";
            this.Size = new Size(400, 600);
            this.tableLayoutPanelExtend1.ResumeLayout(false);
            this.tableLayoutPanelExtend1.PerformLayout();
            this.tableLayoutPanelExtend4.ResumeLayout(false);
            this.tableLayoutPanelExtend4.PerformLayout();
            ((ISupportInitialize)(this.RS485AddressNUD)).EndInit();
            this.tableLayoutPanelExtend2.ResumeLayout(false);
            this.tableLayoutPanelExtend2.PerformLayout();
            this.ConnectionTypeTC.ResumeLayout(false);
            this.RS485TP.ResumeLayout(false);
            this.tableLayoutPanelExtend5.ResumeLayout(false);
            this.tableLayoutPanelExtend5.PerformLayout();
            this.TCPIPTP.ResumeLayout(false);
            this.tableLayoutPanelExtend3.ResumeLayout(false);
            this.tableLayoutPanelExtend3.PerformLayout();
            ((ISupportInitialize)(this.ErrorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Used with Invoke so that the two public setters can re-enter themselves on the UI
        /// thread.
        /// </summary>
        private delegate void SetRS485DeviceAddressDelegate(byte RS485DeviceAddress);
        private delegate void SetNewBaudrateDelegate(int NewBaudrate);
    }
}
