/*
 * A TabControl with optimized double buffering switched on, which reduces repaint flicker.
 */
using System.Windows.Forms;

namespace IO_RS485.Extends
{
    public class TabControlExtend : TabControl
    {
        public TabControlExtend()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
