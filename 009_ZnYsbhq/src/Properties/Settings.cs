/*
 * Declares an application settings class based on ApplicationSettingsBase, with no settings
 * properties and a static field for one default instance.
 */
namespace ZnYsbhq.Properties
{
    #region

    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Runtime.CompilerServices;

    #endregion

    [CompilerGenerated, GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance;

        public Settings()
        {
        }
    }
}
