/*
 * Shows a question, notice or error page inside the main form, with an icon, sender name,
 * localized message and one or two buttons, and routes the button press back to that form. A
 * form-built instance registers itself as Instance, so other code can call Instance.ShowMessage.
 * ShowMessage stores the Type and Callback that AskCallback reads later, so a press always answers
 * the latest message shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using System.Globalization;

using IO_RS485.Properties;
using IO_RS485.Utils;

namespace IO_RS485.Forms.View
{
    public partial class ErrorControl : UserControl
    {
        #region Attributes

        private IORS485Form IORS485Form;
        private CultureInfo CultureInfo;
        private List<Control> ErrorControls;

        private static ErrorControl instance;
        
        /// <summary>
        /// These hold the latest ShowMessage arguments until Yes or Ok is pressed.
        /// </summary>
        private Action Callback;
        private int Type;
        #endregion

        /// <summary>
        /// The error view of the latest form. Only when no form has made one yet is it created
        /// through the parameterless constructor, which has no IORS485Form or controls.
        /// </summary>
        public static ErrorControl Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ErrorControl();
                }
                return instance;
            }
        }

        private ErrorControl()
        {
        }

        public ErrorControl(IORS485Form IORS485Form, CultureInfo CultureInfo)
        {
            this.IORS485Form = IORS485Form;
            this.CultureInfo = CultureInfo;
            InitializeComponent();
            ControlUtil.GetAllControls(ref ErrorControls, this);
            LoadResources();
            // The view is registered last, so Instance gets this view only after its controls and
            // texts are set.
            instance = this;
        }

        private void LoadResources()
        {
            Assembly Assembly = System.Reflection.Assembly.Load("IO_RS485_TERM");
            ResourceManager ResourceManager = new System.Resources.ResourceManager("IO_RS485.Language.Error.Error", Assembly);
            // The CultureInfo field, as ShowMessage uses for its strings.
            ResourceSet rs = ResourceManager.GetResourceSet(CultureInfo, true, true);
            // Every key is compared with every control name. A matching key replaces that
            // control's text, other keys are ignored, and unmatched controls keep their designer
            // text.
            foreach (System.Collections.DictionaryEntry d in rs)
                foreach (Control c in ErrorControls)
                    if (d.Key.ToString() == c.Name)
                        c.Text = (string)d.Value;
        }

        public void ReloadResources(CultureInfo CultureInfo)
        {
            this.CultureInfo = CultureInfo;
            LoadResources();
        }

        public void ShowMessage(object Sender, Action Callback, string Message, int Type)
        {
            this.Type = Type;
            Assembly Assembly = System.Reflection.Assembly.Load("IO_RS485_TERM");
            ResourceManager ResourceManager = new System.Resources.ResourceManager("IO_RS485.Language.Error.Error", Assembly);
            // Off the UI thread, the call is replayed through Invoke with the same arguments, so
            // every control update below runs on the thread that owns the controls.
            if (InvokeRequired)
                this.Invoke(new ShowMessageDelegate(this.ShowMessage), new object[] { Sender, Callback, Message, Type });
            else
            {
                this.Callback = Callback;
                // No is shown again before the switch, so question types 0 and 2 show both buttons
                // even after an Ok-only message hid it.
                NoB.Visible = true;
                YesB.Text = ResourceManager.GetString(YesB.Name, CultureInfo);

                // Both labels are keyed by the sender's type name. For a sender of type Port and
                // Message "Timeout", the keys are "Port" and "PortTimeout".
                SenderNameL.Text = ResourceManager.GetString(Sender.GetType().Name, CultureInfo);
                MessageTextL.Text = ResourceManager.GetString(Sender.GetType().Name + Message, CultureInfo);

                //Type 0 = Question
                //Type 1 = Information
                //Type 2 = Error with Question
                //Type 3 = Error
                //Type 4 = Connection Warning
                //Type 5 = Succes Send

                switch (Type)
                {
                    case 0:
                        TypePB.Image = Resources.Question_icon;
                        QuestionL.Visible = true;
                        break;
                    case 1:
                        TypePB.Image = Resources.Warning_icon;
                        NoB.Visible = false;
                        YesB.Text = "Ok";
                        QuestionL.Visible = false;
                        break;
                    case 2:
                        TypePB.Image = Resources.Error_icon;
                        QuestionL.Visible = true;
                        break;
                    case 3:
                        TypePB.Image = Resources.Error_icon;
                        NoB.Visible = false;
                        YesB.Text = "Ok";
                        QuestionL.Visible = false;
                        string name = Sender.GetType().Name;
                        SenderNameL.Text = ResourceManager.GetString(name, CultureInfo);
                        MessageTextL.Text = ResourceManager.GetString(name + Message, CultureInfo);
                        break;
                    case 4:
                        TypePB.Image = Resources.Warning_icon;
                        NoB.Visible = false;
                        YesB.Text = "Ok";
                        QuestionL.Visible = false;
                        // Connection warnings look up Message alone, without the sender's type
                        // name in front.
                        MessageTextL.Text = ResourceManager.GetString(Message, CultureInfo);
                        break;
                    case 5:
                        TypePB.Image = Resources.Success_icon;
                        NoB.Visible = false;
                        YesB.Text = "Ok";
                        QuestionL.Visible = false;
                        break;
                    // Any other Type keeps the icon and label visibility left from the previous
                    // message.
                    default:
                        break;
                }
                
            }
        }

        private void CloseError(object sender, EventArgs e)
        {
            // No closes the message without running the callback and also ends the progress bar.
            IORS485Form.SideBarsEnable(true);
            IORS485Form.ReloadPreviousControl();
            this.IORS485Form.ProgressbarFinish();
        }

        private void AskCallback(object sender, EventArgs e)
        {
            IORS485Form.ReloadPreviousControl();
            IORS485Form.SideBarsEnable(true);
            // The callback runs only for question types 0 and 2, or for a Type outside 0 to 5. The
            // Ok-only types just close the message.
            if(Type != 1 && Type != 3  && Type != 4 && Type != 5)
                Callback.Invoke();
        }

        private delegate void ShowMessageDelegate(object Sender, Action Callback, string Message, int Type);
    }
}
