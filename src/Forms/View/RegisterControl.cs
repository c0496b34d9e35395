/*
 * Backs a WinForms user control that reads device registers over RS485 or TCP/IP and writes
 * selected ones back. At construction it loads register definitions from the database into
 * Register objects and puts localized text on the designer controls. ReadRegisters starts one
 * background thread, which runs a small state machine: it waits, reads each register block with
 * one command, puts the values into labels matched by AccessibleName, and repeats. A write starts
 * from the button, claims the shared state under a lock, then runs on the UI thread and sends one
 * write command per address of each ticked register. Both paths report progress and status through
 * the main form.
 */
using IO_RS485.Connection.Controller;
using IO_RS485.Database.Controller;
using IO_RS485.Database.Model;
using IO_RS485.Extends;
using IO_RS485.Forms.Model;
using IO_RS485.Log.Controller;
using IO_RS485.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using static IO_RS485.Connection.View.ConnectionControl;

namespace IO_RS485
{
    namespace Forms.View
    {
        public partial class RegisterControl : UserControl
        {
            // Main form
            private IORS485Form IORS485Form;
            // Culture info
            CultureInfo CultureInfo;
            // Lists for database
            List<RegisterModel> RegisterModelList;
            /// <summary>
            /// Definition tables that LoadDatabase fills and joins by ID into RegisterList; no
            /// other method here reads them.
            /// </summary>
            List<IntervalModel> IntervalModelList;
            List<AddressModel> AddressModelList;
            List<AccessModel> AccessModelList;
            List<RegisterBlockModel> RegisterBlockModelList;
            // Custom list of registers
            List<Register> RegisterList;
            /// <summary>
            /// Every control of this view as collected by ControlUtil.GetAllControls. LoadResources
            /// sets texts on it by Name, ShowRegisterValues sets values by AccessibleName, and the
            /// write counts its ticked CheckBoxes.
            /// </summary>
            List<Control> RegisterControlItems;
            // Reflection data structure
            Assembly Assembly;
            // Resource manager;
            ResourceManager ResourceManager;
            // Controller for sending and recieving
            private BaseController BaseController;
            /// <summary>
            /// Singleton controllers. The one matching ConnectionType is fetched and initialised at
            /// the start of each read cycle and each write, then used through BaseController.
            /// </summary>
            private RS485Controller RS485Controller;
            private TCPIPController TCPIPController;
            // Controller for logging on screen window
            private CommunicationLogController CommunicationLogController;
            // Input state handler
            private InputStateHandler InputStateHandler;
            // Register control state
            enum RegisterControlStates
            {
                /// <summary>
                /// IDLE waits before the next read. READ and WRITE mark a cycle in progress.
                /// CONNECTED is set by ReadRegisters and becomes IDLE on the next loop pass.
                /// DISCONNECTED parks the read thread and stops a running read between blocks.
                /// </summary>
                IDLE, READ, WRITE, CONNECTED, DISCONNECTED
            }
            /// <summary>
            /// Shared by the read thread and the UI thread. The moves from IDLE to READ and from
            /// IDLE to WRITE both take lock(this), so only one side can claim an idle state.
            /// </summary>
            private RegisterControlStates RegisterControlState = RegisterControlStates.IDLE;
            // Command array size;
            private static int COMMAND_SIZE = 6;
            // Uint16 maximum value
            private static int UINT16_MAX = 65536;
            // Uint8 maximum value
            private static int UINT8_MAX = 256;
            // Response idle time
            private static int IDLE_PERIOD = 1 * 1000;
            // Thread for reading registers
            private Thread ReadRegistersThread = null;
            /// <summary>
            /// A new write thread is made for each write unless the previous one is still alive.
            /// The read thread is made once and its loop never ends on its own.
            /// </summary>
            private Thread WriteRegistersThread = null;
            // Connection type
            private ConnectionTypeEnum ConnectionType;
            /// <summary>
            /// FULL clears and reads every register. PERIODIC clears and reads only registers with
            /// ReadInterval above 0, and skips any block that holds one with ReadInterval 0. After
            /// the first finished cycle the type is set to PERIODIC.
            /// </summary>
            private ReadTypes ReadType;
            public enum ReadTypes
            {
                FULL, PERIODIC
            }
            // Device address
            private byte RS485DeviceAddress;
            // Number of input
            private int NumberOfInputs = 0;
            // Timer periodic read
            private System.Timers.Timer ReadTimer;
            // Form close
            public bool FormClose { get; set; }
            // Login password
            private string LoginPassword;

            /// <summary>
            /// Order matters here. The designer controls must exist before GetAllControls collects
            /// them, and the database must be loaded before any read uses RegisterList. The
            /// database load runs on its own thread, but the constructor polls until that thread
            /// ends, so the control is complete when construction returns.
            /// </summary>
            public RegisterControl(IORS485Form IORS485Form, CultureInfo CultureInfo)
            {
                // Passing reference for main form
                this.IORS485Form = IORS485Form;
                // Passing culture info
                this.CultureInfo = CultureInfo;

                // Initialization of the form
                InitializeComponent();
                // Obtaining logging controller pointer
                CommunicationLogController = CommunicationLogController.Instance;
                // Obtaining input state handler pointer
                InputStateHandler = InputStateHandler.Instance;
                // Initialization of the input state handler
                InputStateHandler.InputStateHandlerInit();

                // Get all controls
                ControlUtil.GetAllControls(ref RegisterControlItems, this);
                // Adding input controls
                LoadInputControl();
                // Loading resources
                Thread LoadDatabaseThread = new Thread(new ThreadStart(LoadDatabase));
                LoadDatabaseThread.IsBackground = true;
                LoadDatabaseThread.Start();
                // Polls every millisecond until the load thread ends, so the calling thread waits
                // for the whole database load.
                while (LoadDatabaseThread.IsAlive)
                {
                    Thread.Sleep(1);
                }
                LoadResources();

                // Setting default number of inputs
                NumberOfInputs = 16;
                // LoadInputControl created both InputControl panels disabled; the default of 16
                // inputs enables both, as a NumberOfInputs readout does in ShowRegisterValues.
                for (int i = 0; i < 2; i++) InputTLP.Controls[i].Enabled = true;
                // Filling input checkbox list
                FillInputIntervalCB(16);
            }

            /// <summary>
            /// Builds one Register per RegisterModel by joining its ID lists against the address,
            /// interval, access and block tables. Address IDs with no match are skipped, and a
            /// missing interval or block leaves those fields as a new Register has them. The order
            /// of each AddressIDList becomes the order in which its addresses are counted, parsed
            /// and written.
            /// </summary>
            private void LoadDatabase()
            {
                // GetRegisters is the only lookup that is given the culture.
                RegisterModelList = RegisterDatabaseController.GetRegisters(CultureInfo);
                IntervalModelList = RegisterDatabaseController.GetIntervals();
                AddressModelList = RegisterDatabaseController.GetAddresses();
                AccessModelList = RegisterDatabaseController.GetAccessTypes();
                RegisterBlockModelList = RegisterDatabaseController.GetRegisterBlock();
                RegisterList = new List<Register>();

                Register TempRegister;

                foreach (RegisterModel RegisterModel in RegisterModelList)
                {
                    TempRegister = new Register();
                    TempRegister.RegisterName = RegisterModel.Name;

                    foreach (int RegisterModelAddress in RegisterModel.AddressIDList)
                    {
                        // Each address ID is looked up in the address table with one Find.
                        AddressModel AddressModel = AddressModelList.Find(x => x.ID == RegisterModelAddress);
                        if (AddressModel != null)
                        {
                            // Each address keeps its HIGH or low word type. The type decides which
                            // 16-bit half a read fills and which half a write sends.
                            TempRegister.AddressList.Add(new RegisterAddress(AddressModel.Address, AddressModel.AddressType.AddressType));
                        }
                    }

                    IntervalModel IntervalModel = IntervalModelList.Find(x => x.ID == RegisterModel.IntervalID);
                    if (IntervalModel != null)
                    {
                        TempRegister.MinValue = IntervalModel.Min;
                        TempRegister.MaxValue = IntervalModel.Max;
                        TempRegister.DefaultValue = IntervalModel.Default;
                    }

                    foreach (int RegisterModelAccess in RegisterModel.AccessIDList)
                    {
                        // Access ID 1 maps to READ; every other ID, unknown ones included, maps to
                        // WRITE.
                        TempRegister.RegisterAccess.Add(RegisterModelAccess == 1 ? Register.RegisterAccessType.READ : Register.RegisterAccessType.WRITE);
                    }

                    // A ReadInterval of 0 leaves the register out of PERIODIC reads.
                    TempRegister.ReadInterval = RegisterModel.ReadInterval;

                    // The block is matched on BlockNumber, not on ID. Registers that share a block
                    // number are later read with one command.
                    RegisterBlockModel RegisterBlockModel = RegisterBlockModelList.Find(x => x.BlockNumber == RegisterModel.BlockID);
                    if (RegisterBlockModel != null)
                    {
                        TempRegister.BlockNumber = RegisterBlockModel.BlockNumber;
                    }

                    // RegisterList keeps the database order. That order also fixes the order of
                    // blocks in a read and of registers in a write.
                    RegisterList.Add(TempRegister);

                    Console.WriteLine(TempRegister);
                }
            }

            /**
             * Loading input control on the form
             */
            private void LoadInputControl()
            {
                // Rebuilds the InputTLP grid with two InputControl panels, numbered 1 and 2, in
                // one row, both disabled. The input code later reaches them as
                // InputTLP.Controls[0] and [1], so it relies on this add order.
                InputControl InputControl;
                int InputIdx = 1;

                InputTLP.Controls.Clear();
                for (int Row = 0; Row < 1; Row++)
                {
                    for (int Column = 0; Column < 2; Column++)
                    {
                        InputControl = new InputControl(CultureInfo, InputIdx++);
                        InputControl.Enabled = false;
                        InputTLP.Controls.Add(InputControl, Column, Row);
                        // Count - 1 is the panel just added; docking it fills its cell.
                        InputTLP.Controls[InputTLP.Controls.Count - 1].Dock = DockStyle.Fill;
                    }
                }
            }

            /**
             * Loading resources from language file
             */
            private void LoadResources()
            {
                // Loading assembly
                Assembly = Assembly.Load("IO_RS485_TERM");
                // Getting resource manager
                ResourceManager = new ResourceManager("IO_RS485.Language.MainForm.MainForm", Assembly);
                // Getting resource set
                ResourceSet ResourceSet = ResourceManager.GetResourceSet(CultureInfo, true, true);

                // Each resource whose key equals a control's Name replaces that control's Text. A
                // control renamed in the designer therefore needs the same key in the language
                // file. Every resource is checked against every control.
                foreach (System.Collections.DictionaryEntry Resource in ResourceSet)
                {
                    foreach (Control Control in RegisterControlItems)
                    {
                        // Get control name from the resource XML
                        if (Resource.Key.ToString() == Control.Name) Control.Text = (string)Resource.Value;
                    }
                }
            }

            /**
             * Reload resource when language selection changed
             */
            public void ReloadResources(CultureInfo CultureInfo)
            {
                // Stores the new culture for later database-independent lookups and log texts.
                // LoadInputControl rebuilds the input panels before texts are loaded, and the new
                // panels start disabled until a NumberOfInputs readout enables them.
                this.CultureInfo = CultureInfo;
                // Adding input controls
                LoadInputControl();
                // Loading resources
                LoadResources();
            }

            /**
             * Set login password
             */
            public void SetLoginPassword(string LoginPassword)
            {
                this.LoginPassword = LoginPassword;
            }

            /**
             * Read registers function, public wrapper
             */
            public void ReadRegisters(ConnectionTypeEnum ConnectionType, byte RS485DeviceAddress, ReadTypes ReadType)
            {
                // The arguments go into fields that the read thread uses on its next cycle;
                // ReadType decides whether that cycle is FULL or PERIODIC.
                this.ConnectionType = ConnectionType;
                this.ReadType = ReadType;
                this.RS485DeviceAddress = RS485DeviceAddress;

                // Only the first call starts the thread; later calls only change the fields and
                // the state.
                if (ReadRegistersThread == null)
                {
                    ReadRegistersThread = new Thread(new ThreadStart(ReadRegistersThreadMethod));
                    ReadRegistersThread.IsBackground = true;
                    ReadRegistersThread.Start();
                }

                // CONNECTED makes the read thread go to IDLE, wait IDLE_PERIOD and then read, even
                // when it was parked in DISCONNECTED.
                RegisterControlState = RegisterControlStates.CONNECTED;
            }

            /**
             * Read registers stop function, public wrapper
             */
            public void ReadRegistersStop(ConnectionTypeEnum ConnectionType)
            {
                // Refresh user interface
                RegisterControlState = RegisterControlStates.DISCONNECTED;
            }

            /**
             * Read registers function
             */
            private void ReadRegistersThreadMethod()
            {
                // Loops forever on a background thread and acts once per pass on the current
                // RegisterControlState. Other threads steer it by changing the state:
                // ReadRegisters and ReadRegistersStop from outside, and the write path.
                while (true)
                {
                    // Reading procedure
                    switch (RegisterControlState)
                    {
                        case RegisterControlStates.IDLE:

                            // IDLE_PERIOD, 1000 ms, is the pause before each read cycle.
                            Thread.Sleep(IDLE_PERIOD);
                            // The state is checked again under the lock, because a write may have
                            // claimed IDLE during the sleep; in that case no read starts.
                            lock (this) if (RegisterControlState == RegisterControlStates.IDLE) RegisterControlState = RegisterControlStates.READ;

                            break;
                        case RegisterControlStates.READ:

                            bool RequestFailed = false;

                            // Clear Registers value
                            foreach (Register Register in RegisterList)
                            {
                                // In PERIODIC mode, registers with ReadInterval 0 keep their last
                                // values, because this cycle neither clears nor reads them.
                                if (ReadType == RegisterControl.ReadTypes.PERIODIC)
                                {
                                    if (Register.ReadInterval > 0)
                                    {
                                        Register.Value = 0;
                                        // A fresh builder is needed because BCD parts are appended
                                        // to it, not assigned.
                                        Register.ValueBCD = new StringBuilder();
                                    }
                                }
                                else
                                {
                                    Register.Value = 0;
                                    Register.ValueBCD = new StringBuilder();
                                }
                            }

                            // Refresh user interface
                            IORS485Form.StateChangedEventCallback("RegisterReadout");

                            // Select connection type
                            switch (ConnectionType)
                            {
                                // The controller is set up again each cycle, so a changed
                                // ConnectionType takes effect on the next read.
                                case ConnectionTypeEnum.TCPIP:
                                    TCPIPController = TCPIPController.Instance;
                                    TCPIPController.TCPIPInit(IORS485Form, CultureInfo);
                                    BaseController = TCPIPController;
                                    break;
                                case ConnectionTypeEnum.RS485:
                                    RS485Controller = RS485Controller.Instance;
                                    RS485Controller.RS485Init(IORS485Form, CultureInfo);
                                    BaseController = RS485Controller;
                                    break;
                            }

                            // Create list of registers
                            List<List<Register>> RegistersInBlockList = RegisterList
                                .GroupBy(x => x.BlockNumber)
                                .Select(y => y.ToList())
                                .ToList();

                            // Setting command count
                            BaseController.SetCommandCount(RegistersInBlockList.Count);

                            // Iterate through register list
                            foreach (List<Register> RegisterListInBlock in RegistersInBlockList)
                            {
                                // Registers are grouped by BlockNumber in order of first
                                // appearance, and the controller's command count is the number of
                                // groups. The state is checked once per block, so a disconnect
                                // stops the cycle between commands but not during one.
                                if (RegisterControlState == RegisterControlStates.DISCONNECTED)
                                {
                                    // Breaking iteration
                                    break;
                                }
                                else
                                {
                                    // Calculate block count
                                    int BlockRegisterCount = 0;
                                    // Counts the 16-bit addresses the block command must read: a
                                    // block with one two-address register and one one-address
                                    // register gives 3. A register with BlockNumber 0 ends the
                                    // count, so a block numbered 0 reads nothing.
                                    foreach (Register Register in RegisterListInBlock)
                                    {
                                        // Found the end of the poll list
                                        if (Register.BlockNumber == 0) break;

                                        // In PERIODIC mode, one register with ReadInterval 0 drops
                                        // the whole block. The progress bar still gets its step
                                        // for this block.
                                        if (ReadType == ReadTypes.PERIODIC && Register.ReadInterval == 0)
                                        {
                                            // Refresh progress bar
                                            IORS485Form.ProgressbarPerformStep();
                                            Thread.Sleep(1);

                                            BlockRegisterCount = 0;
                                            break;
                                        }

                                        BlockRegisterCount += Register.AddressList.Count;
                                    }

                                    // At least on item - read something only this block
                                    if (BlockRegisterCount == 0)
                                    {
                                        // A block with nothing to read sends no command and takes
                                        // no further progress step.
                                        continue;
                                    }

                                    // Refresh progress bar
                                    IORS485Form.ProgressbarPerformStep();
                                    Thread.Sleep(1);

                                    // One read command covers the whole block. It starts at the
                                    // first register's first address and asks for
                                    // BlockRegisterCount words, so the block's addresses must form
                                    // one contiguous range in list order for the parsing below to
                                    // line up.
                                    if (BaseController.SendAndReceiveCommand(GetReadCommand(RegisterListInBlock[0].AddressList[0], BlockRegisterCount), BlockRegisterCount, -1))
                                    {
                                        Console.WriteLine("Success");

                                        // Response data is taken from index 3 on, two bytes per
                                        // address, in the same order the addresses were counted.
                                        int ResponseIdx = 3;
                                        // Parsing registers
                                        foreach (Register Register in RegisterListInBlock)
                                        {
                                            try
                                            {
                                                foreach (RegisterAddress RegisterAddress in Register.AddressList)
                                                {
                                                    CommunicationLogController.AddLog(1, RegisterAddress.ToString(), false);
                                                    // BCD in one register
                                                    if (RegisterAddress.Address >= 0 && RegisterAddress.Address <= 3)
                                                    {
                                                        // Each byte is written as its decimal text and the
                                                        // two texts are joined, e.g. bytes 7 and 42 give
                                                        // "742". These pieces are appended to ValueBCD
                                                        // across the register's addresses.
                                                        string WValueBCD = BaseController.Response[ResponseIdx].ToString() + BaseController.Response[ResponseIdx + 1].ToString();

                                                        CommunicationLogController.AddLog(1, string.Format("{0}: {1}",
                                                            new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterValuePart", CultureInfo),
                                                            BaseController.Response[ResponseIdx]
                                                            + BaseController.Response[ResponseIdx + 1])
                                                            , false);

                                                        CommunicationLogController.AddLog(1, string.Format("{0}: {1}",
                                                            new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterValuePart", CultureInfo),
                                                            WValueBCD)
                                                            , false);

                                                        Register.Format = Register.FormatType.BCD;
                                                        Register.ValueBCD.Append(WValueBCD);
                                                    }
                                                    // Small BCD in two register
                                                    else if (RegisterAddress.Address >= 0x1 && RegisterAddress.Address <= 0x5)
                                                    {
                                                        // Only addresses 4 and 5 reach this branch, because
                                                        // the branch above takes 0 to 3; the text is built
                                                        // the same way.
                                                        Register.Format = Register.FormatType.BCD;
                                                        Register.ValueBCD.Append(BaseController.Response[ResponseIdx].ToString() + BaseController.Response[ResponseIdx + 1].ToString());
                                                        CommunicationLogController.AddLog(1, string.Format("{0}: {1}",
                                                            new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterValuePart", CultureInfo),
                                                            BaseController.Response[ResponseIdx].ToString()
                                                            + BaseController.Response[ResponseIdx + 1].ToString())
                                                            , false);
                                                    }
                                                    // Normal value in two register
                                                    else
                                                    {
                                                        // A HIGH address fills the upper 16 bits and a low
                                                        // address the lower 16, OR-ed into Value, which was
                                                        // cleared to 0 at the start of the cycle. E.g. a
                                                        // HIGH word 0x0001 and a low word 0x86A0 give
                                                        // 0x000186A0, which is 100000.
                                                        if (RegisterAddress.AddressType == IO_RS485.Forms.Model.RegisterAddress.AddressTypes.HIGH)
                                                            Register.Value |= ((BaseController.Response[ResponseIdx] << 8) | BaseController.Response[ResponseIdx + 1]) << 16;
                                                        else
                                                            Register.Value |= (BaseController.Response[ResponseIdx] << 8) | BaseController.Response[ResponseIdx + 1];

                                                        CommunicationLogController.AddLog(1, string.Format("{0}: {1}",
                                                            new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterValuePart", CultureInfo), Register.ValueBCD)
                                                            , false);
                                                    }
                                                    // Advances for every address, whichever branch
                                                    // parsed it, so the next register starts at its own
                                                    // bytes.
                                                    ResponseIdx += 2;
                                                }

                                                // Registers whose first address is 0 to 5 are logged
                                                // as BCD text; all others are logged as the integer
                                                // value.
                                                if (Register.AddressList[0].Address >= 0 && Register.AddressList[0].Address <= 5)
                                                    CommunicationLogController.AddLog(1, string.Format("{0}: {1}",
                                                        new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterValue", CultureInfo), Register.ValueBCD)
                                                        , false);
                                                else
                                                    CommunicationLogController.AddLog(1, string.Format("{0}: {1}",
                                                        new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterValue", CultureInfo), Register.Value)
                                                        , false);
                                            }
                                            catch (Exception e)
                                            {
                                                // An exception while parsing one register is only
                                                // written to the console. Parsing goes on with the
                                                // next register from the current response index.
                                                Console.WriteLine("Message: " + e.Message + ", stack: " + e.StackTrace);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        Console.WriteLine("Failed");
                                        RequestFailed = true;
                                    }

                                    // Error occured during command
                                    if (RequestFailed)
                                    {
                                        // The error names the first and last register of the
                                        // block, because the whole block was asked for with one
                                        // command.
                                        CommunicationLogController.AddLog(0, string.Format("{0} from {1} to {2}",
                                            new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterReadError", CultureInfo), RegisterListInBlock[0].RegisterName,
                                            RegisterListInBlock[RegisterListInBlock.Count - 1].RegisterName)
                                            , true);
                                        // The main form gets the first register's name after the
                                        // semicolon.
                                        IORS485Form.StateChangedEventCallback("RegisterReadFail;" + RegisterListInBlock[0].RegisterName);
                                        RequestFailed = false;
                                    }

                                    // Little wait - let the slave to process the next command
                                    Thread.Sleep(1);
                                }
                            }

                            // Filling RegisterList with new values
                            if (RegisterControlState == RegisterControlStates.READ)
                            {
                                // Copies the read registers back into RegisterList by matching
                                // names across the blocks. In PERIODIC mode, registers with
                                // ReadInterval 0 are left as they are. This runs only when the
                                // cycle ended still in READ, not after a disconnect.
                                for (int RegisterListIdx = 0; RegisterListIdx < RegisterList.Count; RegisterListIdx++)
                                {
                                    foreach (List<Register> RegisterListInBlock in RegistersInBlockList)
                                    {
                                        Register RegisterValues = RegisterListInBlock.Find(x => x.RegisterName == RegisterList[RegisterListIdx].RegisterName);

                                        if (ReadType == ReadTypes.PERIODIC && RegisterList[RegisterListIdx].ReadInterval == 0)
                                        {
                                            // Nothing to do here
                                        }
                                        else
                                        {
                                            if (RegisterValues != null)
                                            {
                                                RegisterList[RegisterListIdx] = RegisterValues;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }

                            // Show values on the register control
                            if (RegisterControlState == RegisterControlStates.READ)
                            {
                                // ShowRegisterValues moves itself onto the UI thread, so it can be
                                // called here from the read thread.
                                ShowRegisterValues();
                            }
                            // Refresh user interface
                            IORS485Form.StateChangedEventCallback("RegisterReadoutFinish");
                            // The finish notice and the progress bar end are sent even when a
                            // disconnect cut the cycle short.
                            IORS485Form.ProgressbarFinish();

                            if (RegisterControlState == RegisterControlStates.READ)
                            {
                                // Going back to IDLE starts the one-second wait before the next
                                // cycle. From now on every cycle is PERIODIC, until ReadRegisters
                                // is called again.
                                RegisterControlState = RegisterControlStates.IDLE;
                                ReadType = ReadTypes.PERIODIC;
                            }

                            break;
                        case RegisterControlStates.WRITE:

                            // The read thread blocks here until the write path sets IDLE through
                            // SetWriteRegistersState.
                            SpinWait.SpinUntil(() => RegisterControlState == RegisterControlStates.IDLE);

                            break;
                        case RegisterControlStates.CONNECTED:

                            // CONNECTED lasts only one pass and leads into the normal IDLE wait.
                            RegisterControlState = RegisterControlStates.IDLE;

                            break;
                        case RegisterControlStates.DISCONNECTED:

                            // A short sleep keeps the parked loop from spinning at full speed
                            // until ReadRegisters sets CONNECTED.
                            Thread.Sleep(10);

                            break;
                    }
                }
            }

            /**
             * Show read values
             */
            private delegate void ShowRegisterValuesDelegate();
            /// <summary>
            /// Writes RegisterList values into this view's labels and updates the input panels and
            /// the input state handler. When called from the read thread it re-invokes itself on
            /// the UI thread. Invoke blocks the read thread until the UI pass is done.
            /// </summary>
            private void ShowRegisterValues()
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new ShowRegisterValuesDelegate(ShowRegisterValues));
                }
                else
                {
                    // The whole control is enabled once a readout is shown.
                    this.Enabled = true;

                    try
                    {
                        foreach (Register Register in RegisterList)
                        {
                            if (Register.Format == Register.FormatType.BCD)
                                Console.WriteLine("Register value BCD: " + Register.ValueBCD.ToString());
                            else
                                Console.WriteLine("Register value NORMAL: " + Register.Value.ToString());

                            foreach (Control Control in RegisterControlItems)
                            {
                                // Controls are matched by AccessibleName. Combo boxes, numeric
                                // fields and text boxes are skipped because the write inputs carry
                                // the same AccessibleName as the value labels: RS485BaudrateCB and
                                // RS485BaudrateValueL are both RS485Baudrate. A readout thus
                                // leaves the write values the user typed untouched.
                                if (Control.AccessibleName == Register.RegisterName &&
                                    Control.GetType() != typeof(ComboBox) &&
                                    Control.GetType() != typeof(NumericUpDown) &&
                                    Control.GetType() != typeof(TextBox)
                                    )
                                {
                                    if (Register.Format == Register.FormatType.BCD)
                                    {
                                        // For the register at address 0, text longer than 14
                                        // characters is shown from character 14 on; shorter text
                                        // is shown whole.
                                        if (Register.AddressList[0].Address == 0 && Register.ValueBCD != null)
                                        {
                                            if (Register.ValueBCD.ToString() != "" && Register.ValueBCD.ToString().Length > 14)
                                                Control.Text = Register.ValueBCD.ToString().Substring(14);
                                            else
                                                Control.Text = Register.ValueBCD.ToString();
                                        }
                                        else if (Register.AddressList[0].Address == 4)
                                        {
                                            // For address 4, each character is followed by a dot
                                            // and the last dot is removed, e.g. "123" becomes
                                            // "1.2.3".
                                            if (Register.ValueBCD.ToString() != "")
                                            {
                                                StringBuilder NewStringBuilder = new StringBuilder();
                                                string OldStr = Register.ValueBCD.ToString();

                                                for (int Idx = 0; Idx < OldStr.Length; Idx++)
                                                {
                                                    char Ch = OldStr[Idx];
                                                    NewStringBuilder.Append(Ch.ToString() + ".");
                                                }

                                                NewStringBuilder.Remove(NewStringBuilder.Length - 1, 1);
                                                Control.Text = NewStringBuilder.ToString();
                                            }
                                        }
                                        else
                                            Control.Text = Register.ValueBCD.ToString();
                                    }
                                    else
                                        Control.Text = Register.Value.ToString();
                                }
                            }

                            // Set the InputIn control's state
                            if (Register.RegisterName.StartsWith("IN"))
                            {
                                // Set the In016 - In113 input state
                                switch (Register.RegisterName)
                                {
                                    // The low byte of the state word goes to panel 0 and the value
                                    // shifted right by 8 goes to panel 1, e.g. 0x0305 gives 5 and
                                    // 3. The full value also goes to InputStateHandler.
                                    case "IN116State":
                                        ((InputControl)InputTLP.Controls[0]).SetInputState((uint)(Register.Value & 0xFF));
                                        ((InputControl)InputTLP.Controls[1]).SetInputState((uint)(Register.Value >> 8));
                                        InputStateHandler.SetIN015State(Register.Value);
                                        break;
                                    // This state register is read but not shown.
                                    case "IN1732State":
                                        break;
                                    // Set the InX
                                    default:
                                        // Names such as IN12 carry the input number after two
                                        // letters; names that do not parse are ignored. Inputs 1
                                        // to 8 go to panel 0 at the same index, and inputs 9 to 16
                                        // go to panel 1 at the number minus 8. E.g. IN12 gives
                                        // panel 12 / 9 = 1 and index 12 - 8 = 4.
                                        int InRegister;
                                        string InSubstring = Register.RegisterName.Substring(2);
                                        if (Int32.TryParse(InSubstring, out InRegister))
                                        {
                                            ((InputControl)InputTLP.Controls[((InRegister / 9))]).SetInputCount(InRegister - (InRegister / 9) * 8, Register.Value);
                                        }
                                        break;
                                }
                            }
                            else if (Register.RegisterName == "NumberOfInputs")
                            {
                                // Only 16 inputs available now
                                NumberOfInputs = 16;

                                // Whatever value the device reports, 16 inputs are assumed: both
                                // panels are enabled and the DI lists are filled if they are
                                // empty.
                                for (int j = 0; j < 2; j++) InputTLP.Controls[j].Enabled = true;
                                FillInputIntervalCB(16);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // An exception stops this readout for all remaining registers and is only
                        // written to the console.
                        Console.WriteLine("Message: " + e.Message + ", stack trace:" + e.StackTrace);
                    }
                }
            }

            /**
             * Create message for reading registers
             */
            private byte[] GetReadCommand(RegisterAddress RegisterAddress)
            {
                byte[] Message = new byte[8];
                Message[0] = RS485DeviceAddress;
                Message[1] = 0x03;
                Message[2] = (byte)(RegisterAddress.Address / UINT8_MAX);
                Message[3] = (byte)(RegisterAddress.Address % UINT8_MAX);
                Message[4] = 0x00;
                Message[5] = 0x01;
                Message[6] = 0x00;
                Message[7] = 0x00;
                CRC16.SetCRC16(Message, Message.Length - 2);
                return Message;
            }

            /// <summary>
            /// Builds an 8-byte read frame: device address, function code 0x03, start address and
            /// word count each high byte first, then two zeroed bytes. The frame and the length 6
            /// are passed to CRC16.SetCRC16. E.g. address 300 with count 5 gives 0x01 0x2C and 0x00
            /// 0x05.
            /// </summary>
            private byte[] GetReadCommand(RegisterAddress RegisterAddress, int ReadSize)
            {
                byte[] Message = new byte[8];
                Message[0] = RS485DeviceAddress;
                Message[1] = 0x03;
                Message[2] = (byte)(RegisterAddress.Address / UINT8_MAX);
                Message[3] = (byte)(RegisterAddress.Address % UINT8_MAX);
                // For counts below 256 the high byte is 0; otherwise it is count / 256, so 300
                // gives 1 here and 44 below.
                Message[4] = (byte)(ReadSize >= UINT8_MAX ? (ReadSize / UINT8_MAX) : 0x00);
                Message[5] = (byte)(ReadSize % UINT8_MAX);
                Message[6] = 0x00;
                Message[7] = 0x00;
                CRC16.SetCRC16(Message, Message.Length - 2);
                return Message;
            }

            /**
             * Write register values button click
             */
            private void WriteRegistersClick(object sender, EventArgs e)
            {
                // The button stays disabled until SetWriteRegistersState runs at the end of the
                // write, so clicks cannot start overlapping writes. The status text is cleared
                // before the new result is shown.
                WriteRegisterB.Enabled = false;
                WriteStatusL.Text = "";
                WriteRegisters();
            }

            /**
             * WriteRegisters interface function
             */
            private void WriteRegisters()
            {
                // A new thread starts only when no earlier write thread is alive.
                if (WriteRegistersThread == null || !WriteRegistersThread.IsAlive)
                {
                    WriteRegistersThread = new Thread(new ThreadStart(WriteRegistersThreadMethod));
                    WriteRegistersThread.IsBackground = true;
                    WriteRegistersThread.Start();
                }
            }

            /**
             * WriteRegisters thread method, which waits for the other operations to finish,
             * then sends the checked register values to the slave device
             */
            private delegate void WriteRegistersThreadMethodDelegate();
            /// <summary>
            /// Runs twice per write. The first pass runs on the worker thread and only waits until
            /// the state can be claimed. The second pass runs through Invoke on the UI thread,
            /// where the writes happen and hold the UI thread until they finish. The worker stays
            /// blocked in Invoke until that pass returns.
            /// </summary>
            private void WriteRegistersThreadMethod()
            {
                // Write successful flag
                bool IsWriteOK = true;
                int WriteCommandCounter = 0;

                // Wait untill other operations finish. IDLE is taken to WRITE in one step, so the
                // read thread cannot start a read, which waits for the UI thread, before the write
                // runs there.
                SpinWait.SpinUntil(() =>
                {
                    lock (this)
                    {
                        if (RegisterControlState == RegisterControlStates.IDLE) RegisterControlState = RegisterControlStates.WRITE;
                        return RegisterControlState == RegisterControlStates.WRITE;
                    }
                });

                // After the wait, the method runs again on the UI thread. There the state is
                // already WRITE, so the wait returns at once.
                if (this.InvokeRequired)
                {
                    this.Invoke(new WriteRegistersThreadMethodDelegate(WriteRegistersThreadMethod));
                    return;
                }

                // Reset Write status
                WriteStatusL.Text = "";
                // Refresh repaints at once, so the cleared status shows before the UI thread turns
                // to the writes.
                this.Refresh();
                Thread.Sleep(1);

                // Set controller state
                RegisterControlState = RegisterControlStates.WRITE;
                // Refresh user interface
                IORS485Form.StateChangedEventCallback("RegisterWrite");

                // Select connection type
                switch (ConnectionType)
                {
                    // The controller is set up here the same way as in a read, so a write does not
                    // depend on a read cycle having chosen one.
                    case ConnectionTypeEnum.TCPIP:
                        TCPIPController = TCPIPController.Instance;
                        TCPIPController.TCPIPInit(IORS485Form, CultureInfo);
                        BaseController = TCPIPController;
                        break;
                    case ConnectionTypeEnum.RS485:
                        RS485Controller = RS485Controller.Instance;
                        RS485Controller.RS485Init(IORS485Form, CultureInfo);
                        BaseController = RS485Controller;
                        break;
                }

                // Iterate through register form elements
                foreach (Control Control in RegisterControlItems)
                {
                    // Counts the ticked CheckBoxes among all controls of the view and passes that
                    // number to SetCommandCount. A ticked input box counts once, even when it
                    // writes several input registers.
                    if (Control.GetType() == typeof(CheckBox))
                    {
                        if (((CheckBox)Control).Checked) WriteCommandCounter++;
                    }
                }

                // None of the write checkboxes checked
                if (WriteCommandCounter == 0)
                {
                    // With nothing ticked, the state is released at once and no command is sent.
                    SetWriteRegistersState();
                    return;
                }

                // Set command count
                BaseController.SetCommandCount(WriteCommandCounter);

                // Iterate through register control list
                foreach (Register Register in RegisterList)
                {
                    // Checked before each register; if the state has become IDLE, the write ends
                    // without a status text.
                    if (RegisterControlState == RegisterControlStates.IDLE)
                    {
                        SetWriteRegistersState();
                        return;
                    }

                    // Each ticked box writes the register found by that name in RegisterList.
                    // Registers with no ticked box fall through every branch.
                    if (DeviceAddressCHB.Checked && Register.RegisterName == "DeviceAddress")
                    {
                        // Refresh progress bar
                        IORS485Form.ProgressbarPerformStep();

                        // Logging regsiter name
                        CommunicationLogController.AddLog(1, string.Format("{0}: {1}",
                            new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterName", CultureInfo), Register.RegisterName)
                            , true);

                        foreach (RegisterAddress RegisterAddress in Register.AddressList)
                        {
                            CommunicationLogController.AddLog(1, RegisterAddress.ToString(), true);

                            if (RegisterAddress.AddressType == RegisterAddress.AddressTypes.HIGH)
                            {
                                // A HIGH address gets the upper 16 bits of the value and a low
                                // address the lower 16, e.g. 100000 gives 1 and 34464.
                                if (BaseController.SendAndReceiveCommand(GetWriteCommand(RegisterAddress, (int)DeviceAddressNUD.Value >> 16)))
                                {
                                    CommunicationLogController.AddLog(1, string.Format("{0}: {1}",
                                        new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteValuePart", CultureInfo), DeviceAddressNUD.Value)
                                        , true);
                                    Console.WriteLine("Success write");
                                }
                                else
                                {
                                    IsWriteOK = false;
                                    CommunicationLogController.AddLog(1, new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteError", CultureInfo), true);
                                }
                            }
                            else
                            {
                                if (BaseController.SendAndReceiveCommand(GetWriteCommand(RegisterAddress, (int)DeviceAddressNUD.Value & 0xFFFF)))
                                {
                                    CommunicationLogController.AddLog(1, string.Format("{0}: {1}",
                                            new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteValuePart", CultureInfo), DeviceAddressNUD.Value)
                                        , true);
                                    Console.WriteLine("Success write");
                                    // On success, the new address is used for every later frame
                                    // built here and is handed to the main form.
                                    RS485DeviceAddress = (byte)DeviceAddressNUD.Value;
                                    IORS485Form.SetRS485DeviceAddress(RS485DeviceAddress);
                                }
                                else
                                {
                                    IsWriteOK = false;
                                    CommunicationLogController.AddLog(1, new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteError", CultureInfo), true);
                                }
                            }

                            // The first failed address stops this register's remaining addresses,
                            // and the loop moves on to the next register.
                            if (!IsWriteOK)
                            {
                                break;
                            }
                        }
                    }
                    else if (RS485BaudrateCHB.Checked && Register.RegisterName == "RS485Baudrate")
                    {
                        // Refresh progress bar
                        IORS485Form.ProgressbarPerformStep();

                        // Logging regsiter name
                        CommunicationLogController.AddLog(1, string.Format("{0}: {1}",
                            new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterName", CultureInfo), Register.RegisterName)
                            , true);

                        foreach (RegisterAddress RegisterAddress in Register.AddressList)
                        {
                            CommunicationLogController.AddLog(1, RegisterAddress.ToString(), true);

                            if (RegisterAddress.AddressType == RegisterAddress.AddressTypes.HIGH)
                            {
                                // The combo text is in units of 100 baud, e.g. 192 for 19200, and
                                // must parse as an integer because int.Parse is used.
                                if (BaseController.SendAndReceiveCommand(GetWriteCommand(RegisterAddress, int.Parse(RS485BaudrateCB.Text) >> 16)))
                                {
                                    CommunicationLogController.AddLog(1, string.Format("{0}: {1}",
                                        new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteValuePart", CultureInfo), RS485BaudrateCB.Text)
                                        , true);
                                    Console.WriteLine("Success write");
                                }
                                else
                                {
                                    IsWriteOK = false;
                                    CommunicationLogController.AddLog(1, new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteError", CultureInfo), true);
                                }
                            }
                            else
                            {
                                // The low-word write passes the new rate, the text times 100, as a
                                // third argument to SendAndReceiveCommand. On success the main
                                // form switches to that rate.
                                if (BaseController.SendAndReceiveCommand(GetWriteCommand(RegisterAddress, int.Parse(RS485BaudrateCB.Text) & 0xFFFF), int.Parse(RS485BaudrateCB.Text) * 100))
                                {
                                    CommunicationLogController.AddLog(1, string.Format("{0}: {1}",
                                        new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteValuePart", CultureInfo), RS485BaudrateCB.Text)
                                        , true);
                                    Console.WriteLine("Success write");
                                    IORS485Form.ChangeBaudrate(int.Parse(RS485BaudrateCB.Text) * 100);
                                }
                                else
                                {
                                    IsWriteOK = false;
                                    CommunicationLogController.AddLog(1, new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteError", CultureInfo), true);
                                }
                            }

                            if (!IsWriteOK)
                            {
                                break;
                            }
                        }
                    }
                    else if (RS485ResponseDelayCHB.Checked && Register.RegisterName == "RS485ResponseDelay")
                    {
                        // Refresh progress bar
                        IORS485Form.ProgressbarPerformStep();

                        // Logging regsiter name
                        CommunicationLogController.AddLog(1, string.Format("{0}: {1}",
                            new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterName", CultureInfo), Register.RegisterName)
                            , true);

                        foreach (RegisterAddress RegisterAddress in Register.AddressList)
                        {
                            CommunicationLogController.AddLog(1, RegisterAddress.ToString(), true);

                            if (RegisterAddress.AddressType == RegisterAddress.AddressTypes.HIGH)
                            {
                                // Same HIGH and low split as above, with the value taken from
                                // RS485ResponseDelayNUD.
                                if (BaseController.SendAndReceiveCommand(GetWriteCommand(RegisterAddress, (int)RS485ResponseDelayNUD.Value >> 16)))
                                {
                                    CommunicationLogController.AddLog(1, string.Format("{0}: {1}",
                                        new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteValuePart", CultureInfo), RS485ResponseDelayNUD.Value)
                                        , true);
                                    Console.WriteLine("Success write");
                                }
                                else
                                {
                                    IsWriteOK = false;
                                    CommunicationLogController.AddLog(1, new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteError", CultureInfo), true);
                                }
                            }
                            else
                            {
                                if (BaseController.SendAndReceiveCommand(GetWriteCommand(RegisterAddress, (int)RS485ResponseDelayNUD.Value & 0xFFFF)))
                                {
                                    CommunicationLogController.AddLog(1, string.Format("{0}: {1}",
                                            new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteValuePart", CultureInfo), RS485ResponseDelayNUD.Value)
                                        , true);
                                    Console.WriteLine("Success write");
                                }
                                else
                                {
                                    IsWriteOK = false;
                                    CommunicationLogController.AddLog(1, new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteError", CultureInfo), true);
                                }
                            }

                            if (!IsWriteOK)
                            {
                                break;
                            }
                        }
                    }
                    else if (InputCHB.Checked && Register.RegisterName.StartsWith("IN"))
                    {
                        // The two state registers are never written. Every other IN register gets
                        // the InputValueNUD value when its number lies in the chosen DI range.
                        switch (Register.RegisterName)
                        {
                            case "IN116State":
                            case "IN1732State":
                                break;
                            default:
                                if (!InputInInterval(Register.RegisterName))
                                {
                                    // This break leaves only the switch, so the register is
                                    // skipped and the loop goes on.
                                    break;
                                }
                                // Refresh progress bar
                                IORS485Form.ProgressbarPerformStep();

                                // Logging regsiter name
                                CommunicationLogController.AddLog(1, string.Format("{0}: {1}",
                                    new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterName", CultureInfo), Register.RegisterName)
                                    , true);

                                foreach (RegisterAddress RegisterAddress in Register.AddressList)
                                {
                                    CommunicationLogController.AddLog(1, RegisterAddress.ToString(), true);

                                    if (RegisterAddress.AddressType == RegisterAddress.AddressTypes.HIGH)
                                    {
                                        if (BaseController.SendAndReceiveCommand(GetWriteCommand(RegisterAddress, (int)InputValueNUD.Value >> 16)))
                                        {
                                            CommunicationLogController.AddLog(1, string.Format("{0}: {1}",
                                                new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteValuePart", CultureInfo), InputValueNUD.Value)
                                                , true);
                                            Console.WriteLine("Success write");
                                        }
                                        else
                                        {
                                            IsWriteOK = false;
                                            CommunicationLogController.AddLog(1, new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteError", CultureInfo), true);
                                        }
                                    }
                                    else
                                    {
                                        if (BaseController.SendAndReceiveCommand(GetWriteCommand(RegisterAddress, (int)InputValueNUD.Value & 0xFFFF)))
                                        {
                                            CommunicationLogController.AddLog(1, string.Format("{0}: {1}",
                                                new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteValuePart", CultureInfo), InputValueNUD.Value)
                                                , true);
                                            Console.WriteLine("Success write");
                                        }
                                        else
                                        {
                                            IsWriteOK = false;
                                            CommunicationLogController.AddLog(1, new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteError", CultureInfo), true);
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }

                // Did we write successfully all the register
                if (IsWriteOK)
                {
                    // The status shows the overall result; one failed address anywhere makes it
                    // WriteFail.
                    WriteStatusL.ForeColor = System.Drawing.Color.Green;
                    WriteStatusL.Text = new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("WriteOk", CultureInfo);
                }
                else
                {
                    WriteStatusL.ForeColor = System.Drawing.Color.Red;
                    WriteStatusL.Text = new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("WriteFail", CultureInfo);
                }

                SetWriteRegistersState();
            }

            /// <summary>
            /// Ends every write path. It sets the state back to IDLE, which lets the read thread
            /// leave its WRITE wait and return to its cycle, then re-enables the button and
            /// notifies the main form.
            /// </summary>
            private void SetWriteRegistersState()
            {
                // Set controller state
                RegisterControlState = RegisterControlStates.IDLE;
                // Unblock write button
                WriteRegisterB.Enabled = true;
                // Refresh user interface
                IORS485Form.StateChangedEventCallback("RegisterWriteFinish");
            }

            /**
             * Create command to write a register
             */
            private byte[] GetWriteCommand(RegisterAddress RegisterAddress, int Value)
            {
                /**
                 * Create message from the register information
                 */
                byte[] Message = new byte[8];
                // Builds the 8-byte write frame with function code 0x06: device address, register
                // address high then low byte, the value high then low byte, then two zeroed bytes.
                // The frame and the length 6 are passed to CRC16.SetCRC16. Callers pass one 16-bit
                // half at a time; value 34464 gives 134 and 160.
                Message[0] = RS485DeviceAddress;
                Message[1] = 0x06;
                Message[2] = (byte)(RegisterAddress.Address / UINT8_MAX);
                Message[3] = (byte)(RegisterAddress.Address % UINT8_MAX);
                Message[4] = (byte)(Value >= UINT8_MAX ? (Value / UINT8_MAX) : 0x00);
                Message[5] = (byte)(Value % UINT8_MAX);
                Message[6] = 0x00;
                Message[7] = 0x00;
                CRC16.SetCRC16(Message, Message.Length - 2);
                return Message;
            }

            /**
             * Fill inputs which can be counted with numbers
             */
            private void FillInputIntervalCB(int InputNumb)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new WriteRegistersThreadMethodDelegate(WriteRegistersThreadMethod));
                    return;
                }

                // The lists are filled only when empty, so later calls keep the user's choice.
                // Both lists get DI1 to DIn, e.g. DI1 to DI16 for 16.
                if (InputFromCB.Items == null || InputFromCB.Items.Count == 0)
                {
                    for (int i = 1; i <= InputNumb; i++)
                    {
                        InputFromCB.Items.Add("DI" + i.ToString());
                        InputToCB.Items.Add("DI" + i.ToString());
                    }

                    if (InputNumb > 0)
                    {
                        // The first entry is selected in both lists, so the default range is DI1
                        // to DI1.
                        InputFromCB.SelectedIndex = 0;
                        InputToCB.SelectedIndex = 0;
                    }
                }
            }

            /**
             *  Password textbox empty control
             */
            private void PasswordTextChanged(object sender, EventArgs e)
            {
                // Writing is possible only while the password box holds text; emptying it disables
                // the write table and the button.
                if (PasswordTB.Text != "")
                {
                    WriteRegisterTLP.Enabled = true;
                    WriteRegisterB.Enabled = true;
                }
                else
                {
                    WriteRegisterTLP.Enabled = false;
                    WriteRegisterB.Enabled = false;
                }
            }

            public void PasswordTextValidationDisable()
            {
                // From here on the password is not validated, so focus can leave the box whatever
                // it holds.
                PasswordTB.Validating -= PasswordTextValidate;
            }

            /**
             *  Password textbox control
             */
            void PasswordTextValidate(object sender, CancelEventArgs e)
            {
                // Text that is not 1 to 15 letters or digits cancels leaving the box and shows
                // PasswordFormatError beside it. Empty text is let through, and so is any text
                // while FormClose is set.
                Regex regex = new Regex("^[a-zA-Z0-9]+$");

                if ((!regex.IsMatch(((TextBox)sender).Text) || ((TextBox)sender).Text.Length > 15) && ((TextBox)sender).Text != "" && !FormClose)
                {
                    // Cancel the event and select the text to be corrected by the user
                    e.Cancel = true;

                    // Set the ErrorProvider error with the text to display.
                    ResourceManager ResourceManager = new ResourceManager("IO_RS485.Language.Error.Error", Assembly);
                    string Text = ResourceManager.GetString("PasswordFormatError", CultureInfo);
                    ErrorProvider.SetError((TextBox)sender, Text);
                }
            }

            /**
             * Set IN counter in the value range
             */
            private bool InputInInterval(string InputName)
            {
                // Every name loses its two-letter prefix: register IN12 gives 12, and the list
                // entries DI3 and DI14 give 3 and 14.
                int InputNumb = int.Parse(InputName.Substring(2));
                int FromValue, ToValue;

                FromValue = int.Parse(InputFromCB.Text.Substring(2));
                ToValue = int.Parse(InputToCB.Text.Substring(2));

                if (FromValue <= ToValue)
                {
                    // When From is not above To the range is inclusive, e.g. DI3 to DI5 matches 3,
                    // 4 and 5.
                    if (Enumerable.Range(FromValue, ToValue - FromValue + 1).Contains(InputNumb))
                        return true;
                }
                else
                {
                    // When From is above To the range wraps: it runs from From up to
                    // NumberOfInputs and from 0 up to To. E.g. From 14 and To 3 with 16 inputs
                    // match 14, 15, 16 and 0 to 3.
                    if (Enumerable.Range(FromValue, NumberOfInputs - FromValue + 1).Contains(InputNumb) ||
                        Enumerable.Range(0, ToValue + 1).Contains(InputNumb))
                        return true;
                }

                return false;
            }
        }
    }
}
