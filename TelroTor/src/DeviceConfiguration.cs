/*
 * Holds one device's settings as plain properties that the load methods fill from the device, plus
 * helpers that build an LED value from three flags and compare two configurations. The constructor
 * creates every nested settings object up front so loading can write into them directly.
 */
using TelroTor.Util;

namespace TelroTor
{
    public partial class DeviceConfiguration
    {
        public byte[] BurstString;
        /// <summary>
        /// Output1 and Output2 get indices 0x00 and 0x01, which loadOutput sends as the second byte
        /// of every output request. The nested objects must exist before load runs, since the
        /// loaders use them without null checks. The two field calibrations are separate instances.
        /// </summary>
        public DeviceConfiguration()
        {
            this.Output1 = new Output(0x00);
            this.Output2 = new Output(0x01);
            this.IOPins = new IOPins();
            this.VisualAlarm = new VisualAlarm();
            this.UserFieldCalibration = new FieldCalibration();
            this.DistiFieldCalibration = new FieldCalibration();
        }


        /// <summary>
        /// Current General Settings
        /// </summary>

        public decimal Emissivity { get; set; }

        public decimal Slope { get; set; }

        public decimal Transmission1 { get; set; }

        public decimal Transmission2 { get; set; }

        public AmbientTemperatureSource AmbientTemperatureSource { get; set; }
        public decimal AmbientTemperature { get; set; }

        public decimal AmbientTemperature10V { get; set; }
        public decimal AmbientTemperature0V { get; set; }

        public decimal MaxAttenuation { get; set; }
        public MaxAttenuationMode MaxAttenuationMode { get; set; }

        public decimal MaxAttenuationFixedValue { get; set; }

        public bool CheckSum { get; set; }

        /// <summary>
        /// Current Post-processing Settings
        /// </summary>
        public decimal AveragingTime { get; set; }
        public AverageMode AveragingMode { get; set; }
        public decimal SmartAveragingThreshold { get; set; }


        /// <summary>
        /// A HoldTime of exactly 65 counts as infinite: HoldTimeIsInfinite is true for 65 and false
        /// for 64.9 or 65.1, and no separate flag is stored.
        /// </summary>
        public const decimal INFINITE_HOLD_TIME = 65M;
        public decimal HoldTime { get; set; }
        public bool HoldTimeIsInfinite { get { return HoldTime == INFINITE_HOLD_TIME; } }

        public decimal HoldThreshold { get; set; }

        public decimal HoldHysteresis { get; set; }

        public HoldMode HoldMode { get; set; }

        /// <summary>
        /// Current Output Settings
        /// </summary>
        public Output Output1 { get; set; }
        public Output Output2 { get; set; }


        /// <summary>
        /// Current Ethernet/Communication 
        /// </summary>

        public byte MultiDropAddress { get; set; }

        /// <summary>
        /// Current IO Pin Settings
        /// </summary>

        public IOPins IOPins { get; set; }


        /// <summary>
        /// Current Visual Alarm Settings
        /// </summary>
        public VisualAlarm VisualAlarm { get; set; }

        public Source MainDisplaySource { get; set; }
        public ProcessSource ProcessSource { get; set; }

        /// <summary>
        /// Current Field Calibration
        /// </summary>
        public FieldCalibration UserFieldCalibration { get; set; }

        /// <summary>
        /// Current Field Calibration
        /// </summary>
        public FieldCalibration DistiFieldCalibration { get; set; }

        /// <summary>
        /// Starts from zero and XORs in each requested colour once. For example, GetLED(true,
        /// false, true) returns LED.Red ^ LED.Blue, and all false returns the LED value 0.
        /// </summary>
        public static LED GetLED(bool red, bool green, bool blue)
        {
            LED led = 0;
            if (red)
            {
                led ^= LED.Red;
            }
            if(green)
            {
                led ^= LED.Green;
            }
            if(blue)
            {
                led ^= LED.Blue;
            }
            return led;
        }

        /// <summary>
        /// The as cast yields null both for a null argument and for any other type, and either
        /// gives false; otherwise the typed overload decides.
        /// </summary>
        public override bool Equals(object obj)
        {
            DeviceConfiguration other = obj as DeviceConfiguration;
            if (other == null)
            {
                return false;
            }
            return Equals(other);
        }

        /// <summary>
        /// Each comparison is folded in with &amp;=, so all of them run and the result is true only
        /// if every one holds. Scalar fields compare by value, and the nested objects use their own
        /// type's == operator.
        /// </summary>
        public bool Equals(DeviceConfiguration other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            bool equal = true;
            equal &= AmbientTemperature == other.AmbientTemperature;
            equal &= AmbientTemperature0V == other.AmbientTemperature0V;
            equal &= AmbientTemperature10V == other.AmbientTemperature10V;
            equal &= AmbientTemperatureSource == other.AmbientTemperatureSource;
            equal &= AveragingMode == other.AveragingMode;
            equal &= AveragingTime == other.AveragingTime;
            equal &= CheckSum == other.CheckSum;
            equal &= Emissivity == other.Emissivity;
            equal &= UserFieldCalibration == other.UserFieldCalibration;
            equal &= HoldHysteresis == other.HoldHysteresis;
            equal &= HoldMode == other.HoldMode;
            equal &= HoldThreshold == other.HoldThreshold;
            equal &= HoldTime == other.HoldTime;
            equal &= HoldTimeIsInfinite == other.HoldTimeIsInfinite;
            equal &= IOPins == other.IOPins;
            equal &= MainDisplaySource == other.MainDisplaySource;
            equal &= MaxAttenuationFixedValue == other.MaxAttenuationFixedValue;
            equal &= MaxAttenuationMode == other.MaxAttenuationMode;
            equal &= MultiDropAddress == other.MultiDropAddress;
            equal &= Output1 == other.Output1;
            equal &= Output2 == other.Output2;
            equal &= ProcessSource == other.ProcessSource;
            equal &= Slope == other.Slope;
            equal &= SmartAveragingThreshold == other.SmartAveragingThreshold;
            equal &= Transmission1 == other.Transmission1;
            equal &= Transmission2 == other.Transmission2;
            equal &= VisualAlarm == other.VisualAlarm;
            return equal;
        }

        public override int GetHashCode()
        {
            // From values that Equals compares, so configurations it reports equal hash the same.
            return HashUtil.GetHashCode(Emissivity, Slope, HoldMode, AveragingMode, MainDisplaySource);
        }
    }
}
