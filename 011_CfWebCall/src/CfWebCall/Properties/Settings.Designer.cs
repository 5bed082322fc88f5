namespace CfWebCall.Properties
{
    /// <summary>Application settings: the address of the template web service (no service is configured here).</summary>
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [System.Configuration.ApplicationScopedSetting]
        [System.Configuration.SpecialSetting(System.Configuration.SpecialSetting.WebServiceUrl)]
        [System.Configuration.DefaultSettingValue("")]
        public string CfWebCall_WebReference_Index
        {
            get { return (string)this["CfWebCall_WebReference_Index"]; }
        }
    }
}
