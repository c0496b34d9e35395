namespace IO_RS485.Settings.Model
{
    /// <summary>
    /// Interface for SettingsGeneralController
    /// <LanguageEnum> - Language enum for interface
    /// </summary>
    public interface ISettingsGeneral<LanguageEnum>
    {
        /// <summary>
        /// Main language for UI
        /// </summary>
        LanguageEnum Enum { get; set; }

        /// <summary>
        /// Init LanguageEnum
        /// </summary>
        void SettingsGeneralControllerRefresh();

        /// <summary>
        /// Change language
        /// </summary>
        /// <param name="LanguageEnum"></param>
        void LoadLanguage(LanguageEnum LanguageEnum);
    }
}
