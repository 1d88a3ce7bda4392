using System.Configuration;

namespace PELLANOR
{
    /// <summary>
    /// Application settings of the library; a caller's App.config can set them under
    /// applicationSettings, section PELLANOR.Settings.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Address of the e-mail web service that EmailTracking calls.
        /// </summary>
        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.WebServiceUrl)]
        [DefaultSettingValue("http://localhost:8080/EmailTracking.asmx")]
        public string PELLANOR_no_galderel_webservices_EmailTracking
        {
            get
            {
                return (string)this["PELLANOR_no_galderel_webservices_EmailTracking"];
            }
        }
    }
}
