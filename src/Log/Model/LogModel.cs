using System;

namespace IO_RS485.Log.Model
{
    /// <summary>
    /// One communication log entry.
    /// </summary>
    public class LogModel
    {
        public DateTime Time { get; set; }

        public LogType Type { get; set; }

        public string Message { get; set; }

        public LogModel(int Type, string Message)
        {
            this.Time = DateTime.Now;
            this.Type = new LogType(Type);
            this.Message = Message;
        }
    }
}
