using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

using IO_RS485.Log.Controller;
using IO_RS485.Log.Model;
using IO_RS485.Utils;

namespace IO_RS485.Log.View
{
    /// <summary>
    /// Shows the communication log, oldest entry first. A timer on the UI thread takes the entries
    /// that CommunicationLogController has queued.
    /// </summary>
    public partial class CommunicationLogControl : UserControl
    {
        #region Attributes

        private CultureInfo CultureInfo;
        private List<Control> LogControls;
        private Assembly Assembly;
        private ResourceManager ResourceManager;
        private CommunicationLogController CommunicationLogController;

        #endregion

        public CommunicationLogControl(IORS485Form IORS485Form, CultureInfo CultureInfo, ContextMenuStrip ClearLogCMS)
        {
            this.CultureInfo = CultureInfo;
            InitializeComponent();
            // The main form's context menu is the list's own, so its Clear item reaches ClearLogs.
            LogLV.ContextMenuStrip = ClearLogCMS;
            CommunicationLogController = CommunicationLogController.Instance;
            ControlUtil.GetAllControls(ref LogControls, this);
            LoadResources();
            LogTimer.Start();
        }

        /// <summary>
        /// Captions are looked up by control and column name in the Log resources.
        /// </summary>
        private void LoadResources()
        {
            Assembly = Assembly.Load("IO_RS485_TERM");
            ResourceManager = new ResourceManager("IO_RS485.Language.Log.Log", Assembly);

            foreach (Control Control in LogControls)
            {
                string Text = ResourceManager.GetString(Control.Name, CultureInfo);
                if (Text != null) Control.Text = Text;
            }

            foreach (ColumnHeader Column in LogLV.Columns)
            {
                Column.Text = ResourceManager.GetString(Column.Name, CultureInfo);
            }
        }

        public void ReloadResources(CultureInfo CultureInfo)
        {
            this.CultureInfo = CultureInfo;
            LoadResources();
        }

        public void ClearLogs()
        {
            LogLV.Items.Clear();
        }

        private void ShowNewLogs(object sender, EventArgs e)
        {
            LogModel Log;

            if (CommunicationLogController.LogQueue.IsEmpty) return;

            LogLV.BeginUpdate();
            while (CommunicationLogController.LogQueue.TryDequeue(out Log))
            {
                ListViewItem Item = new ListViewItem(new string[] {
                    Log.Time.ToString("HH:mm:ss.fff"),
                    ResourceManager.GetString(Log.Type.Enum.ToString(), CultureInfo),
                    Log.Message ?? ""
                });
                Item.ForeColor = Log.Type.ColorByEnum(Log.Type.Enum);
                LogLV.Items.Add(Item);
            }
            LogLV.EndUpdate();
            LogLV.EnsureVisible(LogLV.Items.Count - 1);
        }
    }
}
