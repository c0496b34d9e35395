/*
 * Contract for a log type: it holds an enum value of type T and gives a Color for any T.
 */
using System.Drawing;
using System.Resources;

namespace IO_RS485.Log.Model
{
    public interface ILogType<T>
    {
        T Enum { get; set; }
        Color ColorByEnum(T TypeEnum);
    }
}
