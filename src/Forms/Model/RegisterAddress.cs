/*
 * Pairs a register address number with whether it is the LOW or HIGH part of the register, and
 * prints both as text.
 */
namespace IO_RS485.Forms.Model
{
    public class RegisterAddress
    {
        #region Enums

        public enum AddressTypes
        {
            LOW = 0,
            HIGH = 1
        }

        #endregion Enums

        #region Properties

        public int Address { get; set; }

        public AddressTypes AddressType { get; set; }

        #endregion Properties


        #region Constructors

        public RegisterAddress(int Address, int AddressType)
        {
            this.Address = Address;
            // Only 1 maps to HIGH; every other number, such as 0, 2 or -1, becomes LOW.
            this.AddressType = (AddressType == 1 ? AddressTypes.HIGH : AddressTypes.LOW);
        }

        #endregion Construcors


        #region Methods

        public override string ToString()
        {
            return "Address: " + this.Address.ToString() + ", Address type: " + this.AddressType.ToString();
        }
        #endregion Methods
    }
}
