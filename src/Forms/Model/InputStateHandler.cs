/*
 * Tracks two 16-bit input groups as integers and appends an entry to a text log each time either
 * group's value changes: a header line, then one line per input bit that flipped. A single shared
 * instance is reached through Instance. InputStateHandlerInit must run before the first change,
 * because it sets the log path and zeroes both stored states. Each write opens the file in append
 * mode, so one file collects the changes made after an Init call.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

namespace IO_RS485.Forms.Model
{
    public class InputStateHandler
    {
        #region Variables

        /// <summary>
        /// Last logged state of inputs 0-15, one bit per input; at 0, the first nonzero reading is
        /// logged as a change from all zeros.
        /// </summary>
        private int IN015State;

        private int IN1631State;

        private string LogFilePath;

        /// <summary>
        /// Lock object for writing the log file
        /// </summary>
        private static object Locker = new object();

        /// <summary>
        /// Local instance for singleton
        /// </summary>
        private static InputStateHandler instance = null;


        #endregion Variables


        #region Properties

        /// <summary>
        /// Represent the singleton instance
        /// </summary>
        public static InputStateHandler Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new InputStateHandler();
                }
                return InputStateHandler.instance;
            }
        }

        #endregion Properties


        #region Public methods

        public void InputStateHandlerInit()
        {
            this.IN015State = this.IN1631State = 0;
            // The log goes to the process's current directory, which can differ from the program
            // folder used for the database.
            this.LogFilePath = Directory.GetCurrentDirectory();
            // yyyyMMdd_HHmm gives eight date digits and four time digits joined by an underscore,
            // so two Init calls within the same minute share one file.
            this.LogFilePath = this.LogFilePath + "\\IO-RS485_input_log_" + DateTime.Now.ToString("yyyyMMdd_HHmm") + ".LOG";
        }

        public void SetIN015State(int IN015StateTemp)
        {
            // An equal value logs nothing. The old value is logged before it is overwritten,
            // because SaveNewState needs both values to find flipped bits.
            if (IN015StateTemp != this.IN015State)
            {
                this.SaveNewState(0, this.IN015State, IN015StateTemp);
                this.IN015State = IN015StateTemp;
            }
        }

        public void SetIN1631State(int IN1631StateTemp)
        {
            if (IN1631StateTemp != this.IN1631State)
            {
                this.SaveNewState(1, this.IN1631State, IN1631StateTemp);
                this.IN1631State = IN1631StateTemp;
            }
        }

        #endregion Public methods


        #region Private methods

        /// <summary>
        /// Logs the new input state
        /// </summary>
        /// <param name="InputGroup">Input group (0 - 0-15 inputs, 1 - 16-31 inputs)</param>
        /// <param name="OldInputState">Old state of the inputs</param>
        /// <param name="NewInputState">New state of the inputs</param>
        private void SaveNewState(int InputGroup, int OldInputState, int NewInputState)
        {
            // Locker is static, so concurrent calls for either group write whole entries one after
            // another instead of interleaving lines in the shared file.
            lock (InputStateHandler.Locker)
            {
                string TimeFormat = "yyyy.MM.dd. HH:mm:ss";
                // Each state prints in binary padded to 16 digits, most significant bit first, so
                // the highest input of the group is leftmost; for example 5 prints as
                // 0000000000000101.
                string Data = DateTime.Now.ToString(TimeFormat) + "\t" + (InputGroup == 0 ? "input 0-15: " : "input 16-31: ") + "old state:" + Convert.ToString(OldInputState, 2).PadLeft(16, '0') + ", new state:" + Convert.ToString(NewInputState, 2).PadLeft(16, '0');

                using (FileStream stream = new FileStream(LogFilePath, FileMode.Append, FileAccess.Write, FileShare.Read))
                {
                    using (StreamWriter writer = new StreamWriter(stream, Encoding.Unicode))
                    {
                        writer.WriteLine(Data);
                        // Bit n-1 is input n, as on the input LEDs. For example, in group 1 with
                        // bit 3 changed, the line reads "Input 20".
                        for (int Index = 0; Index < 16; Index++)
                        {
                            // XOR leaves 1 exactly where the old and new values differ, and the
                            // AND with 1 << Index tests one of the low 16 bits. For example, old
                            // 0b0101 and new 0b0110 give 0b0011, so inputs 1 and 2 of the group
                            // are reported.
                            if (((OldInputState ^ NewInputState) & (1 << Index)) >= 1)
                            {
                                // The direction comes from the new state's bit: in the example
                                // above, input 1 reads 1-->0 and input 2 reads 0-->1.
                                writer.WriteLine("\t - Input " + (Index + 1 + (16 * InputGroup)) + " state changed: " + ((NewInputState & (1 << Index)) >= 1 ? "0-->1" : "1-->0"));
                            }
                        }
                    }
                }
            }
        }

        #endregion Private methods

    }
}
