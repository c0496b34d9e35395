/*
 * Holds the command, response and status that a caller thread and a subclass's handler thread pass
 * between them. On the caller side, SendCommand and ReceiveResponse write a request state into
 * ConnectionStatus and spin until the handler thread replaces it with a result state, so that
 * property hands control back and forth between the two threads. SendAndReceiveCommand in a
 * subclass chains send, receive and ParseResponse. ParseResponse checks the reply against the
 * command and logs the first check that fails. InitBaseController must run before any logging,
 * resource lookup or progress-bar call, because it sets the logger, resource manager and form that
 * those calls use.
 */
using System;
using System.Text;
using System.Resources;
using System.Reflection;
using System.Globalization;
using IO_RS485.Log.Controller;

namespace IO_RS485.Connection.Controller
{
    public abstract class BaseController
    {
        #region Defines

        /// <summary>
        /// Most of these bytes are matched in ReplaceSpecialChars to turn control characters in a
        /// message into readable log text.
        /// </summary>
        protected static byte NULL = 0x00;
        protected static byte SOH = 0x01;
        protected static byte STX = 0x02;
        protected static byte ETX = 0x03;
        protected static byte ACK = 0x06;
        protected static byte CR = 0x0D;
        protected static byte LF = 0x0A;
        protected static byte NAK = 0x14;
        /// <summary>
        /// Both subclasses use this value. It is in milliseconds for the serial read timeout, the
        /// socket send timeout and the TCP elapsed-time check. In the serial receive loop it is a
        /// count of 1 ms sleep passes.
        /// </summary>
        protected static int RecResponseTimeout = 2000;
        /// <summary>
        /// Size of the scratch buffer that each receive or drain reads into, so one read takes at
        /// most this many bytes.
        /// </summary>
        protected static int MAX_BUFFER_SIZE = 256;

        /// <summary>
        /// Callers write the request states Open, Close, SendCommand, RecResponse and
        /// FlushRecBuffer, and the handler thread acts on them. The handler answers by writing a
        /// result state: Ready, NotReady, SendTimeout or RecTimeout. States that have no handler
        /// case leave the thread idle.
        /// </summary>
        public enum ConnectionStatusEnum
        {
            Open,
            Close,
            SendCommand,
            RecResponse,
            FlushRecBuffer,
            Ready,
            NotReady,
            SendTimeout,
            RecTimeout
        }

        /// <summary>
        /// Outcome of ParseResponse. Its checks run in a fixed order, and the first one that fails
        /// picks the value.
        /// </summary>
        public enum ParseResponseResultEnum
        {
            OK,
            ChecksumError,
            ResponseError,
            ResponseLengthError,
            ErrorCode
        }

        #endregion

        #region Members

        /// <summary>
        /// Bytes of the current request. SendCommand stores them before signalling the handler,
        /// which writes them out, and ParseResponse compares the reply against them.
        /// </summary>
        public byte[] Command { get; set; }
        /// <summary>
        /// Reply buffer. The handler thread allocates it again at ResponseSize bytes on every
        /// receive, and the receive loops fill at most Length-1 bytes of it.
        /// </summary>
        public byte[] Response { get; set; }
        /// <summary>
        /// Must be set before ReceiveResponse, because the handler sizes Response from it when a
        /// receive starts.
        /// </summary>
        public int ResponseSize { get; set; }
        /// <summary>
        /// Shared between caller threads and the handler thread. Each side writes it to hand
        /// control to the other; SendCommand shows the pattern.
        /// </summary>
        public ConnectionStatusEnum ConnectionStatus { get; set; }
        protected IORS485Form IORS485Form;
        protected CultureInfo CultureInfo;
        protected Assembly Assembly;
        protected ResourceManager ResourceManager;
        protected CommunicationLogController CommunicationLogController;

        #endregion

        #region Init

        /// <summary>
        /// Must run before the handler reaches Open or any logging path. It sets the form, the
        /// culture, the logger singleton and the resource manager that looks up log texts in the
        /// IO_RS485_TERM assembly.
        /// </summary>
        public void InitBaseController(IORS485Form IORS485Form, CultureInfo CultureInfo)
        {
            this.IORS485Form = IORS485Form;
            this.CultureInfo = CultureInfo;
            CommunicationLogController = CommunicationLogController.Instance;
            Assembly = Assembly.Load("IO_RS485_TERM");
            ResourceManager = new ResourceManager("IO_RS485.Language.Log.Log", Assembly);
        }

        #endregion

        #region Protected / public methods

        /// <summary>
        /// Runs a drain and then a send through the handler thread, and returns the state that ends
        /// the exchange. From Ready it sets FlushRecBuffer and spins until the handler writes
        /// Ready; if the handler writes NotReady, that is returned. It then stores Command, sets
        /// SendCommand and spins again, and Ready means the bytes were written. Any starting state
        /// other than Ready is returned without sending. lock(this) keeps a second caller from
        /// interleaving its own handshake.
        /// </summary>
        protected ConnectionStatusEnum SendCommand(byte[] Command)
        {
            lock (this)
            {
                // The returned value is this local copy, so each step reads the shared state once,
                // after the handler has answered.
                var connectionStatus = ConnectionStatus;

                if (connectionStatus == ConnectionStatusEnum.Ready)
                {
                    // Draining first keeps bytes left over from an earlier exchange out of the
                    // coming reply.
                    ConnectionStatus = ConnectionStatusEnum.FlushRecBuffer;

                    // The handler leaves this state as Ready on success or NotReady on failure.
                    while (ConnectionStatus == ConnectionStatusEnum.FlushRecBuffer)
                    {
                        // wait
                    }

                    connectionStatus = ConnectionStatus;

                    if (connectionStatus == ConnectionStatusEnum.Ready)
                    {
                        this.Command = Command;
                        ConnectionStatus = ConnectionStatusEnum.SendCommand;

                        while (ConnectionStatus == ConnectionStatusEnum.SendCommand)
                        {
                            // wait
                        }

                        connectionStatus = ConnectionStatus;

                        // The caller still gets SendTimeout, but the shared state goes back to
                        // Ready so that the next command can run.
                        if (connectionStatus == ConnectionStatusEnum.SendTimeout)
                            ConnectionStatus = ConnectionStatusEnum.Ready;
                    }
                }

                return connectionStatus;
            }
        }

        /// <summary>
        /// Asks the handler thread to read one reply into Response and waits for the result. Ready
        /// means the reply is complete. RecTimeout is returned while the shared state is reset to
        /// Ready, and NotReady comes back on other errors. Called in any state other than Ready, it
        /// returns that state and reads nothing.
        /// </summary>
        protected ConnectionStatusEnum ReceiveResponse()
        {
            lock (this)
            {
                var ConnectionStatus = this.ConnectionStatus;

                if (ConnectionStatus == ConnectionStatusEnum.Ready)
                {
                    this.ConnectionStatus = ConnectionStatusEnum.RecResponse;

                    // Spins here until the handler thread writes a result state.
                    while (this.ConnectionStatus == ConnectionStatusEnum.RecResponse)
                    {
                        // wait
                    }

                    ConnectionStatus = this.ConnectionStatus;

                    if (ConnectionStatus == ConnectionStatusEnum.RecTimeout)
                        this.ConnectionStatus = ConnectionStatusEnum.Ready;
                }

                return ConnectionStatus;
            }
        }

        /// <summary>
        /// Checks the checksum first, then the length against the command, then the first two bytes
        /// echoed back, then bytes 4 and 5. Indexes 4 and 5 need Command to hold at least six
        /// bytes. Once the length check passes, Response is at least as long as Command.
        /// Response.Length is the size allocated from ResponseSize, not the number of bytes
        /// received.
        /// </summary>
        protected ParseResponseResultEnum ParseResponse()
        {
            var isOk = ParseResponseResultEnum.OK;

            // A single-pass loop: each failing check sets the result and breaks, so the later
            // checks are skipped.
            while (true)
            {
                // stimmt die Checksumme im Reader Response
                if (!CRC16.CheckCRC16(Response))
                {
                    isOk = ParseResponseResultEnum.ChecksumError;
                    break;
                }

                // war die empfangene Response mindestens so lange wie das Command
                if (Response.Length < Command.Length)
                {
                    isOk = ParseResponseResultEnum.ResponseLengthError;
                    break;
                }

                // wurde das Command wiederholt
                if (Response[0] != Command[0] || Response[1] != Command[1])
                {
                    isOk = ParseResponseResultEnum.ResponseError;
                    break;
                }

                // Counts as an error when both bytes come back bitwise inverted. For example,
                // Command[4] 0x12 against Response[4] 0xED, with byte 5 inverted as well.
                if (Response[4] == (byte) ~Command[4] && Response[5] == (byte) ~Command[5])
                {
                    isOk = ParseResponseResultEnum.ResponseError;
                    break;
                }

                break;
            }

            // Only failures are logged, as the localised ParseError text followed by the enum
            // name.
            if (isOk != ParseResponseResultEnum.OK)
                CommunicationLogController.AddLog(0,
                    string.Format("{0} {1}", ResourceManager.GetString("ParseError", CultureInfo), isOk), true);

            return isOk;
        }

        #endregion

        #region Public virtual methods

        /// <summary>
        /// Both subclasses pass the count as the step value of a progress bar whose maximum is 100.
        /// </summary>
        public abstract void SetCommandCount(int CommandCount);

        /// <summary>
        /// Subclasses set ResponseSize and then chain SendCommand, ReceiveResponse and
        /// ParseResponse, returning false at the first step that fails.
        /// </summary>
        public abstract bool SendAndReceiveCommand(byte[] Command, int NewBaudrate = -1);

        public abstract bool SendAndReceiveCommand(byte[] Command, int ReadSize, int NewBaudrate = -1);

        #endregion

        #region Progress bar 

        /// <summary>
        /// These wrappers forward to the form stored by InitBaseController, so that method must
        /// have run first.
        /// </summary>
        protected void SetProgressbarProperty(int MaxValue, int Steps)
        {
            IORS485Form.SetProgressbarProperty(MaxValue, Steps);
        }

        protected void ProgressbarUpdateProperty(int MaxValue, int Steps)
        {
            IORS485Form.ProgressbarUpdateProperty(MaxValue, Steps);
        }

        public void ProgressbarPerformStep()
        {
            IORS485Form.ProgressbarPerformStep();
        }

        public void ProgressbarFinish()
        {
            IORS485Form.ProgressbarFinish();
        }

        #endregion

        #region Other methods

        /// <summary>
        /// Makes a message readable in the log. The text is encoded with Encoding.Default and each
        /// byte is mapped on its own: NUL becomes a dot, the named control bytes become tags, and
        /// any other byte becomes the char with the same code. For example, "A" followed by CR and
        /// LF becomes "A&lt;CR&gt;&lt;LF&gt;". A character that encodes to several bytes comes out
        /// as several characters.
        /// </summary>
        protected string ReplaceSpecialChars(string Message)
        {
            var buffer = Encoding.Default.GetBytes(Message);
            var sb = new StringBuilder();

            foreach (var b in buffer)
            {
                if (b == NULL)
                {
                    sb.Append(".");
                }
                else if (b == SOH)
                {
                    sb.Append("<SOH>");
                }
                else if (b == STX)
                {
                    sb.Append("<STX>");
                }
                else if (b == ETX)
                {
                    sb.Append("<ETX>");
                }
                else if (b == ACK)
                {
                    sb.Append("<ACK>");
                }
                else if (b == CR)
                {
                    sb.Append("<CR>");
                }
                else if (b == LF)
                {
                    sb.Append("<LF>");
                }
                else
                {
                    sb.Append(Convert.ToChar(b));
                }
            }

            return sb.ToString();
        }

        #endregion
    }
}
