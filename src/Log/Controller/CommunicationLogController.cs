using System;
using System.Collections.Concurrent;
using IO_RS485.Log.Model;
using IO_RS485.Utils;

namespace IO_RS485.Log.Controller
{
    /// <summary>
    /// Collects communication log entries from any thread. Entries to show are queued and the log
    /// view takes them on the UI thread, so AddLog never waits for that thread: the connect and
    /// write code holds the UI thread while the handler threads log.
    /// </summary>
    public class CommunicationLogController
    {
        #region Members

        public ConcurrentQueue<LogModel> LogQueue { get; private set; }
        private static CommunicationLogController instance;

        #endregion

        #region Init

        public static CommunicationLogController Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new CommunicationLogController();
                }
                return instance;
            }
        }

        private CommunicationLogController()
        {
            LogQueue = new ConcurrentQueue<LogModel>();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Type: 0 error, 1 information, 2 frame sent, 3 frame received. Entries not shown go to
        /// standard output.
        /// </summary>
        public void AddLog(int Type, string Message, bool Show)
        {
            if (Show)
                LogQueue.Enqueue(new LogModel(Type, Message));
            else
                Console.WriteLine("{0} {1}", (LogType.LogTypeEnum)Type, Message);
        }

        /// <summary>
        /// A frame is logged as hex, two digits a byte.
        /// </summary>
        public void AddLog(int Type, byte[] Data, bool Show)
        {
            AddLog(Type, ModifyUtil.ByteArrayToString(Data), Show);
        }

        #endregion
    }
}
