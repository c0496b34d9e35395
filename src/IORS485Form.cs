/*
 * Hosts a split view with a left panel and a right panel. The left panel swaps among the
 * connection, communication log, error and about views, and the right panel holds the register
 * view. Views are created once, cached in ViewHolderList under a name and found again by that
 * name. The string Tags "Open" and "Close" on the two side buttons record which left view is
 * showing, and ContainerIdx remembers what was open before an error view took over, so
 * ReloadPreviousControl can bring it back. Public methods that other threads may call use Invoke
 * to run on the UI thread before they touch any control. Status messages arrive as resource keys,
 * are translated, are shown on the status label through a private event and are added to the
 * communication log.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Drawing;
using System.Linq;

namespace IO_RS485
{
    public partial class IORS485Form : Form
    {
        /// <summary>
        /// Settings singleton. It supplies the starting culture, and it stores the language picked
        /// with the flag buttons.
        /// </summary>
        private IO_RS485.Settings.Controller.SettingsGeneralController SettingsGeneralController;
        /// <summary>
        /// Log singleton. StateChangedEventCallback adds each translated status text to it.
        /// </summary>
        private IO_RS485.Log.Controller.CommunicationLogController CommunicationLogController;

        /// <summary>
        /// Flat list of items from the menu strip, the clear-log context menu and the left toolbar,
        /// filled by the ControlUtil helpers in the constructor. LoadResources sets an item's Text
        /// when its Name matches a resource key, so items on the top toolbar keep their designer
        /// text.
        /// </summary>
        private List<ToolStripItem> MainFormItems;

        /// <summary>
        /// Cache of views keyed by Name. Every lookup uses Find, so if two entries share a name the
        /// first one wins.
        /// </summary>
        private List<IO_RS485.Forms.Container.ViewHolder> ViewHolderList;

        /// <summary>
        /// Current culture. SetLanguage replaces it, and it is handed to each view that is created
        /// afterwards.
        /// </summary>
        private CultureInfo CultureInfo;

        /// <summary>
        /// Set by LoadResources and reused by StateChangedEventCallback for the Log resources, so
        /// LoadResources must have run first; the constructor makes sure of that.
        /// </summary>
        private Assembly Assembly;
        private ResourceManager ResourceManager;

        /// <summary>
        /// Direct reference to the error view built in the constructor. LoadErrorControl sends
        /// messages through this field rather than through the cached holder.
        /// </summary>
        private IO_RS485.Forms.View.ErrorControl ErrorControl;

        /// <summary>
        /// Callback from the most recent LoadErrorControl call.
        /// </summary>
        private Action ActualCallback;

        /// <summary>
        /// View to restore after an error: 0 closes the left panel, 1 reopens the connection view
        /// and 2 reopens the log view. The open methods set it to 3, and for 3
        /// ReloadPreviousControl does nothing.
        /// </summary>
        private int ContainerIdx = 0;

        /// <summary>
        /// Raised only by StateChangedEventCallback. The constructor subscribes StateChanged to it.
        /// </summary>
        private event StateChangedEventHandler StateChangedEvent;

        /// <summary>
        /// LoadErrorControl does nothing while this is false, which is the default.
        /// </summary>
        public bool AllowErrorControl { get; set;}
        public string State { get; set;}

        /// <summary>
        /// Order matters here. The items must be collected before LoadResources translates them,
        /// the culture must be read before LoadResources runs and before the views are built, and
        /// the left panel is collapsed before LoadConnection opens it.
        /// </summary>
        public IORS485Form()
        {
            InitializeComponent();

            // Mono lays the docked tool strip panels out at the size of their first row, so the
            // content panel hid the menu strip and the log button; at a fixed size they keep the
            // size that their rows give them.
            if (Type.GetType("Mono.Runtime") != null)
                IORS485TSC.TopToolStripPanel.AutoSize = IORS485TSC.LeftToolStripPanel.AutoSize = false;

            IO_RS485.Database.Controller.RegisterDatabaseController.Encrypt();
            
            // The three collections all go into the same list passed by ref, so after these calls
            // it holds menu, context-menu and toolbar items together.
            IO_RS485.Utils.ControlUtil.GetAllMenuItems(ref MainFormItems, MainMS);
            IO_RS485.Utils.ControlUtil.GetAllItems(ref MainFormItems, ClearLogCMS);
            IO_RS485.Utils.ControlUtil.GetAllItems(ref MainFormItems, LeftTS);

            // The settings singleton must be fetched first, because the culture is read from it on
            // the next lines.
            SettingsGeneralController = IO_RS485.Settings.Controller.SettingsGeneralController.Instance;
            CommunicationLogController = IO_RS485.Log.Controller.CommunicationLogController.Instance;
            CultureInfo = SettingsGeneralController.CultureInfo;
            
            LoadResources();
            
            // The designer Tag of ConnectionTSB is "Close", so this call only collapses Panel1.
            CloseContainer();
            
            // Three views are created eagerly. The log view receives ClearLogCMS, and the error
            // view is also stored in the ErrorControl field through the assignment inside the
            // argument.
            ViewHolderList = new List<IO_RS485.Forms.Container.ViewHolder>();
            ViewHolderList.Add(new IO_RS485.Forms.Container.ViewHolder("CommunicationLogControl" ,new IO_RS485.Log.View.CommunicationLogControl(this, CultureInfo, ClearLogCMS), 0));
            ViewHolderList.Add(new IO_RS485.Forms.Container.ViewHolder("RegisterControl" ,new IO_RS485.Forms.View.RegisterControl(this, CultureInfo), 0));
            ViewHolderList.Add(new IO_RS485.Forms.Container.ViewHolder("ErrorControl", ErrorControl = new IO_RS485.Forms.View.ErrorControl(this, CultureInfo), 0));
            
            // The log view sits in the left panel only until LoadConnection below clears the
            // panel.
            LeftPanel.Controls.Add(ViewHolderList[0].UserControl);
            RightPanel.Controls.Add(ViewHolderList[1].UserControl);
            // The register view is the only child of the right panel, so it is Controls[0]. It
            // fills the panel but starts disabled.
            RightPanel.Controls[0].Dock = DockStyle.Fill;
            RightPanel.Controls[0].Enabled = false;

            // Both button Tags are "Close" at this point, so LoadConnection takes its opening
            // branch: it creates and caches ConnectionControl, shows it and marks ConnectionTSB as
            // "Open".
            LoadConnection(this, null);

            // Before this subscription the event is null, so StateChangedEventCallback drops
            // messages: it neither shows them nor logs them.
            StateChangedEvent += new StateChangedEventHandler(StateChanged);
        }

        /// <summary>
        /// Sets the thread culture, reads the MainForm resource set for that culture, falling back
        /// to parent cultures, and copies each string to every item whose Name equals the key. The
        /// work grows with the number of entries times the number of items, and items with no
        /// matching key keep their text.
        /// </summary>
        private void LoadResources()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo;
            Thread.CurrentThread.CurrentUICulture = CultureInfo;

            // The assembly is loaded by name on every call. The field is kept for the Log
            // resources used in StateChangedEventCallback.
            Assembly = Assembly.Load("IO_RS485_TERM");
            ResourceManager = new ResourceManager("IO_RS485.Language.MainForm.MainForm", Assembly);
            ResourceSet resourceSet = ResourceManager.GetResourceSet(CultureInfo.CurrentCulture, true, true);

            foreach (DictionaryEntry resource in resourceSet)
            {
                foreach (ToolStripItem ToolStripItem in MainFormItems)
                {
                    // Keys and names are compared with exact, case-sensitive string equality. A
                    // matching resource whose value is not a string makes the cast throw.
                    if(resource.Key.ToString() == ToolStripItem.Name)
                        ToolStripItem.Text = (string) resource.Value;
                }
            }
        }
        
        /// <summary>
        /// Resets only the connection button's Tag and icon, then collapses Panel1 without removing
        /// its content. Callers that close the log view reset that button themselves.
        /// </summary>
        public void CloseContainer()
        {
            if ((string) ConnectionTSB.Tag == "Open")
            {
                ConnectionTSB.Tag = "Close";
                ConnectionTSB.Image = IO_RS485.Properties.Resources.ArrowRight_icon;
            }

            IORS485SC.Panel1Collapsed = true;
            IORS485SC.Panel1.Hide();
        }

        /// <summary>
        /// Hides Panel2 while Panel1 is un-collapsed, shows both, and re-enables Panel1, so this
        /// works after CloseContainer or CloseAboutControl has hidden Panel1.
        /// </summary>
        public void OpenContainer()
        {
            IORS485SC.Panel2.Hide();
            IORS485SC.Panel1Collapsed = false;
            IORS485SC.Panel2.Show();
            IORS485SC.Panel1.Show();
            IORS485SC.Panel1.Enabled = true;
        }

        /// <summary>
        /// Toggles the log view. With the connection view open, a click marks the connection button
        /// "Close" and shows the log view; a second click empties and collapses the left panel.
        /// OpenContainer runs first in both branches, so closing briefly reopens the panel before
        /// CloseContainer collapses it again.
        /// </summary>
        private void LoadCommunicationLog(object sender, EventArgs e)
        {
            ContainerIdx = 3;
            OpenContainer();

            if ((string) CommunicationLogTSB.Tag == "Open")
            {
                CommunicationLogTSB.Tag = "Close";
                CommunicationLogTSB.Image = IO_RS485.Properties.Resources.ArrowRight_icon;

                LeftPanel.Controls.Clear();

                CloseContainer();
            }
            else
            {
                if ((string) ConnectionTSB.Tag == "Open")
                {
                    ConnectionTSB.Tag = "Close";
                    ConnectionTSB.Image = IO_RS485.Properties.Resources.ArrowRight_icon;

                    LeftPanel.Controls.Clear();
                }

                CommunicationLogTSB.Tag = "Open";
                CommunicationLogTSB.Image = IO_RS485.Properties.Resources.Arrow_icon;

                LeftPanel.Controls.Clear();
                
                // If the holder is missing, a new one is appended and Find is run again to fetch
                // it.
                IO_RS485.Forms.Container.ViewHolder ViewHolder = ViewHolderList.Find(x => x.Name.Equals("CommunicationLogControl"));

                if (ViewHolder != null)
                {
                     LeftPanel.Controls.Add(ViewHolder.UserControl);
                     LeftPanel.Controls[0].Dock = DockStyle.Fill;
                }
                else
                {
                    ViewHolderList.Add(new IO_RS485.Forms.Container.ViewHolder("CommunicationLogControl", new IO_RS485.Log.View.CommunicationLogControl(this, CultureInfo, ClearLogCMS), 0));
                    ViewHolder = ViewHolderList.Find(x => x.Name.Equals("CommunicationLogControl"));

                    if (ViewHolder != null)
                     {
                         LeftPanel.Controls.Add(ViewHolder.UserControl);
                         LeftPanel.Controls[0].Dock = DockStyle.Fill;
                     }
                }
            }
        }

        /// <summary>
        /// Mirror of LoadCommunicationLog for the connection view. It ignores its arguments, so the
        /// constructor and ReloadPreviousControl call it with null.
        /// </summary>
        private void LoadConnection(object sender, EventArgs e)
        {
            OpenContainer();
            ContainerIdx = 3;

            if ((string) ConnectionTSB.Tag == "Open")
            {
                ConnectionTSB.Tag = "Close";
                ConnectionTSB.Image = IO_RS485.Properties.Resources.ArrowRight_icon;

                LeftPanel.Controls.Clear();

                CloseContainer();
            }
            else
            {
                if ((string) CommunicationLogTSB.Tag == "Open")
                {
                    CommunicationLogTSB.Tag = "Close";
                    CommunicationLogTSB.Image = IO_RS485.Properties.Resources.ArrowRight_icon;

                    LeftPanel.Controls.Clear();
                }

                ConnectionTSB.Tag = "Open";
                ConnectionTSB.Image = IO_RS485.Properties.Resources.Arrow_icon;

                LeftPanel.Controls.Clear();
                
                IO_RS485.Forms.Container.ViewHolder ViewHolder = ViewHolderList.Find(x => x.Name.Equals("ConnectionControl"));

                if (ViewHolder != null)
                {
                     LeftPanel.Controls.Add(ViewHolder.UserControl);
                     LeftPanel.Controls[0].Dock = DockStyle.Fill;
                }
                else
                {
                    ViewHolderList.Add(new IO_RS485.Forms.Container.ViewHolder("ConnectionControl", new IO_RS485.Connection.View.ConnectionControl(this, CultureInfo), 0));
                    ViewHolder = ViewHolderList.Find(x => x.Name.Equals("ConnectionControl"));

                    if (ViewHolder != null)
                    {
                         LeftPanel.Controls.Add(ViewHolder.UserControl);
                         LeftPanel.Controls[0].Dock = DockStyle.Fill;
                    }
                }
            }
        }

        private void Exit(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// The English button has Tag "0", which maps to 0; any other Tag, such as the Czech "1",
        /// maps to 1. The culture is then read back from the settings rather than built here.
        /// </summary>
        private void SetLanguageClick(object sender, EventArgs e)
        {          
            SettingsGeneralController.SaveLanguage((string)((ToolStripButton)sender).Tag == "0" ? 0 : 1);
            SetLanguage(SettingsGeneralController.CultureInfo);
        }
        
        ///////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Calll SetLanguage in thread
        /// </summary>
        /// <param name="CultureInfo">Culture info</param>
        public void SetLanguage(CultureInfo CultureInfo)
        {
            // Invoke blocks until the UI thread has run the call, so the language is applied by
            // the time the caller continues.
            if (this.InvokeRequired)
            { 
                this.Invoke(new SetLanguageDelegate(SetLanguage), new object[] {CultureInfo});
            }
            else
            {
                this.CultureInfo = CultureInfo;
                LoadResources();
                
                // Only cached views are reloaded. A view created later receives the new culture
                // through its constructor.
                foreach(IO_RS485.Forms.Container.ViewHolder ViewHolder in ViewHolderList)
                {
                     ViewHolder.ReloadResources(CultureInfo);
                }
            }
        }

        
        /// <summary>
        /// Makes sure the register view is attached to the right panel and fills it, creating and
        /// caching one if none exists, then passes the password to it. Controls[0] is docked, which
        /// is the register view while it is the panel's only child.
        /// </summary>
        public void SetLoginPassword(string LoginPassword)
        {
           
            IO_RS485.Forms.Container.ViewHolder ViewHolder = ViewHolderList.Find(x => x.Name.Equals("RegisterControl"));

            if (ViewHolder != null)
            {
                 RightPanel.Controls.Add(ViewHolder.UserControl);
                 RightPanel.Controls[0].Dock = DockStyle.Fill;
            }
            else
            {
                ViewHolderList.Add(new IO_RS485.Forms.Container.ViewHolder("RegisterControl" ,new IO_RS485.Forms.View.RegisterControl(this, CultureInfo), 1));
                ViewHolder = ViewHolderList.Find(x => x.Name.Equals("RegisterControl"));

                if (ViewHolder != null)
                {
                     RightPanel.Controls.Add(ViewHolder.UserControl);
                     RightPanel.Controls[0].Dock = DockStyle.Fill;
                }
            }

            ((IO_RS485.Forms.View.RegisterControl)ViewHolder.UserControl).SetLoginPassword(LoginPassword);
        }

        /// <summary>
        /// Same lookup as SetLoginPassword, then starts a FULL read for the given connection type
        /// and device address.
        /// </summary>
        public void ReadRegisters(IO_RS485.Connection.View.ConnectionControl.ConnectionTypeEnum ConnectionType, byte RS485DeviceAddress)
        {
            
            IO_RS485.Forms.Container.ViewHolder ViewHolder = ViewHolderList.Find(x => x.Name.Equals("RegisterControl"));

            if (ViewHolder != null)
            {
                 RightPanel.Controls.Add(ViewHolder.UserControl);
                 RightPanel.Controls[0].Dock = DockStyle.Fill;
            }
            else
            {
                ViewHolderList.Add(new IO_RS485.Forms.Container.ViewHolder("RegisterControl" ,new IO_RS485.Forms.View.RegisterControl(this, CultureInfo), 1));
                ViewHolder = ViewHolderList.Find(x => x.Name.Equals("RegisterControl"));

                if (ViewHolder != null)
                {
                     RightPanel.Controls.Add(ViewHolder.UserControl);
                     RightPanel.Controls[0].Dock = DockStyle.Fill;
                }
            }

           ((IO_RS485.Forms.View.RegisterControl)ViewHolder.UserControl).ReadRegisters(ConnectionType, RS485DeviceAddress, IO_RS485.Forms.View.RegisterControl.ReadTypes.FULL);
           // The About menu item, hidden by the designer, becomes visible once a full read has
           // been requested.
           AboutTSMI.Visible = true;
        }

        /// <summary>
        /// Same lookup as SetLoginPassword, then tells the register view to stop reading for the
        /// given connection type.
        /// </summary>
        public void ReadRegistersStop(IO_RS485.Connection.View.ConnectionControl.ConnectionTypeEnum ConnectionType)
        {
            
            IO_RS485.Forms.Container.ViewHolder ViewHolder = ViewHolderList.Find(x => x.Name.Equals("RegisterControl"));

            if (ViewHolder != null)
            {
                 RightPanel.Controls.Add(ViewHolder.UserControl);
                 RightPanel.Controls[0].Dock = DockStyle.Fill;
            }
            else
            {
                ViewHolderList.Add(new IO_RS485.Forms.Container.ViewHolder("RegisterControl" ,new IO_RS485.Forms.View.RegisterControl(this, CultureInfo), 1));
                ViewHolder = ViewHolderList.Find(x => x.Name.Equals("RegisterControl"));

                if (ViewHolder != null)
                {
                     RightPanel.Controls.Add(ViewHolder.UserControl);
                     RightPanel.Controls[0].Dock = DockStyle.Fill;
                }
            }

           ((IO_RS485.Forms.View.RegisterControl)ViewHolder.UserControl).ReadRegistersStop(ConnectionType);
        }

        /// <summary>
        /// Same lookup as SetLoginPassword, then disables the whole register view.
        /// </summary>
        public void DisableRegisterControl()
        {
            IO_RS485.Forms.Container.ViewHolder ViewHolder = ViewHolderList.Find(x => x.Name.Equals("RegisterControl"));

            if (ViewHolder != null)
            {
                 RightPanel.Controls.Add(ViewHolder.UserControl);
                 RightPanel.Controls[0].Dock = DockStyle.Fill;
            }
            else
            {
                ViewHolderList.Add(new IO_RS485.Forms.Container.ViewHolder("RegisterControl" ,new IO_RS485.Forms.View.RegisterControl(this, CultureInfo), 1));
                ViewHolder = ViewHolderList.Find(x => x.Name.Equals("RegisterControl"));

                if (ViewHolder != null)
                {
                     RightPanel.Controls.Add(ViewHolder.UserControl);
                     RightPanel.Controls[0].Dock = DockStyle.Fill;
                }
            }

            ViewHolder.UserControl.Enabled = false;
        }

        /// <summary>
        /// Attaches the connection view to the left panel, creating and caching it if needed, then
        /// passes it the device address. Controls[0] is docked whichever child comes first.
        /// </summary>
        public void SetRS485DeviceAddress(byte RS485DeviceAddress)
        {
            IO_RS485.Forms.Container.ViewHolder ViewHolder = ViewHolderList.Find(x => x.Name.Equals("ConnectionControl"));

            if (ViewHolder != null)
            {
                 LeftPanel.Controls.Add(ViewHolder.UserControl);
                 LeftPanel.Controls[0].Dock = DockStyle.Fill;
            }
            else
            {
                ViewHolderList.Add(new IO_RS485.Forms.Container.ViewHolder("ConnectionControl", new IO_RS485.Connection.View.ConnectionControl(this, CultureInfo), 0));
                ViewHolder = ViewHolderList.Find(x => x.Name.Equals("ConnectionControl"));

                if (ViewHolder != null)
                {
                     LeftPanel.Controls.Add(ViewHolder.UserControl);
                    LeftPanel.Controls[0].Dock = DockStyle.Fill;
                }
            }

            ((IO_RS485.Connection.View.ConnectionControl)ViewHolder.UserControl).SetRS485DeviceAddress(RS485DeviceAddress);
        }

        /// <summary>
        /// Both side buttons are switched together. LoadErrorControl calls this with false.
        /// </summary>
        public void SideBarsEnable(bool Value)
        {
            if (this.InvokeRequired)
            { 
                this.Invoke(new SideBarsEnableDelegate(SideBarsEnable), new object[] { Value });
            }
            else
                CommunicationLogTSB.Enabled = ConnectionTSB.Enabled = Value;
        }

        /// <summary>
        /// Trace: an error shown while the log was open set ContainerIdx to 2 and the log Tag to
        /// "Close", so LoadCommunicationLog takes its opening branch and shows the log again,
        /// leaving the index at 3. Case 1 reopens the connection view in the same way and then sets
        /// the index to 0.
        /// </summary>
        public void ReloadPreviousControl()
        {
            switch (ContainerIdx)
            {
                case 0:
                    CloseContainer();
                    break;
                case 1:
                    LoadConnection(null, null);
                    ContainerIdx = 0;
                    break;
                case 2:
                    ContainerIdx = 0;
                    LoadCommunicationLog(null, null);
                    break;
            }
        }

        /// <summary>
        /// Uses integer division with a floor of 1. For example, MaxValue 1000 and Steps 7 give
        /// Step 142 and Maximum 994, so seven PerformStep calls land exactly on Maximum. MaxValue 5
        /// and Steps 10 give Step 1 and Maximum 10. Steps 0 throws DivideByZeroException.
        /// </summary>
        public void SetProgressbarProperty(int MaxValue, int Steps)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SetProgressbarPropertyDelegate(SetProgressbarProperty), new object[]{ MaxValue, Steps });
            }
            else 
            {
                ProgressTSPB.Visible = true;
                ProgressTSPB.Value = 0;
                ProgressTSPB.Step = (MaxValue / Steps) > 0 ? MaxValue / Steps : 1;
                ProgressTSPB.Maximum = (ProgressTSPB.Step * Steps);
            }
        }

        /// <summary>
        /// Unlike SetProgressbarProperty, it leaves Value and visibility untouched and recomputes
        /// only Step and Maximum.
        /// </summary>
        public void ProgressbarUpdateProperty(int MaxValue, int Steps)
        {
             if (this.InvokeRequired)
            {
                this.Invoke(new SetProgressbarPropertyDelegate(ProgressbarUpdateProperty), new object[]{ MaxValue, Steps });
            }
            else
            {
                // Floored to 1 as in SetProgressbarProperty, so PerformStep always advances; a
                // zero Steps throws.
                ProgressTSPB.Step = (MaxValue / Steps) > 0 ? MaxValue / Steps : 1;
                ProgressTSPB.Maximum = (ProgressTSPB.Step * Steps);
            }
        }

        /// <summary>
        /// PerformStep adds Step to Value and stops at Maximum.
        /// </summary>
        public void ProgressbarPerformStep()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ProgressbarPerformStepDelegate(ProgressbarPerformStep));
            }
            else
                ProgressTSPB.PerformStep();
        }

        /// <summary>
        /// Resets Value to 0 but leaves the bar visible. It reuses the parameterless step delegate
        /// because the signature matches.
        /// </summary>
        public void ProgressbarFinish()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ProgressbarPerformStepDelegate(ProgressbarFinish));
            }
            else
                ProgressTSPB.Value = 0;
        }

        /// <summary>
        /// Records which left view was open in ContainerIdx, marks that view's button "Close",
        /// disables the side buttons and shows the error view. For example, with the log open the
        /// index becomes 2, so ReloadPreviousControl can reopen the log later.
        /// </summary>
        public void LoadErrorControl(object Sender, Action Callback, string Message, int Type)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new LoadErrorControlDelegate(LoadErrorControl), new object[] { Sender, Callback, Message, Type });
            }
            else if (AllowErrorControl)
            {
                ActualCallback = Callback;

                // The open panel's button is set to "Close" and its index is remembered before the
                // error view takes over the left panel, so ReloadPreviousControl can bring it
                // back.
                if ((string) CommunicationLogTSB.Tag == "Open")
                {
                    CommunicationLogTSB.Tag = "Close";
                    CommunicationLogTSB.Image = IO_RS485.Properties.Resources.ArrowRight_icon;

                    LeftPanel.Controls.Clear();

                    ContainerIdx = 2;
                }
                else if ((string) ConnectionTSB.Tag == "Open")
                {
                    ConnectionTSB.Tag = "Close";
                    ConnectionTSB.Image = IO_RS485.Properties.Resources.ArrowRight_icon;

                    LeftPanel.Controls.Clear();
                    ContainerIdx = 1;
                }
                else
                {
                    ContainerIdx = 0;
                }

                // Runs directly here, since this branch is already on the UI thread. The buttons
                // stay disabled until SideBarsEnable(true) is called.
                SideBarsEnable(false);

                // Clears the panel again for the branch where no side view was open, which may
                // still hold the About view.
                LeftPanel.Controls.Clear();
                
                IO_RS485.Forms.Container.ViewHolder ViewHolder = ViewHolderList.Find(x => x.Name.Equals("ErrorControl"));

                if (ViewHolder != null)
                {
                     LeftPanel.Controls.Add(ViewHolder.UserControl);
                     LeftPanel.Controls[0].Dock = DockStyle.Fill;
                    // Type 0 passes ActualCallback, the callback of the latest call.
                    if (Type == 0)
                    {
                         ErrorControl.ShowMessage(Sender, ActualCallback, Message, Type);
                    }
                    else
                    {
                        ErrorControl.ShowMessage(Sender, Callback, Message, Type);
                    }

                }
                else
                {
                    ViewHolderList.Add(new IO_RS485.Forms.Container.ViewHolder("ErrorControl", new IO_RS485.Forms.View.ErrorControl(this, CultureInfo), 0));
                    ViewHolder = ViewHolderList.Find(x => x.Name.Equals("ErrorControl"));

                    if (ViewHolder != null)
                    {
                         LeftPanel.Controls.Add(ViewHolder.UserControl);
                        LeftPanel.Controls[0].Dock = DockStyle.Fill;
                        
                        if (Type == 0)
                        {
                             ErrorControl.ShowMessage(Sender, ActualCallback, Message, Type);
                        }
                        else
                        {
                            ErrorControl.ShowMessage(Sender, Callback, Message, Type);
                        }
                    }
                }

                // Un-collapses the left panel only after the error view is in place.
                OpenContainer();
            }
        }

        /// <summary>
        /// Message is either a Log resource key or "key;suffix", where the key is translated and
        /// the suffix appended as is. For example, "Connected;COM3" gives the translation of
        /// "Connected" followed by "COM3". Any text after a second ';' is dropped. For an unknown
        /// key GetString returns null, so the split form yields only the suffix, while the plain
        /// form shows null and logs nothing.
        /// </summary>
        public void StateChangedEventCallback(string Message)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new StateChangedEventCallbackDelegate(StateChangedEventCallback), new object[] {Message});
            }
            else
            {
                if (StateChangedEvent != null)
                {
                    string Temp;
                    // A new manager is built on every call from the Assembly field set in
                    // LoadResources.
                    ResourceManager ResourceManager = new ResourceManager("IO_RS485.Language.Log.Log", Assembly);
                    if (Message.Contains(";"))
                    {
                        String[] Split = Message.Split(';');
                        Temp = ResourceManager.GetString(Split[0], CultureInfo) + Split[1];
                    }
                    else
                        Temp = ResourceManager.GetString(Message, CultureInfo);

                    StateChangedEventArgs Args = new StateChangedEventArgs();
                    Args.Message = Temp;
                    // The only subscriber, StateChanged, writes the text to the status label.
                    StateChangedEvent(this, Args);

                    if (Temp != null)
                        CommunicationLogController.AddLog(1, Temp, true);
                }
            }

        }

        /// <summary>
        /// This already runs on the UI thread when raised from StateChangedEventCallback; the
        /// InvokeRequired check covers any other caller.
        /// </summary>
        private void StateChanged(object sender, StateChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new StateChangedEventThreadSafe(StateChanged), new object[] {sender, e});
            }
            else
            {
                StatusValueTSL.Text = e.Message;
            }
        }

        /// <summary>
        /// Wired in the designer to the Click of the ClearLogCMS strip. It acts only if the log
        /// view is cached.
        /// </summary>
        private void ClearLog(object sender, EventArgs e)
        {
            IO_RS485.Forms.Container.ViewHolder ViewHolder = ViewHolderList.Find(x => x.Name.Equals("CommunicationLogControl"));

            if (ViewHolder != null)
            {
                ((IO_RS485.Log.View.CommunicationLogControl)ViewHolder.UserControl).ClearLogs();
            }
        }

        #region Check form exit
        /// <summary>
        /// Runs on every close path, including the Exit menu item, and turns off password
        /// validation in the register view.
        /// </summary>
        private void IORS485FormClosing(object sender, FormClosingEventArgs e)
        {
            IO_RS485.Forms.Container.ViewHolder ViewHolder = ViewHolderList.Find(x => x.Name.Equals("RegisterControl"));

            if (ViewHolder != null)
            {
                ((IO_RS485.Forms.View.RegisterControl)ViewHolder.UserControl).PasswordTextValidationDisable();
            }
        }
        #endregion

        #region Check system close
        /// <summary>
        /// The low four bits of the WParam of SC_CLOSE are used by Windows, so they are masked off
        /// before the compare. Exit calls Close directly and never sends this message, so only a
        /// system close sets FormClose. The flag is set before base.WndProc, and therefore before
        /// FormClosing runs.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // fired when close button is clicked
            if (m.Msg == WM_SYSCOMMAND && (m.WParam.ToInt32() & 0xFFF0) == SC_CLOSE)
            {
                IO_RS485.Forms.Container.ViewHolder ViewHolder = ViewHolderList.Find(x => x.Name.Equals("RegisterControl"));

                if (ViewHolder != null)
                {
                    ((IO_RS485.Forms.View.RegisterControl)ViewHolder.UserControl).FormClose = true;
                }
            }

            base.WndProc(ref m);
        }
        #endregion

        /// <summary>
        /// Closes whichever side view is open, then shows the About view in the left panel.
        /// Afterwards both Tags are "Close", so the next side-button click clears the About view
        /// and opens its own view.
        /// </summary>
        private void AboutClick(object sender, EventArgs e)
        {
            if ((string) ConnectionTSB.Tag == "Open")
            {
                ConnectionTSB.Tag = "Close";
                ConnectionTSB.Image = IO_RS485.Properties.Resources.ArrowRight_icon;

                LeftPanel.Controls.Clear();

                CloseContainer();
            }

            if ((string) CommunicationLogTSB.Tag == "Open")
            {
                CommunicationLogTSB.Tag = "Close";
                CommunicationLogTSB.Image = IO_RS485.Properties.Resources.ArrowRight_icon;

                LeftPanel.Controls.Clear();

                CloseContainer();
            }

            OpenContainer();
            ContainerIdx = 3;

            IO_RS485.Forms.Container.ViewHolder ViewHolder = ViewHolderList.Find(x => x.Name.Equals("AboutControl"));

            if (ViewHolder != null)
            {
                 LeftPanel.Controls.Add(ViewHolder.UserControl);
                 LeftPanel.Controls[0].Dock = DockStyle.Fill;
            }
            else
            {
                ViewHolderList.Add(new IO_RS485.Forms.Container.ViewHolder("AboutControl", new IO_RS485.Forms.View.AboutControl(this, CultureInfo), 0));
                ViewHolder = ViewHolderList.Find(x => x.Name.Equals("AboutControl"));

                if (ViewHolder != null)
                {
                     LeftPanel.Controls.Add(ViewHolder.UserControl);
                    LeftPanel.Controls[0].Dock = DockStyle.Fill;
                }
            }
        }

        /// <summary>
        /// Collapses Panel1 like CloseContainer but leaves the button Tags alone; AboutClick has
        /// already set both to "Close".
        /// </summary>
        public void CloseAboutControl()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new CloseAboutControlDelegate(CloseAboutControl));
            }
            else
            {
                IORS485SC.Panel1Collapsed = true;
                IORS485SC.Panel1.Hide();
            }
        }

        /// <summary>
        /// Acts only on a cached connection view and never creates one, unlike
        /// SetRS485DeviceAddress.
        /// </summary>
        public void ChangeBaudrate(int Baudrate)
        {
            IO_RS485.Forms.Container.ViewHolder ViewHolder = ViewHolderList.Find(x => x.Name.Equals("ConnectionControl"));

            if (ViewHolder != null)
            {
                ((IO_RS485.Connection.View.ConnectionControl)ViewHolder.UserControl).SetNewBaudrate(Baudrate);
            }
        }

        #region DELEGATES ///////////////////////////////////////////////////
        /// <summary>
        /// These delegates match the signatures of the methods they wrap, so those methods can call
        /// themselves again through Invoke on the UI thread.
        /// </summary>
        private delegate void SideBarsEnableDelegate(bool Value);
        private delegate void SetProgressbarPropertyDelegate(int MaxValue, int Steps);
        private delegate void ProgressbarPerformStepDelegate();
        private delegate void LoadErrorControlDelegate(object Sender, Action Callback, string Message, int Type);
        private delegate void SetLanguageDelegate(CultureInfo CultureInfo);
        /// <summary>
        /// Type of the private StateChangedEvent.
        /// </summary>
        private delegate void StateChangedEventHandler(object sender, IO_RS485.IORS485Form.StateChangedEventArgs e);
        private delegate void StateChangedEventThreadSafe(object sender, IO_RS485.IORS485Form.StateChangedEventArgs e);
        private delegate void StateChangedEventCallbackDelegate(string Message);
        private delegate void CloseAboutControlDelegate();

        #endregion
        //////////////////////////////////////////////////////////////////////

        #region Constants to check the system close /////////////////////////
        private const int SC_CLOSE = 0xF060;
        /// <summary>
        /// Win32 message values compared in WndProc.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x112;
        #endregion
        //////////////////////////////////////////////////////////////////////

        public class StateChangedEventArgs : EventArgs
        {
            /// <summary>
            /// Translated status text. It can be null when the resource key is not found.
            /// </summary>
            public string Message;
        }
    }
}
