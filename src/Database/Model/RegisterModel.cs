/*
 * Carries one Register row as GetRegisters reads it, keeping address and access IDs as lists
 * because the row stores several of each. A register can be matched against a name through
 * Equals(String), and ToString gives a one-line text form of every field except BlockID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IO_RS485.Database.Model
{
    public class RegisterModel : IEquatable<String>
    {
        #region Properties

        public String Name { get; set; }

        public int IntervalID { get; set; }

        public List<int> AddressIDList { get; set; }

        public List<int> AccessIDList { get; set; }

        public int ReadInterval { get; set; }

        public int BlockID { get; set; }

        #endregion Properties


        #region Constructors

        /// <summary>
        /// Both lists start empty, so the database reader can Add to them at once without null
        /// checks.
        /// </summary>
        public RegisterModel()
        {
            this.AddressIDList = new List<int>();
            this.AccessIDList = new List<int>();
        }

        #endregion Constructors


        #region Methods

        /// <summary>
        /// Compares ordinally and case-sensitively. ParameterName must not be null, since its own
        /// Equals is called, while a null Name just yields false.
        /// </summary>
        public bool Equals(String ParameterName)
        {
            if (ParameterName.Equals(this.Name))
            {
                return true;
            }
            return false;
        }

        public override string ToString()
        {
            StringBuilder Temp = new StringBuilder("Name: " + this.Name + ", IntervalID: " + this.IntervalID.ToString() + ", AddressIDList: [ ");
            foreach (int AddressID in this.AddressIDList)
            {
                Temp.Append(AddressID.ToString() + " ");
            }
            Temp.Append("], AccessIDList: [ ");
            foreach (int AccessID in this.AccessIDList)
            {
                Temp.Append(AccessID.ToString() + " ");
            }
            Temp.Append("], , ReadInterval: " + this.ReadInterval.ToString());
            return Temp.ToString();
        }
        #endregion Methods

    }
}
