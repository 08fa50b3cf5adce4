using Microsoft.Win32;

namespace Program
{
    /// <summary>
    /// Settings kept in the registry under HKLM, read back at start. Mono keeps its registry in
    /// files, so this works there too.
    /// </summary>
    public class Config
    {
        private const string strSettingsKey = @"Software\RaceGuide";
        /// <summary>
        /// LoadResults and SaveResults append the race number to it.
        /// </summary>
        public string strBaseKey = strSettingsKey + @"\Race";
        public string strLanguage;
        public int nUISensitivity;

        public Config()
        {
            RegistryKey key = Registry.LocalMachine.CreateSubKey(strSettingsKey);
            strLanguage = (string)key.GetValue("Language", "en");
            nUISensitivity = (int)key.GetValue("UISensitivity", 15);
        }

        public void SaveLanguage(string code)
        {
            Registry.LocalMachine.CreateSubKey(strSettingsKey).SetValue("Language", code);
        }

        public void SaveUISencitivity(int n)
        {
            Registry.LocalMachine.CreateSubKey(strSettingsKey).SetValue("UISensitivity", n);
        }
    }
}
