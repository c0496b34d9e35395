/*
 * Drives the connection over a serial port. One lazily created instance owns a background thread
 * that polls ConnectionStatus every millisecond, performs whichever request it finds (open, close,
 * drain, write or read) and then writes back a result state. Callers reach that thread only
 * through the base-class handshake, normally via SendAndReceiveCommand, which sizes the reply,
 * sends, receives and parses. RS485Port has to be assigned and RS485Init called before the state
 * is set to Open, because the Open case uses the port, logger, resources and form. One overload
 * can switch the baud rate right after a command instead of reading a reply.
 */
using System;
using System.Globalization;
using System.Text;
using System.Threading;
using System.IO.Ports;

namespace IO_RS485.Connection.Controller
{
    public class RS485Controller : BaseController
    {
        #region Members

        public SerialPort RS485Port { get; set; }
        private Thread RS485HandlerThread;
        private static RS485Controller instance;

        #endregion

        #region init

        /// <summary>
        /// The first access creates the instance and so starts the handler thread. Later accesses
        /// return the same object.
        /// </summary>
        public static RS485Controller Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new RS485Controller();
                }
                return instance;
            }
        }

        private RS485Controller()
        {
            // NotReady has no handler case, so the new thread idles until a request state is set.
            ConnectionStatus = ConnectionStatusEnum.NotReady;
            RS485HandlerThread = new Thread(RS485HandlerMethod);
            // As a background thread, it does not keep the process alive once the rest of the
            // program exits.
            RS485HandlerThread.IsBackground = true;
            RS485HandlerThread.Start();
        }

        public void RS485Init(IORS485Form IORS485Form, CultureInfo CultureInfo)
        {
            InitBaseController(IORS485Form, CultureInfo);
        }

        #endregion

        #region Handle connection

        /// <summary>
        /// Runs for the life of the handler thread. Each pass acts once on the current state.
        /// Ready, NotReady and the two timeout states have no case, so those passes only sleep 1
        /// ms.
        /// </summary>
        public void RS485HandlerMethod()
        {
            while (true)
            {
                switch (ConnectionStatus)
                {
                    case ConnectionStatusEnum.Open:
                        try
                        {
                            CommunicationLogController.AddLog(1, ResourceManager.GetString("RS485Open", CultureInfo), true);
                            // Bytes already waiting in the port are drained after opening so they
                            // cannot be taken for the first reply.
                            RS485Port.Open();

                            while (RS485Port.BytesToRead != 0) RS485Port.ReadByte();

                            // Both handshake lines are driven low after opening, and the Close
                            // fallback does the same.
                            RS485Port.DtrEnable = false;
                            RS485Port.RtsEnable = false;

                            ConnectionStatus = ConnectionStatusEnum.Ready;
                            // On success the form is told a fixed text; on failure it is given the
                            // exception message.
                            IORS485Form.StateChangedEventCallback("ConnectedRS485");
                        }
                        catch (Exception e)
                        {
                            CommunicationLogController.AddLog(0, string.Format("{0}: {1}", e.Source, e.Message), true);
                            ConnectionStatus = ConnectionStatusEnum.NotReady;
                            IORS485Form.StateChangedEventCallback(e.Message);
                        }

                        break;

                    case ConnectionStatusEnum.Close: // disconnecting
                        try
                        {
                            CommunicationLogController.AddLog(1, ResourceManager.GetString("RS485Close", CultureInfo), true);
                            RS485Port.Close();
                            // A closed port is NotReady, so the handler does nothing more until
                            // Open is requested again.
                            ConnectionStatus = ConnectionStatusEnum.NotReady;
                        }
                        catch (Exception e)
                        {
                            CommunicationLogController.AddLog(0, string.Format("{0}: {1}", e.Source, e.Message), true);
                            // If closing fails, both lines are driven low again and the port is
                            // still treated as Ready; if that fails too, as NotReady.
                            try
                            {
                                RS485Port.DtrEnable = false;
                                RS485Port.RtsEnable = false;
                                ConnectionStatus = ConnectionStatusEnum.Ready;
                            }
                            catch (Exception)
                            {
                                ConnectionStatus = ConnectionStatusEnum.NotReady;
                            }
                        }

                        break;

                    case ConnectionStatusEnum.SendCommand:
                        try
                        {
                            CommunicationLogController.AddLog(2, Command, true);
                            // A write timeout becomes SendTimeout, which SendCommand reports and
                            // then resets to Ready. Any other failure leaves the port NotReady.
                            RS485Port.Write(Command, 0, Command.Length);
                            ConnectionStatus = ConnectionStatusEnum.Ready;
                        }
                        catch (TimeoutException)
                        {
                            CommunicationLogController.AddLog(0,
                                string.Format("{0}", ResourceManager.GetString("SendTimeoutError", CultureInfo)), true);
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
                            var passes = 0;
                            var buffer = new byte[MAX_BUFFER_SIZE];

                            // ReadTimeout bounds a single Read call; the pass count below sets the
                            // overall limit.
                            RS485Port.ReadTimeout = BaseController.RecResponseTimeout;

                            // The reply buffer is allocated fresh at ResponseSize for each
                            // receive.
                            Response = new byte[ResponseSize];

                            while (true)
                            {
                                if (RS485Port.BytesToRead > 0)
                                {
                                    receivedChunk = RS485Port.Read(buffer, 0, buffer.Length);
                                    // Each chunk is cut so that the fill never passes Length-1
                                    // bytes, and the rest of that chunk is dropped. With
                                    // ResponseSize 9, chunks of 5 and 6 bytes copy 5 and then 3,
                                    // which reaches 8 and ends the read.
                                    if (receivedChunk > Response.Length - 1 - received) receivedChunk = Response.Length - 1 - received;
                                    Array.Copy(buffer, 0, Response, received, receivedChunk);
                                    received += receivedChunk;
                                    if (received >= (Response.Length - 1))
                                    {
                                        isOk = true;
                                        CommunicationLogController.AddLog(3, Response, true);
                                        break;
                                    }
                                }

                                Thread.Sleep(1);
                                // Every pass counts toward the limit, whether or not data arrived.
                                // With the value 2000, the read gives up after 2000 passes of at
                                // least 1 ms each.
                                passes++;
                                if (passes >= RecResponseTimeout) throw new TimeoutException();
                                // If another thread changes the state during the read, the loop
                                // stops and that state is kept instead of Ready.
                                if (ConnectionStatus != ConnectionStatusEnum.RecResponse)
                                    break;
                            }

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
                        // Reads and discards every byte waiting in the port, then hands Ready back
                        // so SendCommand can go on to the write.
                        try
                        {
                            while (RS485Port.BytesToRead != 0) RS485Port.ReadByte();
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
        /// Sets the progress bar to a maximum of 100, with the command count as its step value.
        /// </summary>
        public override void SetCommandCount(int CommandCount)
        {
            SetProgressbarProperty(100, CommandCount);
        }

        /// <summary>
        /// Uses the 9-byte reply buffer of a plain command. When NewBaudrate is given, no reply is
        /// read: after a successful send it waits one second, switches the port to the new rate and
        /// returns true. Otherwise it receives and parses the reply.
        /// </summary>
        public override bool SendAndReceiveCommand(byte[] Command, int NewBaudrate = -1)
        {
            ResponseSize = 9;

            if (SendCommand(Command) != ConnectionStatusEnum.Ready) return false;

            if (NewBaudrate != -1)
            {
                Thread.Sleep(1000);
                RS485Port.BaudRate = NewBaudrate;
                return true;
            }

            if (ReceiveResponse() != ConnectionStatusEnum.Ready) return false;

            if (ParseResponse() != ParseResponseResultEnum.OK) return false;

            return true;
        }

        /// <summary>
        /// Sizes the reply buffer as twice ReadSize plus 6. For example, ReadSize 4 gives 14 bytes,
        /// so the read completes once 13 bytes have arrived.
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
