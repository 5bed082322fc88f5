namespace CfWebCall.Properties
{
    /// <summary>Application settings: the address of the template web service (its stand-in on this machine, stubs/CfWebCall).</summary>
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [System.Configuration.ApplicationScopedSetting]
        [System.Configuration.SpecialSetting(System.Configuration.SpecialSetting.WebServiceUrl)]
        [System.Configuration.DefaultSettingValue("http://127.0.0.1:14391/CfWebCall/Index.asmx")]
        public string CfWebCall_WebReference_Index
        {
            get { return (string)this["CfWebCall_WebReference_Index"]; }
        }
    }
}
