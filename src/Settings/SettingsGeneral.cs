/*
 * Mirrors the six user-scoped application settings as plain properties of a SettingsModel. The
 * constructor copies the stored values in and normalises the language index. SaveSettings writes
 * every property back and persists the user configuration.
 */
using IO_RS485.Properties;
using IO_RS485.Settings.Model;
using IO_RS485.Utils;
using System.Globalization;

namespace IO_RS485.Settings
{
    /// <summary>
    /// General settings
    /// </summary>
    public class SettingsGeneral : SettingsModel
    {
        public int Language { get; set; }
        public int COMPort { get; set; }
        public int Baudrate { get; set; }
        public string IPAddress { get; set;}
        public string Port { get; set;}
        public uint RS485Address { get; set; }

        public SettingsGeneral()
        {
            LoadSettings();
        }

        /// <summary>
        /// Load setting from Resource
        /// </summary>
        protected override void LoadSettings()
        {
            COMPort = Properties.Settings.Default.COMPort;
            Baudrate = Properties.Settings.Default.Baudrate;
            IPAddress = Properties.Settings.Default.IPAddress;
            Port = Properties.Settings.Default.Port;
            RS485Address = Properties.Settings.Default.RS485Address;

            //Set language form local computer
            if (Properties.Settings.Default.Language == -1) //This is the first start
            {
                // A stored -1 selects the language from the current UI culture: a two-letter code
                // of cs gives 1, while en or anything else gives 0. The detected value stays only
                // in memory until SaveSettings writes it.
                switch (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName)
                {
                    case "en":
                        Language = 0;
                        break;
                    case "cs":
                        Language = 1;
                        break;
                    default:
                        Language = 0;
                        break;
                }
            }
            else
            {
                // Indexes above 1 become 0 (English), while values below -1 pass through, so -2
                // stays -2.
                Language = Properties.Settings.Default.Language > 1 ? 0 : Properties.Settings.Default.Language;
            }

        }

        /// <summary>
        /// Save settings to Resources
        /// </summary>
        public override void SaveSettings()
        {
            Properties.Settings.Default.Language = Language;
            Properties.Settings.Default.COMPort = COMPort;
            Properties.Settings.Default.Baudrate = Baudrate;
            Properties.Settings.Default.IPAddress = IPAddress;
            Properties.Settings.Default.Port = Port;
            Properties.Settings.Default.RS485Address = RS485Address;

            // Save writes the user-scoped values to the user configuration file; without it, the
            // assignments above last only for this process.
            Properties.Settings.Default.Save();
        }
    }
}
