using System.CodeDom.Compiler;
using System.Configuration;
using System.Runtime.CompilerServices;

namespace ZnServer.Properties
{
    [GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance;

        public Settings()
        {
        }

        static Settings()
        {
            obvozo.Startup();
            old_acctor_mc();
        }

        static void old_acctor_mc()
        {
            defaultInstance = (Settings)Synchronized(new Settings());
        }
    }
}
