/*
 * Holds the identity and limits read from a connected USB device. Load queries the device in a
 * fixed order (firmware revision, model info block, model strings, serial number), each through
 * one write-and-read on UsbManager, and sets IsLoaded only after every step has finished.
 * ModelString, Name, GetFullName and the converted-temperature helpers only read values that Load
 * has stored, so they need a successful Load first.
 */
using System;
using TelroTor.Util;

namespace TelroTor
{
    /**
     * Basic information about the connected device
     **/
    public class DeviceInfo
    {
        private bool isLoaded = false;
        public bool IsLoaded
        {
            get
            {
                return isLoaded;
            }

            set
            {
                isLoaded = value;
            }
        }

        public int FirmwareRevision { get; set; }
        public uint SerialNumber { get; set; }
        public ModelInfo ModelInfo { get; set; }
        public string[] ModelStrings { get; set; }

        public DeviceType DeviceType { get; set; }

        public string ModelString
        {
            get
            {
                // Joins the parts only when exactly three are present, so null or any other count
                // gives an empty string; for example {"A","B","C"} gives "ABC".
                if (ModelStrings != null && ModelStrings.Length == 3)
                {
                    return ModelStrings[0] + ModelStrings[1] + ModelStrings[2];
                }
                return "";
            }
        }

        public double ConvertedMinTemp(bool fahrenheit)
        {
            // Each converter passes the raw ModelInfo limit and the unit flag to
            // ConvertUtil.ConvertTemperature.
            return ConvertUtil.ConvertTemperature(ModelInfo.minTemp, fahrenheit);
        }
        public double ConvertedMaxTemp(bool fahrenheit)
        {
            return ConvertUtil.ConvertTemperature(ModelInfo.maxTemp, fahrenheit);
        }
        public double ConvertedMinHeadTemp(bool fahrenheit)
        {
            return ConvertUtil.ConvertTemperature(ModelInfo.minHeadTemp, fahrenheit);
        }
        public double ConvertedMaxHeadTemp(bool fahrenheit)
        {
            return ConvertUtil.ConvertTemperature(ModelInfo.maxHeadTemp, fahrenheit);
        }

        //Returns true if load succeeded, false otherwise
        public bool Load(UsbManager usbManager)
        {
            // A closed connection returns false before any field is touched, while an unrecognised
            // model throws instead.
            if (usbManager.IsOpen == false)
            {
                return false;
            }

            // Command 0x0F asks for a 2-byte reply, which becomes FirmwareRevision.
            byte[] firmwareBytes = usbManager.WriteAndRead(new byte[] { 0x0F }, 2);
            FirmwareRevision = ByteUtil.BytesToInt(firmwareBytes);

            byte[] modelInfoBytes = usbManager.WriteAndRead(new byte[] { (byte)'E', 0x00 }, 30);
            this.ModelInfo = IOUtil.BytesToModelInfo(modelInfoBytes);
            // Only a Modelword with bit 4096 (0x1000) set is accepted as CTRatio. Any other value
            // throws, so IsLoaded stays false and the model strings and serial are not read, but
            // FirmwareRevision and ModelInfo have already been overwritten.
            if ((this.ModelInfo.Modelword & 4096) > 0)
            {
                this.DeviceType = DeviceType.CTRatio;
            }
            else
            {
                throw new System.IO.IOException("Unknown Device Type");
            }

            byte[] modelStringBytes = usbManager.WriteAndRead(new byte[] { (byte)'E', 0x01 }, 24);
            ModelStrings = IOUtil.BytesToModelStrings(modelStringBytes);

            byte[] serialBytes = usbManager.WriteAndRead(new byte[] { 0x0E }, 4);
            SerialNumber = ByteUtil.BytesToUInt32(serialBytes);

            IsLoaded = true; // If no IOException occurred, everything read as expected and data is valid.

            return true;
        }

        public string Name
        {
            get
            {
                // The serial number as decimal text; for example 12345 gives "12345".
                return "" + SerialNumber;
            }
        }

        internal string GetFullName()
        {
            // Joins the enum name and Name with an underscore; for example CTRatio with serial
            // 12345 gives "CTRatio_12345".
            string fullName = "" + DeviceType;
            fullName = fullName + "_" + Name;
            return fullName;
        }
    }
}
