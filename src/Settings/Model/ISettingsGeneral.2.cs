using System.Resources;

namespace IO_RS485.Settings.Model
{
    /// <summary>
    /// General settings, loaded for a language given by an enum value.
    /// </summary>
    public interface ISettingsGeneral<T> 
    {
        T Enum { get; set; }
        void LoadLanguage(T LanguageEnum);
    }
}
