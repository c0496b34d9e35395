using System.Drawing;

namespace IO_RS485.Log.Model
{
    /// <summary>
    /// The type of a communication log entry, as the callers of AddLog number it, and its color.
    /// </summary>
    public class LogType : ILogType<LogType.LogTypeEnum>
    {
        public enum LogTypeEnum
        {
            ERROR = 0,
            INFORMATION = 1,
            SENT = 2,
            RECEIVED = 3
        }

        public LogTypeEnum Enum { get; set; }

        public LogType(int Type)
        {
            Enum = (LogTypeEnum)Type;
        }

        public Color ColorByEnum(LogTypeEnum TypeEnum)
        {
            switch (TypeEnum)
            {
                case LogTypeEnum.ERROR:
                    return Color.Red;
                case LogTypeEnum.SENT:
                    return Color.Blue;
                case LogTypeEnum.RECEIVED:
                    return Color.Green;
                default:
                    return Color.Black;
            }
        }
    }
}
