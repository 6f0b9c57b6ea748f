using System.Resources;

namespace NeuralChase
{
    /// <summary>
    /// Program settings, filled from the .ini file by IniFile.UpdateAllSettings, and the texts of
    /// the chosen language.
    /// </summary>
    public static class GeneralSettings
    {
        #region Settings
        public static int DesiredFPS;
        public static bool PauseSimulationOnStartup;
        public static int ScreenWidth;
        public static int ScreenHeight;
        public static int SecondsPerGeneration;

        /// <summary>
        /// Name of the configuration the next restart runs with.
        /// </summary>
        public static string IniFileName = "default.ini";
        #endregion

        #region Localisation
        /// <summary>
        /// Texts of the chosen language; English from the start.
        /// </summary>
        public static ResourceManager resxMng = LocalEng.ResourceManager;

        public static void LoadEnglishResource()
        {
            resxMng = LocalEng.ResourceManager;
        }

        public static void LoadSerbianResource()
        {
            resxMng = LocalSer.ResourceManager;
        }
        #endregion
    }
}
