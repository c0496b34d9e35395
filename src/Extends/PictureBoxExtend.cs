using System.Windows.Forms;

namespace IO_RS485.Extends
{
    /// <summary>
    /// Turns on double buffering to reduce flicker while redrawing.
    /// </summary>
    public class PictureBoxExtend : PictureBox
    {
        public PictureBoxExtend()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
