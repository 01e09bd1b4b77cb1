using System.Configuration;

namespace TelroTor
{
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed class App : ApplicationSettingsBase
    {
        private static App defaultInstance = (App)SettingsBase.Synchronized(new App());

        public static App Default
        {
            get
            {
                return defaultInstance;
            }
        }
    }
}
