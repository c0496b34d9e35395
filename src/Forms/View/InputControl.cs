/*
 * A user control that shows eight digital inputs, each as an LED image with a count label below
 * it. The constructor stores the culture and the interval, builds the controls, collects them into
 * InputControlItems, and then localizes their text. SetInputState and SetInputCount run on the UI
 * thread and find their targets by the numeric string in each control's Tag (1 to 8).
 */
using System.Reflection;
using System.Resources;
using System.Collections;
using System.Windows.Forms;
using System.Globalization;

using IO_RS485.Extends;
using IO_RS485.Utils;

namespace IO_RS485.Forms.View {
    public partial class InputControl : UserControl {
        public InputControl(CultureInfo CultureInfo, int InputInterval)
        {
            this.CultureInfo = CultureInfo;
            this.InputInterval = InputInterval;

            // The controls must exist before they are collected and before resources are matched
            // to their names.
            InitializeComponent();
            ControlUtil.GetAllControls(ref InputControlItems, this);

            LoadResources();
        }

        private void LoadResources()
        {
            Assembly = Assembly.Load("IO_RS485_TERM");

            ResourceManager = new ResourceManager(
                "IO_RS485.Language.MainForm.MainForm",
                Assembly
            );

            ResourceSet ResourceSet = ResourceManager.GetResourceSet(CultureInfo, true, true);

            foreach (DictionaryEntry item in ResourceSet)
            {
                foreach (Control Control in InputControlItems)
                {
                    // A resource entry changes a control's text only when its key equals that
                    // control's Name.
                    if (item.Key.ToString() == Control.Name)
                        Control.Text = (string)item.Value;
                }
            }

            // Appends the input range for this block. For example, InputInterval 2 gives "DI9 -
            // DI16".
            InputIntervalL.Text += "DI" + ((InputInterval - 1) * 8 + 1).ToString() + " - DI" + (InputInterval * 8).ToString();
        }

        public void SetInputState(uint InputState)
        {
            if (InvokeRequired)
            {
                // Invoke blocks the calling thread until the UI thread has applied the state.
                this.Invoke(new SetInputStateDelegate(SetInputState), new object[] { InputState });
                return;
            }

            foreach (Control Control in InputControlItems)
            {
                if (Control.GetType() == typeof(PictureBoxExtend))
                {
                    int Tag = 0;
                    if (int.TryParse((string)Control.Tag, out Tag))
                    {
                        // The control with Tag n reads bit n-1. For example, InputState 5 (binary
                        // 101) lights inputs 1 and 3.
                        if ((InputState & ((uint)1 << (Tag - 1))) > 0)
                            ((PictureBoxExtend)Control).Image = Properties.Resources.led_on;
                        else
                            ((PictureBoxExtend)Control).Image = Properties.Resources.led_off;
                    }
                }
            }
        }

        public void SetInputCount(int InputIdx, int InputCount)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SetInputCountDelegate(SetInputCount), new object[] { InputIdx, InputCount });
                return;
            }

            foreach (Control Control in InputControlItems)
            {
                // The type match is exact, and InputIntervalL has no Tag, so TryParse fails and it
                // is skipped.
                if (Control.GetType() == typeof(Label))
                {
                    int Tag = 0;
                    if (int.TryParse((string)Control.Tag, out Tag))
                    {
                        if (Tag == InputIdx)
                            ((Label)Control).Text = InputCount.ToString();
                    }
                }
            }
        }
        private delegate void SetInputStateDelegate(uint InputState);
        private delegate void SetInputCountDelegate(int InputIdx, int InputCount);
    }
}
