/*
 * Shows the about panel and fills its texts from the MainForm resources of the IO_RS485_TERM
 * assembly in the stored culture. The Close button hands control back to the owning form, and
 * ReloadResources reapplies texts for a new culture.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

using IO_RS485.Utils;

namespace IO_RS485.Forms.View
{
    public partial class AboutControl : UserControl
    {
        #region Attributes

        private CultureInfo CultureInfo;
        private IORS485Form IORS485Form;
        private List<Control> AboutControls;
        private Assembly Assembly;
        private ResourceManager ResourceManager;

        #endregion

        public AboutControl(IORS485Form IORS485Form, CultureInfo CultureInfo)
        {
            this.IORS485Form = IORS485Form;
            this.CultureInfo = CultureInfo;
            // InitializeComponent must run first, because GetAllControls collects the controls it
            // creates into AboutControls, which LoadResources then walks.
            InitializeComponent();
            ControlUtil.GetAllControls(ref AboutControls, this);
            LoadResources();
        }

        private void LoadResources()
        {
            Assembly = System.Reflection.Assembly.Load("IO_RS485_TERM");
            ResourceManager = new System.Resources.ResourceManager("IO_RS485.Language.MainForm.MainForm", Assembly);
            ResourceSet rs = ResourceManager.GetResourceSet(CultureInfo, true, true);
            // A resource key equal to a control's Name replaces that control's text. Keys with no
            // matching control are ignored, and controls without a key keep their designer text.
            foreach (System.Collections.DictionaryEntry d in rs)
                foreach (Control c in AboutControls)
                    if (d.Key.ToString() == c.Name)
                        c.Text = (string)d.Value;
        }

        /// <summary>
        /// Stores the culture and loads the texts in it.
        /// </summary>
        public void ReloadResources(CultureInfo CultureInfo)
        {
            this.CultureInfo = CultureInfo;
            LoadResources();
        }

        private void CloseAboutClick(object sender, EventArgs e)
        {
            // The owning form decides how the panel is closed.
            IORS485Form.CloseAboutControl();
        }
    }
}
