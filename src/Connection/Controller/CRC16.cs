namespace IO_RS485.Connection.Controller
{
    /// <summary>
    /// Modbus RTU CRC-16: start value 0xFFFF, reflected polynomial 0xA001, sent low byte first.
    /// </summary>
    public static class CRC16
    {
        /// <summary>
        /// Puts the CRC of the first Length bytes at Message[Length] (low byte) and
        /// Message[Length + 1] (high byte).
        /// </summary>
        public static void SetCRC16(byte[] Message, int Length)
        {
            int Crc = Calculate(Message, Length);
            Message[Length] = (byte)(Crc & 0xFF);
            Message[Length + 1] = (byte)(Crc >> 8);
        }

        /// <summary>
        /// A frame followed by its own CRC gives 0 over the whole array; trailing zero bytes keep
        /// it 0.
        /// </summary>
        public static bool CheckCRC16(byte[] Message)
        {
            return Calculate(Message, Message.Length) == 0;
        }

        private static int Calculate(byte[] Message, int Length)
        {
            int Crc = 0xFFFF;

            for (int Idx = 0; Idx < Length; Idx++)
            {
                Crc ^= Message[Idx];

                for (int Bit = 0; Bit < 8; Bit++)
                {
                    Crc = (Crc & 1) != 0 ? (Crc >> 1) ^ 0xA001 : Crc >> 1;
                }
            }

            return Crc;
        }
    }
}
