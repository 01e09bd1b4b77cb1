/*
 * A device type built entirely on the shared Device behaviour, with no additions.
 */
using TelroTor.Util;

namespace TelroTor
{
    public class RatioDevice : Device
    {

        public RatioDevice(UsbManager usbManager, DeviceInfo deviceInfo, State state, DeviceOptions deviceOptions)
            : base(usbManager, deviceInfo, state, deviceOptions)
        {
        }
    }
}
