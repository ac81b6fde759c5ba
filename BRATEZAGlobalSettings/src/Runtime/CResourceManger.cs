using System;
using System.Globalization;
using System.Resources;
using BRATEZA.GlobalSettings;

namespace BRATEZA
{
    /// <summary>
    /// User interface languages, by their Windows language id, as RPS.sys [Installation] LangId
    /// holds them (by name or by number).
    /// </summary>
    public enum Languages
    {
        English = 1033,
        German = 1031,
        Greek = 1032,
        French = 1036,
        Hungarian = 1038,
        Italian = 1040,
        Dutch = 1043,
        Polish = 1045,
        Portuguese = 1046,
        Swedish = 1053,
        Chinese = 2052,
        Spanish = 3082,
    }

    /// <summary>
    /// The translated user interface strings: RPS.resources files (RPS.de-DE.resources, ...) in
    /// the resources folder, in the chosen language, else the installed one.
    /// </summary>
    public class CResourceManger
    {
        private const string RESOURCE_BASE_NAME = "RPS";
        private static CResourceManger m_oInstance;
        private static CultureInfo m_oCulture;
        private readonly ResourceManager m_oResources;

        private CResourceManger()
        {
            m_oResources = ResourceManager.CreateFileBasedResourceManager(RESOURCE_BASE_NAME, CGlobalSettings.GetResourcesFolder(), null);
        }

        public static CResourceManger GetInstance()
        {
            if (m_oInstance == null)
                m_oInstance = new CResourceManger();
            return m_oInstance;
        }

        public static void LanguageSupport(Languages eLanguage)
        {
            m_oCulture = new CultureInfo((int)eLanguage);
        }

        /// <summary>The string for sKey, or sDefault where no resource file holds it.</summary>
        public string GetResourceString(string sKey, string sDefault)
        {
            if (m_oCulture == null)
            {
                Languages eLanguage;
                string sLang = new CIni("RPS.sys").IniReadValue("Installation", "LangId");
                m_oCulture = Enum.TryParse(sLang, out eLanguage) ? new CultureInfo((int)eLanguage) : CultureInfo.CurrentUICulture;
            }
            try
            {
                return m_oResources.GetString(sKey, m_oCulture) ?? sDefault;
            }
            catch (MissingManifestResourceException)
            {
                return sDefault;
            }
        }
    }
}
