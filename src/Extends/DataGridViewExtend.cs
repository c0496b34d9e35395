/*
 * A DataGridView with optimized double buffering switched on, which reduces repaint flicker.
 */
using System.Windows.Forms;

namespace IO_RS485.Extends
{
    public class DataGridViewExtend : DataGridView
    {
        public DataGridViewExtend()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
