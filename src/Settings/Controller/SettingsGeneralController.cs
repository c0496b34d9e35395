/*
 * Holds a single shared SettingsGeneral and derives the UI CultureInfo from its Language index.
 * The lazily created instance loads the stored settings on construction.
 * SettingsGeneralControllerRefresh rebuilds the settings object from storage and recomputes the
 * culture. SaveLanguage persists a new index before refreshing, so the culture follows it. Loading
 * and saving to controls go through the reflection mapping inherited from SettingsController.
 */
using IO_RS485.Settings.Model;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace IO_RS485.Settings.Controller
{
    /// <summary>
    /// General Settings controller Singleton
    /// </summary>
    public class SettingsGeneralController : SettingsController, ISettingsGeneral<SettingsGeneralController.LanguageEnum>
    {

        /// <summary>
        /// The values match the stored Language index: 0 is English and 1 is Czech.
        /// </summary>
        public enum LanguageEnum
        {
            ENGLISH = 0,
            CZECH = 1
        };

        /// <summary>
        /// Replaced by every refresh, so a reference taken earlier from GetSettingsGeneral does not
        /// reflect later loads.
        /// </summary>
        private SettingsGeneral SettingsGeneral;

        //Singleton
        public CultureInfo CultureInfo { get; private set; }
        private static SettingsGeneralController instance;

        public static SettingsGeneralController Instance
        {
            get
            {
                // Created on first access; the private constructor makes this the only way to get
                // an instance.
                if (instance == null)
                {
                    instance = new SettingsGeneralController();
                }

                return instance;
            }
        }
        //Singleton END

        #region Private
        private SettingsGeneralController()
        {
            SettingsGeneralControllerRefresh();
        }
         #endregion

        #region Public
        /// <summary>
        /// Init SettingsGeneralController
        /// </summary>
        public void SettingsGeneralControllerRefresh()
        {
            SettingsGeneral = new SettingsGeneral();

            // Any index other than 0 or 1 falls back to English, for example a stored -2, which
            // SettingsGeneral passes through unchanged.
            switch (SettingsGeneral.Language)
            {
                case 0:
                    LoadLanguage(SettingsGeneralController.LanguageEnum.ENGLISH);
                    break;
                case 1:
                    LoadLanguage(SettingsGeneralController.LanguageEnum.CZECH);
                    break;
                default:
                    LoadLanguage(SettingsGeneralController.LanguageEnum.ENGLISH);
                    break;
            }
        }

        /// <summary>
        /// Language Enum for Interface
        /// </summary>
        public SettingsGeneralController.LanguageEnum Enum { get; set; }

        /// <summary>
        /// Change language to CultureInfo
        /// </summary>
        public void LoadLanguage(SettingsGeneralController.LanguageEnum LanguageEnum)
        {
            // Only CultureInfo changes here; the Enum property and the stored Language stay as
            // they are.
            switch (LanguageEnum)
            {
                case SettingsGeneralController.LanguageEnum.ENGLISH:
                    CultureInfo = new CultureInfo("en-US");
                    break;
                case SettingsGeneralController.LanguageEnum.CZECH:
                    CultureInfo = new CultureInfo("cs-CZ");
                    break;
                default:
                    CultureInfo = new CultureInfo("en-US");
                    break;
            }
        }
       
        /// <summary>
        /// Get object SettingsGeneral
        /// </summary>
        /// <returns>Object SettingsGeneral</returns>
        public SettingsGeneral GetSettingsGeneral()
        {
            return SettingsGeneral;
        }

        /// <summary>
        /// Load SettingsGeneral to Controls
        /// </summary>
        /// <param name="FillRequiredControls"></param>
        public void LoadGeneralSettings(List<Control> FillRequiredControls)
        {
            LoadSettings(FillRequiredControls, SettingsGeneral);
        }

        /// <summary>
        /// Save SettingsGeneral from Controls
        /// </summary>
        /// <param name="FillRequiredControls"></param>
        public void SaveGeneralSettings(List<Control> FillRequiredControls)
        {
            SaveSettings(FillRequiredControls, SettingsGeneral);
        }

        /// <summary>
        /// Save Language to Resource
        /// </summary>
        /// <param name="LanguageIdx"></param>
        public void SaveLanguage(int LanguageIdx)
        {
            // The order matters: the value is persisted before the refresh because the refresh
            // builds a new SettingsGeneral from stored settings. All other in-memory fields are
            // saved too. Example: SaveLanguage(1) stores 1, reloads Language as 1 and sets cs-CZ.
            // SaveLanguage(5) stores 5, which reloads as 0 and gives en-US.
            SettingsGeneral.Language = LanguageIdx;
            SettingsGeneral.SaveSettings();
            SettingsGeneralControllerRefresh();
        }
        #endregion
    }
}
