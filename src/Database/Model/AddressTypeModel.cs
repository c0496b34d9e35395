/*
 * Holds one AddressType row: its ID, its display name and its numeric AddressType code.
 */
using System;

namespace IO_RS485.Database.Model
{
    public class AddressTypeModel
    {
        public int ID { get; set; }

        public String AddressTypeName { get; set; }

        public int AddressType { get; set; }
    }
}
