/*
 * Holds the settings kept between runs: the selected device, the device list, the preferences and
 * the main window geometry. Every field starts as an empty string, an empty list or a new object,
 * so a fresh instance is usable before anything has been saved.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Xml.Serialization;

namespace TelroTor {
    /// <summary>
    /// Application settings store this class as XML, through its public read-write properties.
    /// </summary>
    [SettingsSerializeAs(SettingsSerializeAs.Xml)]
    public class SavedOptions {
        private String selectedDevice = "";
        public String SelectedDevice {
            get {
                return selectedDevice;
            }
            set {
                selectedDevice = value;
            }
        }

        List<String> devices = new List<String>();
        public List<String> Devices {
            get {
                return devices;
            }

            set {
                devices = value;
            }
        }

        Preferences preferences = new Preferences();
        public Preferences Preferences {
            get {
                return preferences;
            }

            set {
                preferences = value;
            }
        }

        WindowInfo mainWindowInfo = new WindowInfo();
        public WindowInfo MainWindowInfo {
            get {
                return mainWindowInfo;
            }

            set {
                mainWindowInfo = value;
            }
        }
    }
}
