/*
 * Describes one register as the forms use it: its name, the addresses it spans, its value limits
 * and default, the allowed access kinds, its value format, and its read interval and block. The
 * constructor leaves both lists empty, sets the format to NORMAL and the value to 0, so a new
 * register has no addresses until a caller fills AddressList. ToString prints the configuration in
 * one line but leaves out Value, ValueBCD, Format and Type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Timers;

namespace IO_RS485.Forms.Model
{
    public class Register
    {
        #region Enums

        public enum RegisterAccessType
        {
            READ = 1,
            WRITE = 2
        }

        public enum FormatType
        {
            BCD = 0,
            NORMAL = 1

        }

        #endregion Enums


        #region Properties

        public String RegisterName { get; set; }

        public List<RegisterAddress> AddressList { get; set; }

        public int MinValue { get; set; }

        public int MaxValue { get; set; }

        public int DefaultValue { get; set; }

        public List<RegisterAccessType> RegisterAccess { get; set; }

        public FormatType Format { get; set; }

        public Type Type { get; set; }

        public int ReadInterval { get; set; }

        public int BlockNumber { get; set; }

        private Timer ReadTimer { get; set; }

        public int Value { get; set; }

        public StringBuilder ValueBCD { get; set; }

        #endregion Properties


        #region Constructors

        public Register()
        {

            // The timer is created with default settings and is not started here.
            this.ReadTimer = new Timer();

            this.AddressList = new List<RegisterAddress>();

            this.RegisterAccess = new List<RegisterAccessType>();

            // Set explicitly because the enum's default value, 0, is BCD.
            this.Format = FormatType.NORMAL;

            this.Value = 0;

            // Starts as an empty builder, and nothing in this class keeps it in step with Value.
            this.ValueBCD = new StringBuilder();

        }

        #endregion Constructors


        #region Methods

        public override string ToString()
        {
            StringBuilder Temp = new StringBuilder("Register name: " + this.RegisterName + " Register addresses: [ ");
            foreach (RegisterAddress Address in this.AddressList)
            {
                // Each address prints through RegisterAddress.ToString, for example "Address: 5,
                // Address type: LOW".
                Temp.Append(Address + " ");
            }
            Temp.Append("], Minimum value: " + this.MinValue.ToString() + ", Maximum value: " + this.MaxValue.ToString() + ", Default value: " + this.DefaultValue.ToString() + ", Register accesses: [ ");
            foreach (RegisterAccessType Access in this.RegisterAccess)
            {
                Temp.Append(Access.ToString() + " ");
            }
            Temp.Append("], Read interval: " + this.ReadInterval.ToString());
            Temp.Append(", Read block ID: " + this.BlockNumber.ToString());
            return Temp.ToString();
        }

        #endregion Methods

    }
}
