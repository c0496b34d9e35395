using System.Windows.Forms;

namespace IO_RS485.Extends
{
    /// <summary>
    /// Turns on double buffering to reduce flicker while redrawing.
    /// </summary>
    public class TableLayoutPanelExtend : TableLayoutPanel
    {
        public TableLayoutPanelExtend()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
