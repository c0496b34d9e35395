/*
 * Starts the WinForms application on an STA thread with visual styles enabled, and runs
 * IORS485Form as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace IO_RS485
{
    static class Program
    {
        /// <summary>
        /// Hlavní vstupní bod aplikace.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new IORS485Form());
        }
    }
}
