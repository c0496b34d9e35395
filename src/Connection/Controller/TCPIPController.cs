/*
 * Drives the connection over a TCP socket with the same state handshake as the serial controller.
 * One lazily created instance runs a background thread that polls ConnectionStatus every
 * millisecond. It carries out the requested open, close, drain, send or receive, then writes back
 * a result state. TCPIPSocket, IPAddress and Port must be set and TCPIPInit called before Open is
 * requested. A receive is bounded by elapsed time from Environment.TickCount; it sleeps and
 * retries on three socket error codes and rethrows any other socket error.
 */
using System;
using System.Net;
using System.Text;
using System.Threading;
using System.Globalization;
using System.Net.Sockets;

namespace IO_RS485.Connection.Controller
{
    public class TCPIPController : BaseController
    {
        #region Members

        /// <summary>
        /// Assigned from outside this class; the Open case connects it and the Close case closes
        /// it.
        /// </summary>
        public Socket TCPIPSocket { get; set; }
        public string IPAddress { get; set; }
        /// <summary>
        /// Kept as text and parsed with int.Parse in the Open case, so a non-numeric value makes
        /// the open fail and leaves the state NotReady.
        /// </summary>
        public string Port { get; set; }
        private Thread TCPIPHandlerThread;
        private static TCPIPController instance;

        #endregion

        #region Init

        /// <summary>
        /// The first access creates the instance and starts its handler thread. Later accesses
        /// return the same object.
        /// </summary>
        public static TCPIPController Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new TCPIPController();
                }
                return instance;
            }
        }

        private TCPIPController()
        {
            // NotReady has no case in the handler, so the thread idles until Open is requested.
            ConnectionStatus = ConnectionStatusEnum.NotReady;
            TCPIPHandlerThread = new Thread(TCPIPHandlerMethod);
            TCPIPHandlerThread.IsBackground = true;
            TCPIPHandlerThread.Start();
        }

        public void TCPIPInit(IORS485Form IORS485Form, CultureInfo CultureInfo)
        {
            InitBaseController(IORS485Form, CultureInfo);
        }

        #endregion

        #region Handle connection

        /// <summary>
        /// Handler loop on the background thread. Each pass takes one step and then sleeps 1 ms,
        /// and any state without a case is left as it is.
        /// </summary>
        public void TCPIPHandlerMethod()
        {
            while (true)
            {
                switch (ConnectionStatus)
                {
                    case ConnectionStatusEnum.Open:
                        try
                        {
                            CommunicationLogController.AddLog(1, ResourceManager.GetString("TCPIPOpen", CultureInfo), true);

                            var buffer = new byte[MAX_BUFFER_SIZE];

                            // Connects to IPAddress at the parsed Port. Anything already received
                            // is read and discarded before the state becomes Ready.
                            TCPIPSocket.Connect(IPAddress, int.Parse(Port));

                            while (TCPIPSocket.Available != 0)
                                TCPIPSocket.Receive(buffer, SocketFlags.None);

                            ConnectionStatus = ConnectionStatusEnum.Ready;
                            // On success the form gets a fixed text. On failure it gets the
                            // exception message, and the state becomes NotReady.
                            IORS485Form.StateChangedEventCallback("ConnectedTCP");
                        }
                        catch (Exception e)
                        {
                            CommunicationLogController.AddLog(0, string.Format("{0}: {1}", e.Source, e.Message), true);
                            ConnectionStatus = ConnectionStatusEnum.NotReady;
                            IORS485Form.StateChangedEventCallback(e.Message);
                        }

                        break;

                    case ConnectionStatusEnum.Close: 
                        try
                        {
                            CommunicationLogController.AddLog(1, ResourceManager.GetString("TCPIPClose", CultureInfo), true);
                            TCPIPSocket.Close();
                            ConnectionStatus = ConnectionStatusEnum.NotReady;
                        }
                        catch (Exception e)
                        {
                            CommunicationLogController.AddLog(0, string.Format("{0}: {1}", e.Source, e.Message), true);
                            // A failed close only logs the error and sets Ready, rather than
                            // NotReady.
                            ConnectionStatus = ConnectionStatusEnum.Ready;
                        }

                        break;

                    case ConnectionStatusEnum.SendCommand:
                        try
                        {
                            CommunicationLogController.AddLog(2, Command, true);

                            // The send is bounded by the same shared value, read as milliseconds.
                            TCPIPSocket.SendTimeout = BaseController.RecResponseTimeout;
                            TCPIPSocket.Send(Command, Command.Length, SocketFlags.None);
                            ConnectionStatus = ConnectionStatusEnum.Ready;
                        }
                        catch (TimeoutException)
                        {
                            CommunicationLogController.AddLog(0,
                                string.Format("{0}", ResourceManager.GetString("SendTimeoutError", CultureInfo)), true);
                            // SendTimeout is reported by SendCommand and then reset to Ready. Any
                            // other failure leaves the state NotReady.
                            ConnectionStatus = ConnectionStatusEnum.SendTimeout;
                        }
                        catch (Exception e)
                        {
                            CommunicationLogController.AddLog(0, string.Format("{0}: {1}", e.Source, e.Message), true);
                            ConnectionStatus = ConnectionStatusEnum.NotReady;
                        }

                        break;

                    case ConnectionStatusEnum.RecResponse:
                        try
                        {
                            var isOk = false;
                            var received = 0;
                            var receivedChunk = 0;
                            var buffer = new byte[MAX_BUFFER_SIZE];

                            // Allocated fresh at ResponseSize for each receive, so bytes from an
                            // earlier reply are not reused.
                            Response = new byte[ResponseSize];

                            // Start of the elapsed-time budget for the whole receive, across every
                            // retry below.
                            var time = Environment.TickCount;

                            while (true)
                            {
                                // Example: time = 1000 with a 2000 ms timeout gives up once
                                // TickCount reaches 3000. The difference stays right when
                                // TickCount wraps.
                                if (Environment.TickCount - time >= RecResponseTimeout)
                                {
                                    throw new TimeoutException();
                                }

                                try
                                {
                                    // Receive is called only when bytes are waiting. Otherwise the
                                    // loop sleeps 1 ms and checks the timeout again.
                                    if (TCPIPSocket.Available > 0)
                                    {
                                        receivedChunk = TCPIPSocket.Receive(buffer, buffer.Length, SocketFlags.None);
                                        
                                        if (receivedChunk > 0)
                                        {
                                            // A read is capped at the space left below Length-1
                                            // bytes. With a 9-byte buffer, at most 8 are copied.
                                            if (receivedChunk > Response.Length - 1 - received) receivedChunk = Response.Length - 1 - received;
                                            Array.Copy(buffer, 0, Response, received, receivedChunk);
                                            received += receivedChunk;

                                            // Counts as complete at Length-1 bytes, so with a
                                            // 9-byte buffer, the 8-byte reply is enough and the
                                            // spare last byte stays zero.
                                            if (received >= (Response.Length - 1))
                                            {
                                                isOk = true;
                                                CommunicationLogController.AddLog(3, Response, true);
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        Thread.Sleep(1);
                                    }

                                    // If another thread changes the state during the read, the
                                    // loop ends and that state stands instead of Ready.
                                    if (ConnectionStatus != ConnectionStatusEnum.RecResponse) break;
                                }
                                catch (SocketException e)
                                {
                                    // These three codes are retried: the loop sleeps 1 ms and
                                    // tries again, still bounded by the timeout check above. Any
                                    // other socket error goes to the outer catch, which logs it
                                    // and sets NotReady.
                                    if (e.SocketErrorCode == SocketError.WouldBlock ||
                                        e.SocketErrorCode == SocketError.IOPending ||
                                        e.SocketErrorCode == SocketError.NoBufferSpaceAvailable)
                                    {
                                        Thread.Sleep(1);
                                    }
                                    else
                                    {
                                        throw e;
                                    }
                                }
                            }

                            // Ready is set only when the buffer has filled to Length-1 bytes.
                            // After an early exit, the state written by the other thread is kept.
                            if (isOk) ConnectionStatus = ConnectionStatusEnum.Ready;
                        }
                        catch (TimeoutException)
                        {
                            CommunicationLogController.AddLog(0,
                                string.Format("{0}", ResourceManager.GetString("ResponseTimeoutError", CultureInfo)), true);
                            // RecTimeout is reported by ReceiveResponse, which then sets the state
                            // back to Ready.
                            ConnectionStatus = ConnectionStatusEnum.RecTimeout;
                        }
                        catch (Exception e)
                        {
                            CommunicationLogController.AddLog(0, string.Format("{0}: {1}", e.Source, e.Message), true);
                            ConnectionStatus = ConnectionStatusEnum.NotReady;
                        }

                        break;

                    case ConnectionStatusEnum.FlushRecBuffer: 
                        try
                        {
                            // Reads whole chunks of up to MAX_BUFFER_SIZE bytes until none are
                            // available, then hands Ready back to SendCommand.
                            var buffer = new byte[MAX_BUFFER_SIZE];

                            while (TCPIPSocket.Available != 0)
                                TCPIPSocket.Receive(buffer, SocketFlags.None);

                            ConnectionStatus = ConnectionStatusEnum.Ready;
                        }
                        catch (Exception)
                        {
                            ConnectionStatus = ConnectionStatusEnum.NotReady;
                        }

                        break;
                }

                Thread.Sleep(1);
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Sets the progress bar to a maximum of 100, with the command count as its steps.
        /// </summary>
        public override void SetCommandCount(int CommandCount)
        {
            SetProgressbarProperty(100, CommandCount);
        }

        /// <summary>
        /// Sends, receives and parses in turn, returning false at the first step that does not end
        /// in Ready or OK.
        /// </summary>
        public override bool SendAndReceiveCommand(byte[] Command, int NewBaudrate = -1)
        {
            // A plain command expects an 8-byte reply; the buffer keeps one spare byte, as the
            // read size does, because the receive loop counts the reply complete at Length-1.
            ResponseSize = 9;

            if (SendCommand(Command) != ConnectionStatusEnum.Ready) return false;

            if (ReceiveResponse() != ConnectionStatusEnum.Ready) return false;

            if (ParseResponse() != ParseResponseResultEnum.OK) return false;

            return true;
        }

        /// <summary>
        /// The reply buffer is twice ReadSize plus 6 bytes. For example, ReadSize 10 gives 26,
        /// which is complete once 25 bytes have arrived. Returns false at the first step that
        /// fails.
        /// </summary>
        public override bool SendAndReceiveCommand(byte[] Command, int ReadSize, int NewBaudrate = -1)
        {
            ResponseSize = (ReadSize * 2) + 6;

            if (SendCommand(Command) != ConnectionStatusEnum.Ready) return false;

            if (ReceiveResponse() != ConnectionStatusEnum.Ready) return false;

            if (ParseResponse() != ParseResponseResultEnum.OK) return false;

            return true;
        }

        #endregion
    }
}
