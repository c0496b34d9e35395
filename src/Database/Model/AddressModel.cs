/*
 * Holds one address row: its ID, its numeric address and its resolved type, which may be null.
 */
namespace IO_RS485.Database.Model
{
    public class AddressModel
    {
        public int ID { get; set; }

        public int Address { get; set; }

        public AddressTypeModel AddressType { get; set; }
    }
}
