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

        /// <summary>
        /// The FTP folder the firmware update lists and downloads from.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("ftp://203.0.113.10/telrotor/firmware/")]
        public string FirmwareServer
        {
            get
            {
                return (string)this["FirmwareServer"];
            }
            set
            {
                this["FirmwareServer"] = value;
            }
        }

        /// <summary>
        /// The account the firmware update logs in to that server with.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("FTP_USER")]
        public string FirmwareUser
        {
            get
            {
                return (string)this["FirmwareUser"];
            }
            set
            {
                this["FirmwareUser"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("FTP_PASSWORD")]
        public string FirmwarePassword
        {
            get
            {
                return (string)this["FirmwarePassword"];
            }
            set
            {
                this["FirmwarePassword"] = value;
            }
        }
    }
}
