/*
 * Per-device settings record that pairs a device name with its list of measurement descriptors and
 * is marked for XML settings serialization. Both constructors create an empty list, so the list is
 * never null after construction.
 */
using System.Collections.Generic;
using System.Configuration;

namespace TelroTor{
    [SettingsSerializeAs(SettingsSerializeAs.Xml)]
    public class DeviceOptions
    {
        public string DeviceName { get; set; }

        public List<MeasurementDescriptor> MeasurementDescriptors { get; set; }

        public DeviceOptions()
        {
            MeasurementDescriptors = new List<MeasurementDescriptor>();
            DeviceName = "";
        }
        public DeviceOptions(string deviceName)
        {
            MeasurementDescriptors = new List<MeasurementDescriptor>();
            DeviceName = deviceName;
        }
    }
}
