using System.Linq;

namespace IO_RS485.Utils
{
    /// <summary>
    /// Validate String to Type
    /// </summary>
    public static class ValidatorUtil
    {
        /// <summary>
        /// Validate IPV4
        /// </summary>
        /// <param name="ipString"></param>
        /// <returns></returns>
        public static bool ValidateIPv4(string ipString)
        {
            byte tempForParsing;

            if (string.IsNullOrWhiteSpace(ipString))
            {
                return false;
            }

            string[] splitValues = ipString.Split('.');
            if (splitValues.Length != 4)
            {
                return false;
            }

            // Each of the four parts must parse as 0 to 255. byte.TryParse also accepts
            // surrounding spaces and a leading plus sign.
            return splitValues.All(r => byte.TryParse(r, out tempForParsing));
        }
    }
}
