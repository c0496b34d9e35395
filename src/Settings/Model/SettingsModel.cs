namespace IO_RS485.Settings.Model
{
    /// <summary>
    /// Model for settings
    /// </summary>
    public abstract class SettingsModel
    {
        /// <summary>
        /// Load settings from Resource
        /// </summary>
        protected abstract void LoadSettings();

        /// <summary>
        /// Save settings to Resource
        /// </summary>
        public abstract void SaveSettings();
        
    }
}
