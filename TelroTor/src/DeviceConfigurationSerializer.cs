/*
 * Writes a device configuration as flat key=value text lines under bracketed section headers, and
 * reads such text back into an existing DeviceConfiguration. Saving walks the configuration part
 * by part: general settings, two outputs, three IO pins, the visual alarm and two field
 * calibrations. Each helper writes its lines with its own key prefix. Loading reads line by line,
 * splits each line on '=', and hands the pair to the try* parsers in turn; each parser assigns
 * only the fields whose key it recognizes. Both directions switch the calling thread's culture to
 * German while they run and then restore the previous one, so numbers and dates use the same
 * separators on both sides. Enums are stored as integers and booleans as 1 or 0, so key spellings
 * and enum numbering must stay in step on both sides for a file to round-trip.
 */
using System;
using NLog;
using System.IO;
using System.Globalization;
using TelroTor.Util;
using System.Threading;

namespace TelroTor {
    /// <summary>
    /// Holds no state apart from the shared logger. The save side writes straight to the given
    /// writer, while the load side turns parse exceptions into a false return value.
    /// </summary>
    public class DeviceConfigurationSerializer {
        /// <summary>
        /// Receives every exception caught by the try* parsers just before they return false, so
        /// after a failed load the cause is found only in the log.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Writes a whole file: a [File] section with the revision and a timestamp, then a [Config]
        /// section whose lines come from the Save* helpers in a fixed order. The reader matches by
        /// key, not by position, so the order can change, but each key's exact spelling cannot. The
        /// writer is neither flushed nor closed here; that is left to the caller.
        /// </summary>
        public static void SaveDeviceConfigurationToFile(StreamWriter writer, DeviceConfiguration deviceConfiguration, DeviceInfo deviceInfo) {
            // Ocasionally our saving locale and this locale mismatch and is problematic downstream
            CultureInfo oldInfo = Thread.CurrentThread.CurrentCulture;

            // Under the German culture every decimal is written with a comma, so an emissivity of
            // 0.95 becomes "Eps=0,95". load switches to the same culture, so decimal.Parse reads
            // it back as 0.95. Under en-US the comma would be taken as a group separator, and
            // "0,95" would parse as 95.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("DE-de");

            writer.WriteLine("[File]");
            // tryFile rejects any file whose FileRev is below 4.0, so the revision written here
            // must not drop below that or the saved file will not load again.
            writer.WriteLine("FileRev=4.0");
            // Formatted with the German culture's default date and time pattern, which contains no
            // '=', so the line still splits into exactly two parts. tryFile parses it back under
            // the same culture and fails the whole load if it cannot.
            writer.WriteLine("Date=" + DateTime.Now.ToString());
            // ReadAndParse skips every line containing '[', so section headers carry no data and
            // never reach the parsers.
            writer.WriteLine("[Config]");
            SaveGeneral(writer, deviceConfiguration, deviceInfo);
            // Each Output puts its own index into its keys. tryOutput knows only the prefixes
            // Output0_ and Output1_, which fill Output1 and Output2 respectively, so these two
            // objects must carry indexes 0 and 1 for their values to load back into the same
            // place.
            SaveOutput(writer, deviceConfiguration.Output1);
            SaveOutput(writer, deviceConfiguration.Output2);
            // As with outputs, tryIOPins maps the prefixes IOPin0_, IOPin1_ and IOPin2_ to IOPin1,
            // IOPin2 and IOPin3, so these pins must carry indexes 0, 1 and 2 to round-trip.
            SaveIOPin(writer, deviceConfiguration.IOPins.IOPin1);
            SaveIOPin(writer, deviceConfiguration.IOPins.IOPin2);
            SaveIOPin(writer, deviceConfiguration.IOPins.IOPin3);
            SaveVisualAlarm(writer, deviceConfiguration.VisualAlarm);
            SaveFieldCalibration(writer, deviceConfiguration.UserFieldCalibration);
            SaveDistiFieldCalibration(writer, deviceConfiguration.DistiFieldCalibration);

            // Puts the caller's culture back so the German setting does not carry over into later
            // formatting on this thread.
            Thread.CurrentThread.CurrentCulture = oldInfo;
        }

        /// <summary>
        /// Uses the same six keys as SaveFieldCalibration, but with the DistiFieldCalibration_
        /// prefix. The Top values go under WB keys and the Bottom values under NB keys, and
        /// tryFieldCalibrationDisti maps them back the same way.
        /// </summary>
        private static void SaveDistiFieldCalibration(StreamWriter writer, FieldCalibration fieldCalibration) {
            String header = "DistiFieldCalibration_";
            writer.WriteLine(header + "RatioOffset=" + fieldCalibration.RatioOffset);
            writer.WriteLine(header + "RatioGain=" + fieldCalibration.RatioGain);
            writer.WriteLine(header + "WBOffset=" + fieldCalibration.TopOffset);
            writer.WriteLine(header + "WBGain=" + fieldCalibration.TopGain);
            writer.WriteLine(header + "NBOffset=" + fieldCalibration.BottomOffset);
            writer.WriteLine(header + "NBGain=" + fieldCalibration.BottomGain);
        }

        /// <summary>
        /// Writes the user calibration under the FieldCalibration_ prefix. tryFieldCalibration
        /// compares whole keys, so the longer DistiFieldCalibration_ keys never match there, even
        /// though they end with the same text.
        /// </summary>
        private static void SaveFieldCalibration(StreamWriter writer, FieldCalibration fieldCalibration) {
            String header = "FieldCalibration_";
            writer.WriteLine(header + "RatioOffset=" + fieldCalibration.RatioOffset);
            writer.WriteLine(header + "RatioGain=" + fieldCalibration.RatioGain);
            writer.WriteLine(header + "WBOffset=" + fieldCalibration.TopOffset);
            writer.WriteLine(header + "WBGain=" + fieldCalibration.TopGain);
            writer.WriteLine(header + "NBOffset=" + fieldCalibration.BottomOffset);
            writer.WriteLine(header + "NBGain=" + fieldCalibration.BottomGain);
        }

        /// <summary>
        /// Writes the top-level settings with no prefix; tryGeneral matches each of these keys
        /// exactly.
        /// </summary>
        public static void SaveGeneral(StreamWriter writer, DeviceConfiguration deviceConfiguration, DeviceInfo deviceInfo) {
            writer.WriteLine("Eps=" + deviceConfiguration.Emissivity);
            writer.WriteLine("Slope=" + deviceConfiguration.Slope);
            writer.WriteLine("Trans1=" + deviceConfiguration.Transmission1);
            writer.WriteLine("Trans2=" + deviceConfiguration.Transmission2);
            // Enum values are written as their integer value, so renumbering
            // AmbientTemperatureSource, or any other enum written this way, changes what existing
            // files mean when they are loaded.
            writer.WriteLine("AmbTempSrc=" + (int)deviceConfiguration.AmbientTemperatureSource);
            writer.WriteLine("AmbTempValue=" + deviceConfiguration.AmbientTemperature);
            writer.WriteLine("AmbTempValue0V=" + deviceConfiguration.AmbientTemperature0V);
            writer.WriteLine("AmbTempValue10V=" + deviceConfiguration.AmbientTemperature10V);
            writer.WriteLine("MaxAtn=" + deviceConfiguration.MaxAttenuation);
            // The byte array is turned into text by ByteUtil.BytesToHexString and read back by
            // ByteUtil.StringToHex in tryGeneral, so the two helpers must agree on the text form.
            // If the text contained '=' or '[', the loader would skip the line.
            writer.WriteLine("BurstString=" + ByteUtil.BytesToHexString(deviceConfiguration.BurstString));
            writer.WriteLine("AvgTime=" + deviceConfiguration.AveragingTime);
            writer.WriteLine("AvgMode=" + (int)deviceConfiguration.AveragingMode);
            writer.WriteLine("SmartThreshold=" + deviceConfiguration.SmartAveragingThreshold);
            writer.WriteLine("HoldMode=" + (int)deviceConfiguration.HoldMode);
            writer.WriteLine("HoldTime=" + deviceConfiguration.HoldTime);
            writer.WriteLine("HoldThreshold=" + deviceConfiguration.HoldThreshold);
            writer.WriteLine("HoldHysteresis=" + deviceConfiguration.HoldHysteresis);
            writer.WriteLine("RS485addr=" + deviceConfiguration.MultiDropAddress);
            // Booleans are stored as 1 or 0. The reader treats any integer above zero as true, so
            // a hand-edited 2 also loads as true, and 0 or a negative value loads as false.
            writer.WriteLine("Checksum=" + (deviceConfiguration.CheckSum ? 1 : 0));
            writer.WriteLine("ProcessSource=" + (int)deviceConfiguration.ProcessSource);
            writer.WriteLine("MainDisplaySource=" + (int)deviceConfiguration.MainDisplaySource);
        }

        /// <summary>
        /// After the scalar alarm fields, writes three lines per entry, keyed by the source's text
        /// and the entry's Index. tryVisualAlarm looks entries up by list position and only for
        /// positions 0 to 7. An entry therefore reloads into its own slot only when its Index
        /// equals its position in the list and is below 8.
        /// </summary>
        public static void SaveVisualAlarm(StreamWriter writer, VisualAlarm visualAlarm) {
            writer.WriteLine("VisualAlarm_Source=" + (int)visualAlarm.Source);
            writer.WriteLine("VisualAlarm_Mode=" + (int)visualAlarm.Mode);
            writer.WriteLine("VisualAlarm_Low=" + visualAlarm.Low);
            writer.WriteLine("VisualAlarm_High=" + visualAlarm.High);
            writer.WriteLine("VisualAlarm_LowOpenClose=" + (int)visualAlarm.LowAlarmIsNormally);
            writer.WriteLine("VisualAlarm_HighOpenClose=" + (int)visualAlarm.HighAlarmIsNormally);
            writer.WriteLine("VisualAlarm_Hysteresis=" + visualAlarm.Hysteresis);

            // Entries is walked as key/value pairs: the key's text goes into the line's key and
            // the value is that source's list of entries. The reader rebuilds these keys from the
            // member names of the Source enum, so source.Key.ToString() must produce one of those
            // names; a line whose name matches none of them is ignored on load.
            foreach (var source in visualAlarm.Entries) {
                foreach (VisualAlarmEntry entry in source.Value) {
                    // For the entry with Index 2, the prefix is "VisualAlarm_", then the source's
                    // text, then "_Entry2_"; the LED, MinRange and MaxRange keys are appended to
                    // it.
                    String header = "VisualAlarm_" + source.Key.ToString() + "_Entry" + entry.Index + "_";
                    // The LED is written as its integer value. The reader casts the integer
                    // straight back to LED, so any number loads, even one that matches no declared
                    // member.
                    writer.WriteLine(header + "LED=" + (int)entry.LED);
                    writer.WriteLine(header + "MinRange=" + entry.MinRange);
                    writer.WriteLine(header + "MaxRange=" + entry.MaxRange);
                }
            }
        }

        /// <summary>
        /// Writes one IO pin: first its function, then its alarm block under the Alarm_ sub-prefix,
        /// then its threshold, hysteresis and analog scaling values. Every key starts with IOPin
        /// followed by the pin's Index.
        /// </summary>
        public static void SaveIOPin(StreamWriter writer, IOPin pin) {
            // With Index 0 the keys read IOPin0_Function, IOPin0_Alarm_Source and so on, and
            // tryIOPins stores them into IOPins.IOPin1.
            String header = "IOPin" + pin.Index + "_";
            writer.WriteLine(header + "Function=" + ((int)pin.Function));

            String headerAlarm = header + "Alarm_";
            writer.WriteLine(headerAlarm + "Source=" + (int)pin.Alarm.Source);
            writer.WriteLine(headerAlarm + "Threshold=" + pin.Alarm.Threshold);
            writer.WriteLine(headerAlarm + "Hysteresis=" + pin.Alarm.Hysteresis);
            writer.WriteLine(headerAlarm + "OpenClose=" + (int)pin.Alarm.Normally);
            writer.WriteLine(headerAlarm + "DifferenceMode=" + (int)pin.Alarm.DifferenceMode);

            writer.WriteLine(header + "ValidLowThreshold=" + pin.ValidLowThreshold);
            writer.WriteLine(header + "ValidLowHysteresis=" + pin.ValidLowHysteresis);
            writer.WriteLine(header + "ValidHighThreshold=" + pin.ValidHighThreshold);
            writer.WriteLine(header + "ValidHighHysteresis=" + pin.ValidHighHysteresis);
            writer.WriteLine(header + "HoldLoHiThreshold=" + pin.HoldLoHiThreshold);
            writer.WriteLine(header + "HoldLoHiHysteresis=" + pin.HoldLoHiHysteresis);
            writer.WriteLine(header + "HoldHiLoThreshold=" + pin.HoldHiLoThreshold);
            writer.WriteLine(header + "HoldHiLoHysteresis=" + pin.HoldHiLoHysteresis);
            writer.WriteLine(header + "HoldResetLowThreshold=" + pin.HoldResetLowThreshold);
            writer.WriteLine(header + "HoldResetLowHysteresis=" + pin.HoldResetLowHysteresis);
            writer.WriteLine(header + "HoldResetHighThreshold=" + pin.HoldResetHighThreshold);
            writer.WriteLine(header + "HoldResetHighHysteresis=" + pin.HoldResetHighHysteresis);
            writer.WriteLine(header + "AnalogSlopeLow=" + pin.AnalogSlopeLow);
            writer.WriteLine(header + "AnalogSlopeHigh=" + pin.AnalogSlopeHigh);
            writer.WriteLine(header + "AnalogSlopemVLow=" + pin.AnalogSlopemVLow);
            writer.WriteLine(header + "AnalogSlopemVHigh=" + pin.AnalogSlopemVHigh);
            writer.WriteLine(header + "AnalogEmissivity1Low=" + pin.AnalogEmissivity1Low);
            writer.WriteLine(header + "AnalogEmissivity1High=" + pin.AnalogEmissivity1High);
            writer.WriteLine(header + "AnalogEmissivity1mVLow=" + pin.AnalogEmissivity1mVLow);
            writer.WriteLine(header + "AnalogEmissivity1mVHigh=" + pin.AnalogEmissivity1mVHigh);
        }

        /// <summary>
        /// Writes one output: its mode, its analog settings under the Analog_ sub-prefix and its
        /// alarm settings under the Alarm_ sub-prefix, all behind Output plus the output's index.
        /// </summary>
        public static void SaveOutput(StreamWriter writer, Output output) {
            String header = "Output" + output.index + "_";
            writer.WriteLine(header + "Mode=" + ((int)output.Mode));

            String headerAnalog = header + "Analog_";
            writer.WriteLine(headerAnalog + "Source=" + (int)output.Analog.Source);
            // ValueMin, ValueMax, Tmin and Tmax are cast to int before writing, which drops any
            // fractional part: a ValueMin of 12.7 is saved as 12 and loads back as 12. The
            // fail-safe values below are written as decimals and keep their fractions.
            writer.WriteLine(headerAnalog + "ValueMin=" + ((int)output.Analog.ValueMin));
            writer.WriteLine(headerAnalog + "ValueMax=" + ((int)output.Analog.ValueMax));
            writer.WriteLine(headerAnalog + "Tmin=" + ((int)output.Analog.Tmin));
            writer.WriteLine(headerAnalog + "Tmax=" + ((int)output.Analog.Tmax));
            writer.WriteLine(headerAnalog + "FailSafeMinValue=" + output.Analog.FailSafeMinValue);
            writer.WriteLine(headerAnalog + "FailSafeMaxValue=" + output.Analog.FailSafeMaxValue);
            writer.WriteLine(headerAnalog + "FailSafeMinRange=" + output.Analog.FailSafeMinRange);
            writer.WriteLine(headerAnalog + "FailSafeMaxRange=" + output.Analog.FailSafeMaxRange);
            writer.WriteLine(headerAnalog + "FailSafeMinActive=" + (output.Analog.FailSafeMinActive ? 1 : 0));
            writer.WriteLine(headerAnalog + "FailSafeMaxActive=" + (output.Analog.FailSafeMaxActive ? 1 : 0));

            String headerAlarm = header + "Alarm_";
            writer.WriteLine(headerAlarm + "Source=" + (int)output.Alarm.Source);
            // The key is spelled "Theshold" both here and in tryOutput, and the two must stay
            // identical. The IO pin alarm uses "Threshold" on both of its sides instead.
            writer.WriteLine(headerAlarm + "Theshold=" + output.Alarm.Threshold);
            writer.WriteLine(headerAlarm + "Hysteresis=" + output.Alarm.Hysteresis);
            writer.WriteLine(headerAlarm + "OffValue=" + output.Alarm.OffValue);
            writer.WriteLine(headerAlarm + "OnValue=" + output.Alarm.OnValue);
            writer.WriteLine(headerAlarm + "OpenClose=" + (int)output.Alarm.Normally);
            writer.WriteLine(headerAlarm + "DifferenceMode=" + (int)output.Alarm.DifferenceMode);
        }


        /// <summary>
        /// Loads text written by SaveDeviceConfigurationToFile into an existing configuration. It
        /// returns false once a recognized value fails to parse or the file revision is too old.
        /// Fields with no line in the file keep their current values, and values assigned before a
        /// failing line stay assigned.
        /// </summary>
        public static bool load(StreamReader reader, DeviceConfiguration deviceConfiguration) {
            CultureInfo oldInfo = Thread.CurrentThread.CurrentCulture;

            // Uses the same culture as saving, so comma decimals and the saved date pattern parse
            // back exactly as they were written.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("DE-de");
            var ret = ReadAndParse(reader, deviceConfiguration);
            // Restores the caller's culture before returning, so the caller's own number and date
            // formatting is unaffected after the load.
            Thread.CurrentThread.CurrentCulture = oldInfo;
            return ret;
        }

        /// <summary>
        /// Passes each key=value line to all seven parsers in a fixed order. A parser assigns only
        /// on an exact match with one of its own keys and returns true for any other line, so
        /// unknown keys simply pass through.
        /// </summary>
        static bool ReadAndParse(StreamReader reader, DeviceConfiguration deviceConfiguration) {
            // The first line is read and thrown away before the loop, so it is never parsed; in
            // files written by this class it holds "[File]". On an empty stream this returns null
            // and the loop condition sees null as well, so the result is true and nothing changes.
            string line = reader.ReadLine();
            while ((line = reader.ReadLine()) != null) {

                // Any line containing '[' is skipped. This drops the section headers, but it also
                // drops a data line whose value happens to contain that character.
                if (!line.Contains("[")) {
                    // Splitting on every '=' means a value containing '=' gives three or more
                    // parts, and the length check below ignores the line. An empty line gives one
                    // part and is ignored too.
                    String[] split = line.Split('=');

                    if (split.Length == 2) {
                        // The first parser that returns false ends the load with false. The rest
                        // of the file is not read, and values already assigned from earlier lines
                        // remain in deviceConfiguration.
                        if (!tryFile(split, deviceConfiguration)) { return false; }
                        if (!tryGeneral(split, deviceConfiguration)) { return false; }
                        if (!tryOutput(split, deviceConfiguration)) { return false; }
                        if (!tryIOPins(split, deviceConfiguration)) { return false; }
                        if (!tryVisualAlarm(split, deviceConfiguration)) { return false; }
                        if (!tryFieldCalibration(split, deviceConfiguration)) { return false; }
                        if (!tryFieldCalibrationDisti(split, deviceConfiguration)) { return false; }
                    }
                }
            }
            // Reached at the end of the stream. Unknown keys and malformed lines never produce
            // false; only recognized keys with unparsable values, or an old revision, do.
            return true;
        }

        /// <summary>
        /// Each comparison is an exact, case-sensitive match on the whole key, so "ratiooffset" or
        /// a key with a trailing space before '=' is silently ignored. Leading or trailing spaces
        /// in the value are still accepted by decimal.Parse.
        /// </summary>
        private static bool tryFieldCalibrationDisti(string[] split, DeviceConfiguration deviceConfiguration) {
            string header = "DistiFieldCalibration_";
            try {
                // decimal.Parse uses the culture set by load, so "1,5" reads as 1.5. A value such
                // as "abc" throws, and the catch below turns that into a false result.
                if (split[0] == header + "RatioOffset") { deviceConfiguration.DistiFieldCalibration.RatioOffset = decimal.Parse(split[1]); }
                if (split[0] == header + "RatioGain") { deviceConfiguration.DistiFieldCalibration.RatioGain = decimal.Parse(split[1]); }
                if (split[0] == header + "WBOffset") { deviceConfiguration.DistiFieldCalibration.TopOffset = decimal.Parse(split[1]); }
                if (split[0] == header + "WBGain") { deviceConfiguration.DistiFieldCalibration.TopGain = decimal.Parse(split[1]); }
                if (split[0] == header + "NBOffset") { deviceConfiguration.DistiFieldCalibration.BottomOffset = decimal.Parse(split[1]); }
                if (split[0] == header + "NBGain") { deviceConfiguration.DistiFieldCalibration.BottomGain = decimal.Parse(split[1]); }
            }
            catch (Exception e) {
                logger.Error(e);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Handles the user calibration the same way the Disti parser handles its own keys. Since
        /// whole strings are compared, only keys that begin with exactly FieldCalibration_ match
        /// here.
        /// </summary>
        private static bool tryFieldCalibration(string[] split, DeviceConfiguration deviceConfiguration) {
            string header = "FieldCalibration_";
            try {
                if (split[0] == header + "RatioOffset") { deviceConfiguration.UserFieldCalibration.RatioOffset = decimal.Parse(split[1]); }
                if (split[0] == header + "RatioGain") { deviceConfiguration.UserFieldCalibration.RatioGain = decimal.Parse(split[1]); }
                if (split[0] == header + "WBOffset") { deviceConfiguration.UserFieldCalibration.TopOffset = decimal.Parse(split[1]); }
                if (split[0] == header + "WBGain") { deviceConfiguration.UserFieldCalibration.TopGain = decimal.Parse(split[1]); }
                if (split[0] == header + "NBOffset") { deviceConfiguration.UserFieldCalibration.BottomOffset = decimal.Parse(split[1]); }
                if (split[0] == header + "NBGain") { deviceConfiguration.UserFieldCalibration.BottomGain = decimal.Parse(split[1]); }
            }
            catch (Exception e) {
                logger.Error(e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks the two header values written in the [File] section and assigns nothing to the
        /// configuration.
        /// </summary>
        private static bool  tryFile(string[] split, DeviceConfiguration deviceConfiguration) {
            try {
                // If the file has no FileRev line, no revision check takes place at all and
                // loading continues.
                if (split[0] == "FileRev") {
                    Version foundVersion = Version.Parse(split[1]);
                    // Versions are compared component by component: "3.9" is below 4.0 and rejects
                    // the file, while "4.0" and "4.0.1" pass. A value that is not a version string
                    // throws, and the catch fails the load.
                    if (foundVersion < new Version(4, 0)) { return false; }
                }
                // The Date value only has to parse as a date under the German culture; a value
                // that does not makes the whole load fail.
                if (split[0] == "Date") {
                    DateTime date = DateTime.Parse(split[1]);
                }
            }
            catch (Exception e) {
                logger.Error(e);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Handles the unprefixed top-level keys written by SaveGeneral; their values go straight
        /// onto deviceConfiguration.
        /// </summary>
        private static bool tryGeneral(string[] split, DeviceConfiguration deviceConfiguration) {
            try {
                if (split[0] == "Eps") { deviceConfiguration.Emissivity = decimal.Parse(split[1]); }
                if (split[0] == "Slope") { deviceConfiguration.Slope = decimal.Parse(split[1]); }
                if (split[0] == "Trans1") { deviceConfiguration.Transmission1 = decimal.Parse(split[1]); }
                if (split[0] == "Trans2") { deviceConfiguration.Transmission2 = decimal.Parse(split[1]); }
                // Enums are read back from their integer value through EnumUtil.Get, so the
                // integer the save side wrote must still stand for the same member.
                if (split[0] == "AmbTempSrc") { deviceConfiguration.AmbientTemperatureSource = EnumUtil.Get<AmbientTemperatureSource>(int.Parse(split[1])); }
                if (split[0] == "AmbTempValue") { deviceConfiguration.AmbientTemperature = decimal.Parse(split[1]); }
                if (split[0] == "AmbTempValue0V") { deviceConfiguration.AmbientTemperature0V = decimal.Parse(split[1]); }
                if (split[0] == "AmbTempValue10V") { deviceConfiguration.AmbientTemperature10V = decimal.Parse(split[1]); }
                if (split[0] == "MaxAtn") { deviceConfiguration.MaxAttenuation = decimal.Parse(split[1]); }
                // Turns the text written by ByteUtil.BytesToHexString back into bytes, so the pair
                // of helpers decides which BurstString texts load.
                if (split[0] == "BurstString") { deviceConfiguration.BurstString = ByteUtil.StringToHex(split[1]); }
                if (split[0] == "AvgTime") { deviceConfiguration.AveragingTime = decimal.Parse(split[1]); }
                if (split[0] == "AvgMode") { deviceConfiguration.AveragingMode = EnumUtil.Get<AverageMode>(int.Parse(split[1])); }
                if (split[0] == "SmartThreshold") { deviceConfiguration.SmartAveragingThreshold = decimal.Parse(split[1]); }
                if (split[0] == "HoldMode") { deviceConfiguration.HoldMode = EnumUtil.Get<HoldMode>(int.Parse(split[1])); }
                if (split[0] == "HoldTime") { deviceConfiguration.HoldTime = decimal.Parse(split[1]); }
                if (split[0] == "HoldThreshold") { deviceConfiguration.HoldThreshold = decimal.Parse(split[1]); }
                if (split[0] == "HoldHysteresis") { deviceConfiguration.HoldHysteresis = decimal.Parse(split[1]); }
                // The integer is narrowed to a byte with a plain cast. Under C#'s default
                // unchecked arithmetic, 300 becomes 44 and -1 becomes 255, and no error is
                // reported.
                if (split[0] == "RS485addr") { deviceConfiguration.MultiDropAddress = (byte)int.Parse(split[1]); }
                // Any value above zero reads as true, which matches the 1 or 0 written by
                // SaveGeneral.
                if (split[0] == "Checksum") { deviceConfiguration.CheckSum = int.Parse(split[1]) > 0; }
                if (split[0] == "ProcessSource") { deviceConfiguration.ProcessSource = EnumUtil.Get<ProcessSource>(int.Parse(split[1])); }
                if (split[0] == "MainDisplaySource") { deviceConfiguration.MainDisplaySource = EnumUtil.Get<Source>(int.Parse(split[1])); }
            }
            catch (Exception e) {
                logger.Error(e);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Keys with prefix Output0_ fill deviceConfiguration.Output1 and keys with Output1_ fill
        /// Output2, so the number in the file is one lower than the number in the property name.
        /// </summary>
        private static bool tryOutput(string[] split, DeviceConfiguration deviceConfiguration) {
            try {
                if (split[0] == "Output0_Mode") { deviceConfiguration.Output1.Mode = EnumUtil.Get<OutputMode>(int.Parse(split[1])); }
                if (split[0] == "Output0_Analog_Source") { deviceConfiguration.Output1.Analog.Source = EnumUtil.Get<Source>(int.Parse(split[1])); }
                // These are parsed as decimals even though the saver writes them as whole numbers,
                // so a hand-edited "12,5" still loads as 12.5.
                if (split[0] == "Output0_Analog_ValueMin") { deviceConfiguration.Output1.Analog.ValueMin = decimal.Parse(split[1]); }
                if (split[0] == "Output0_Analog_ValueMax") { deviceConfiguration.Output1.Analog.ValueMax = decimal.Parse(split[1]); }
                if (split[0] == "Output0_Analog_Tmin") { deviceConfiguration.Output1.Analog.Tmin = decimal.Parse(split[1]); }
                if (split[0] == "Output0_Analog_Tmax") { deviceConfiguration.Output1.Analog.Tmax = decimal.Parse(split[1]); }
                if (split[0] == "Output0_Analog_FailSafeMinValue") { deviceConfiguration.Output1.Analog.FailSafeMinValue = decimal.Parse(split[1]); }
                if (split[0] == "Output0_Analog_FailSafeMaxValue") { deviceConfiguration.Output1.Analog.FailSafeMaxValue = decimal.Parse(split[1]); }
                if (split[0] == "Output0_Analog_FailSafeMinRange") { deviceConfiguration.Output1.Analog.FailSafeMinRange = decimal.Parse(split[1]); }
                if (split[0] == "Output0_Analog_FailSafeMaxRange") { deviceConfiguration.Output1.Analog.FailSafeMaxRange = decimal.Parse(split[1]); }
                if (split[0] == "Output0_Analog_FailSafeMinActive") { deviceConfiguration.Output1.Analog.FailSafeMinActive = int.Parse(split[1]) > 0; }
                if (split[0] == "Output0_Analog_FailSafeMaxActive") { deviceConfiguration.Output1.Analog.FailSafeMaxActive = int.Parse(split[1]) > 0; }
                if (split[0] == "Output0_Alarm_Source") { deviceConfiguration.Output1.Alarm.Source = EnumUtil.Get<Source>(int.Parse(split[1])); }
                // The key's spelling must match the "Theshold" key that SaveOutput writes, or the
                // threshold is silently not loaded.
                if (split[0] == "Output0_Alarm_Theshold") { deviceConfiguration.Output1.Alarm.Threshold = decimal.Parse(split[1]); }
                if (split[0] == "Output0_Alarm_Hysteresis") { deviceConfiguration.Output1.Alarm.Hysteresis = decimal.Parse(split[1]); }
                if (split[0] == "Output0_Alarm_OffValue") { deviceConfiguration.Output1.Alarm.OffValue = decimal.Parse(split[1]); }
                if (split[0] == "Output0_Alarm_OnValue") { deviceConfiguration.Output1.Alarm.OnValue = decimal.Parse(split[1]); }
                if (split[0] == "Output0_Alarm_OpenClose") { deviceConfiguration.Output1.Alarm.Normally = EnumUtil.Get<Normally>(int.Parse(split[1])); }
                if (split[0] == "Output0_Alarm_DifferenceMode") { deviceConfiguration.Output1.Alarm.DifferenceMode = EnumUtil.Get<DifferenceMode>(int.Parse(split[1])); }

                // The second output uses the same keys with the Output1_ prefix and stores them
                // into Output2.
                if (split[0] == "Output1_Mode") { deviceConfiguration.Output2.Mode = EnumUtil.Get<OutputMode>(int.Parse(split[1])); }
                if (split[0] == "Output1_Analog_Source") { deviceConfiguration.Output2.Analog.Source = EnumUtil.Get<Source>(int.Parse(split[1])); }
                if (split[0] == "Output1_Analog_ValueMin") { deviceConfiguration.Output2.Analog.ValueMin = decimal.Parse(split[1]); }
                if (split[0] == "Output1_Analog_ValueMax") { deviceConfiguration.Output2.Analog.ValueMax = decimal.Parse(split[1]); }
                if (split[0] == "Output1_Analog_Tmin") { deviceConfiguration.Output2.Analog.Tmin = decimal.Parse(split[1]); }
                if (split[0] == "Output1_Analog_Tmax") { deviceConfiguration.Output2.Analog.Tmax = decimal.Parse(split[1]); }
                if (split[0] == "Output1_Analog_FailSafeMinValue") { deviceConfiguration.Output2.Analog.FailSafeMinValue = decimal.Parse(split[1]); }
                if (split[0] == "Output1_Analog_FailSafeMaxValue") { deviceConfiguration.Output2.Analog.FailSafeMaxValue = decimal.Parse(split[1]); }
                if (split[0] == "Output1_Analog_FailSafeMinRange") { deviceConfiguration.Output2.Analog.FailSafeMinRange = decimal.Parse(split[1]); }
                if (split[0] == "Output1_Analog_FailSafeMaxRange") { deviceConfiguration.Output2.Analog.FailSafeMaxRange = decimal.Parse(split[1]); }
                if (split[0] == "Output1_Analog_FailSafeMinActive") { deviceConfiguration.Output2.Analog.FailSafeMinActive = int.Parse(split[1]) > 0; }
                if (split[0] == "Output1_Analog_FailSafeMaxActive") { deviceConfiguration.Output2.Analog.FailSafeMaxActive = int.Parse(split[1]) > 0; }
                if (split[0] == "Output1_Alarm_Source") { deviceConfiguration.Output2.Alarm.Source = EnumUtil.Get<Source>(int.Parse(split[1])); }
                if (split[0] == "Output1_Alarm_Theshold") { deviceConfiguration.Output2.Alarm.Threshold = decimal.Parse(split[1]); }
                if (split[0] == "Output1_Alarm_Hysteresis") { deviceConfiguration.Output2.Alarm.Hysteresis = decimal.Parse(split[1]); }
                if (split[0] == "Output1_Alarm_OffValue") { deviceConfiguration.Output2.Alarm.OffValue = decimal.Parse(split[1]); }
                if (split[0] == "Output1_Alarm_OnValue") { deviceConfiguration.Output2.Alarm.OnValue = decimal.Parse(split[1]); }
                if (split[0] == "Output1_Alarm_OpenClose") { deviceConfiguration.Output2.Alarm.Normally = EnumUtil.Get<Normally>(int.Parse(split[1])); }
                if (split[0] == "Output1_Alarm_DifferenceMode") { deviceConfiguration.Output2.Alarm.DifferenceMode = EnumUtil.Get<DifferenceMode>(int.Parse(split[1])); }
            }
            catch (Exception e) {
                logger.Error(e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Keys beginning IOPin0_, IOPin1_ and IOPin2_ fill IOPin1, IOPin2 and IOPin3 in that
        /// order. Each block covers the field names that SaveIOPin writes.
        /// </summary>
        private static bool tryIOPins(string[] split, DeviceConfiguration deviceConfiguration) {
            try {
                if (split[0] == "IOPin0_Function") { deviceConfiguration.IOPins.IOPin1.Function = EnumUtil.Get<IOPinFunction>(int.Parse(split[1])); }
                if (split[0] == "IOPin0_Alarm_Source") { deviceConfiguration.IOPins.IOPin1.Alarm.Source = EnumUtil.Get<Source>(int.Parse(split[1])); }
                // Unlike the output alarm, the pin alarm key is spelled "Threshold", matching
                // SaveIOPin.
                if (split[0] == "IOPin0_Alarm_Threshold") { deviceConfiguration.IOPins.IOPin1.Alarm.Threshold = decimal.Parse(split[1]); }
                if (split[0] == "IOPin0_Alarm_Source") { deviceConfiguration.IOPins.IOPin1.Alarm.Source = EnumUtil.Get<Source>(int.Parse(split[1])); }
                if (split[0] == "IOPin0_Alarm_Hysteresis") { deviceConfiguration.IOPins.IOPin1.Alarm.Hysteresis = decimal.Parse(split[1]); }
                if (split[0] == "IOPin0_Alarm_OpenClose") { deviceConfiguration.IOPins.IOPin1.Alarm.Normally = EnumUtil.Get<Normally>(int.Parse(split[1])); }
                if (split[0] == "IOPin0_Alarm_DifferenceMode") { deviceConfiguration.IOPins.IOPin1.Alarm.DifferenceMode = EnumUtil.Get<DifferenceMode>(int.Parse(split[1])); }
                if (split[0] == "IOPin0_ValidLowThreshold") { deviceConfiguration.IOPins.IOPin1.ValidLowThreshold = decimal.Parse(split[1]); }
                if (split[0] == "IOPin0_ValidLowHysteresis") { deviceConfiguration.IOPins.IOPin1.ValidLowHysteresis = decimal.Parse(split[1]); }
                if (split[0] == "IOPin0_ValidHighThreshold") { deviceConfiguration.IOPins.IOPin1.ValidHighThreshold = decimal.Parse(split[1]); }
                if (split[0] == "IOPin0_ValidHighHysteresis") { deviceConfiguration.IOPins.IOPin1.ValidHighHysteresis = decimal.Parse(split[1]); }
                if (split[0] == "IOPin0_HoldLoHiThreshold") { deviceConfiguration.IOPins.IOPin1.HoldLoHiThreshold = decimal.Parse(split[1]); }
                if (split[0] == "IOPin0_HoldLoHiHysteresis") { deviceConfiguration.IOPins.IOPin1.HoldLoHiHysteresis = decimal.Parse(split[1]); }
                if (split[0] == "IOPin0_HoldHiLoThreshold") { deviceConfiguration.IOPins.IOPin1.HoldHiLoThreshold = decimal.Parse(split[1]); }
                if (split[0] == "IOPin0_HoldHiLoHysteresis") { deviceConfiguration.IOPins.IOPin1.HoldHiLoHysteresis = decimal.Parse(split[1]); }
                if (split[0] == "IOPin0_HoldResetLowThreshold") { deviceConfiguration.IOPins.IOPin1.HoldResetLowThreshold = decimal.Parse(split[1]); }
                if (split[0] == "IOPin0_HoldResetLowHysteresis") { deviceConfiguration.IOPins.IOPin1.HoldResetLowHysteresis = decimal.Parse(split[1]); }
                if (split[0] == "IOPin0_HoldResetHighThreshold") { deviceConfiguration.IOPins.IOPin1.HoldResetHighThreshold = decimal.Parse(split[1]); }
                if (split[0] == "IOPin0_HoldResetHighHysteresis") { deviceConfiguration.IOPins.IOPin1.HoldResetHighHysteresis = decimal.Parse(split[1]); }
                if (split[0] == "IOPin0_AnalogSlopeLow") { deviceConfiguration.IOPins.IOPin1.AnalogSlopeLow = decimal.Parse(split[1]); }
                if (split[0] == "IOPin0_AnalogSlopeHigh") { deviceConfiguration.IOPins.IOPin1.AnalogSlopeHigh = decimal.Parse(split[1]); }
                if (split[0] == "IOPin0_AnalogSlopemVLow") { deviceConfiguration.IOPins.IOPin1.AnalogSlopemVLow = decimal.Parse(split[1]); }
                if (split[0] == "IOPin0_AnalogSlopemVHigh") { deviceConfiguration.IOPins.IOPin1.AnalogSlopemVHigh = decimal.Parse(split[1]); }
                if (split[0] == "IOPin0_AnalogEmissivity1Low") { deviceConfiguration.IOPins.IOPin1.AnalogEmissivity1Low = decimal.Parse(split[1]); }
                if (split[0] == "IOPin0_AnalogEmissivity1High") { deviceConfiguration.IOPins.IOPin1.AnalogEmissivity1High = decimal.Parse(split[1]); }
                if (split[0] == "IOPin0_AnalogEmissivity1mVLow") { deviceConfiguration.IOPins.IOPin1.AnalogEmissivity1mVLow = decimal.Parse(split[1]); }
                if (split[0] == "IOPin0_AnalogEmissivity1mVHigh") { deviceConfiguration.IOPins.IOPin1.AnalogEmissivity1mVHigh = decimal.Parse(split[1]); }

                // The second pin uses the same keys with the IOPin1_ prefix and stores them into
                // IOPins.IOPin2.
                if (split[0] == "IOPin1_Function") { deviceConfiguration.IOPins.IOPin2.Function = EnumUtil.Get<IOPinFunction>(int.Parse(split[1])); }
                if (split[0] == "IOPin1_Alarm_Source") { deviceConfiguration.IOPins.IOPin2.Alarm.Source = EnumUtil.Get<Source>(int.Parse(split[1])); }
                if (split[0] == "IOPin1_Alarm_Threshold") { deviceConfiguration.IOPins.IOPin2.Alarm.Threshold = decimal.Parse(split[1]); }
                if (split[0] == "IOPin1_Alarm_Source") { deviceConfiguration.IOPins.IOPin2.Alarm.Source = EnumUtil.Get<Source>(int.Parse(split[1])); }
                if (split[0] == "IOPin1_Alarm_Hysteresis") { deviceConfiguration.IOPins.IOPin2.Alarm.Hysteresis = decimal.Parse(split[1]); }
                if (split[0] == "IOPin1_Alarm_OpenClose") { deviceConfiguration.IOPins.IOPin2.Alarm.Normally = EnumUtil.Get<Normally>(int.Parse(split[1])); }
                if (split[0] == "IOPin1_Alarm_DifferenceMode") { deviceConfiguration.IOPins.IOPin2.Alarm.DifferenceMode = EnumUtil.Get<DifferenceMode>(int.Parse(split[1])); }
                if (split[0] == "IOPin1_ValidLowThreshold") { deviceConfiguration.IOPins.IOPin2.ValidLowThreshold = decimal.Parse(split[1]); }
                if (split[0] == "IOPin1_ValidLowHysteresis") { deviceConfiguration.IOPins.IOPin2.ValidLowHysteresis = decimal.Parse(split[1]); }
                if (split[0] == "IOPin1_ValidHighThreshold") { deviceConfiguration.IOPins.IOPin2.ValidHighThreshold = decimal.Parse(split[1]); }
                if (split[0] == "IOPin1_ValidHighHysteresis") { deviceConfiguration.IOPins.IOPin2.ValidHighHysteresis = decimal.Parse(split[1]); }
                if (split[0] == "IOPin1_HoldLoHiThreshold") { deviceConfiguration.IOPins.IOPin2.HoldLoHiThreshold = decimal.Parse(split[1]); }
                if (split[0] == "IOPin1_HoldLoHiHysteresis") { deviceConfiguration.IOPins.IOPin2.HoldLoHiHysteresis = decimal.Parse(split[1]); }
                if (split[0] == "IOPin1_HoldHiLoThreshold") { deviceConfiguration.IOPins.IOPin2.HoldHiLoThreshold = decimal.Parse(split[1]); }
                if (split[0] == "IOPin1_HoldHiLoHysteresis") { deviceConfiguration.IOPins.IOPin2.HoldHiLoHysteresis = decimal.Parse(split[1]); }
                if (split[0] == "IOPin1_HoldResetLowThreshold") { deviceConfiguration.IOPins.IOPin2.HoldResetLowThreshold = decimal.Parse(split[1]); }
                if (split[0] == "IOPin1_HoldResetLowHysteresis") { deviceConfiguration.IOPins.IOPin2.HoldResetLowHysteresis = decimal.Parse(split[1]); }
                if (split[0] == "IOPin1_HoldResetHighThreshold") { deviceConfiguration.IOPins.IOPin2.HoldResetHighThreshold = decimal.Parse(split[1]); }
                if (split[0] == "IOPin1_HoldResetHighHysteresis") { deviceConfiguration.IOPins.IOPin2.HoldResetHighHysteresis = decimal.Parse(split[1]); }
                if (split[0] == "IOPin1_AnalogSlopeLow") { deviceConfiguration.IOPins.IOPin2.AnalogSlopeLow = decimal.Parse(split[1]); }
                if (split[0] == "IOPin1_AnalogSlopeHigh") { deviceConfiguration.IOPins.IOPin2.AnalogSlopeHigh = decimal.Parse(split[1]); }
                if (split[0] == "IOPin1_AnalogSlopemVLow") { deviceConfiguration.IOPins.IOPin2.AnalogSlopemVLow = decimal.Parse(split[1]); }
                if (split[0] == "IOPin1_AnalogSlopemVHigh") { deviceConfiguration.IOPins.IOPin2.AnalogSlopemVHigh = decimal.Parse(split[1]); }
                if (split[0] == "IOPin1_AnalogEmissivity1Low") { deviceConfiguration.IOPins.IOPin2.AnalogEmissivity1Low = decimal.Parse(split[1]); }
                if (split[0] == "IOPin1_AnalogEmissivity1High") { deviceConfiguration.IOPins.IOPin2.AnalogEmissivity1High = decimal.Parse(split[1]); }
                if (split[0] == "IOPin1_AnalogEmissivity1mVLow") { deviceConfiguration.IOPins.IOPin2.AnalogEmissivity1mVLow = decimal.Parse(split[1]); }
                if (split[0] == "IOPin1_AnalogEmissivity1mVHigh") { deviceConfiguration.IOPins.IOPin2.AnalogEmissivity1mVHigh = decimal.Parse(split[1]); }

                // The third pin uses the same keys with the IOPin2_ prefix and stores them into
                // IOPins.IOPin3.
                if (split[0] == "IOPin2_Function") { deviceConfiguration.IOPins.IOPin3.Function = EnumUtil.Get<IOPinFunction>(int.Parse(split[1])); }
                if (split[0] == "IOPin2_Alarm_Source") { deviceConfiguration.IOPins.IOPin3.Alarm.Source = EnumUtil.Get<Source>(int.Parse(split[1])); }
                if (split[0] == "IOPin2_Alarm_Threshold") { deviceConfiguration.IOPins.IOPin3.Alarm.Threshold = decimal.Parse(split[1]); }
                if (split[0] == "IOPin2_Alarm_Source") { deviceConfiguration.IOPins.IOPin3.Alarm.Source = EnumUtil.Get<Source>(int.Parse(split[1])); }
                if (split[0] == "IOPin2_Alarm_Hysteresis") { deviceConfiguration.IOPins.IOPin3.Alarm.Hysteresis = decimal.Parse(split[1]); }
                if (split[0] == "IOPin2_Alarm_OpenClose") { deviceConfiguration.IOPins.IOPin3.Alarm.Normally = EnumUtil.Get<Normally>(int.Parse(split[1])); }
                if (split[0] == "IOPin2_Alarm_DifferenceMode") { deviceConfiguration.IOPins.IOPin3.Alarm.DifferenceMode = EnumUtil.Get<DifferenceMode>(int.Parse(split[1])); }
                if (split[0] == "IOPin2_ValidLowThreshold") { deviceConfiguration.IOPins.IOPin3.ValidLowThreshold = decimal.Parse(split[1]); }
                if (split[0] == "IOPin2_ValidLowHysteresis") { deviceConfiguration.IOPins.IOPin3.ValidLowHysteresis = decimal.Parse(split[1]); }
                if (split[0] == "IOPin2_ValidHighThreshold") { deviceConfiguration.IOPins.IOPin3.ValidHighThreshold = decimal.Parse(split[1]); }
                if (split[0] == "IOPin2_ValidHighHysteresis") { deviceConfiguration.IOPins.IOPin3.ValidHighHysteresis = decimal.Parse(split[1]); }
                if (split[0] == "IOPin2_HoldLoHiThreshold") { deviceConfiguration.IOPins.IOPin3.HoldLoHiThreshold = decimal.Parse(split[1]); }
                if (split[0] == "IOPin2_HoldLoHiHysteresis") { deviceConfiguration.IOPins.IOPin3.HoldLoHiHysteresis = decimal.Parse(split[1]); }
                if (split[0] == "IOPin2_HoldHiLoThreshold") { deviceConfiguration.IOPins.IOPin3.HoldHiLoThreshold = decimal.Parse(split[1]); }
                if (split[0] == "IOPin2_HoldHiLoHysteresis") { deviceConfiguration.IOPins.IOPin3.HoldHiLoHysteresis = decimal.Parse(split[1]); }
                if (split[0] == "IOPin2_HoldResetLowThreshold") { deviceConfiguration.IOPins.IOPin3.HoldResetLowThreshold = decimal.Parse(split[1]); }
                if (split[0] == "IOPin2_HoldResetLowHysteresis") { deviceConfiguration.IOPins.IOPin3.HoldResetLowHysteresis = decimal.Parse(split[1]); }
                if (split[0] == "IOPin2_HoldResetHighThreshold") { deviceConfiguration.IOPins.IOPin3.HoldResetHighThreshold = decimal.Parse(split[1]); }
                if (split[0] == "IOPin2_HoldResetHighHysteresis") { deviceConfiguration.IOPins.IOPin3.HoldResetHighHysteresis = decimal.Parse(split[1]); }
                if (split[0] == "IOPin2_AnalogSlopeLow") { deviceConfiguration.IOPins.IOPin3.AnalogSlopeLow = decimal.Parse(split[1]); }
                if (split[0] == "IOPin2_AnalogSlopeHigh") { deviceConfiguration.IOPins.IOPin3.AnalogSlopeHigh = decimal.Parse(split[1]); }
                if (split[0] == "IOPin2_AnalogSlopemVLow") { deviceConfiguration.IOPins.IOPin3.AnalogSlopemVLow = decimal.Parse(split[1]); }
                if (split[0] == "IOPin2_AnalogSlopemVHigh") { deviceConfiguration.IOPins.IOPin3.AnalogSlopemVHigh = decimal.Parse(split[1]); }
                if (split[0] == "IOPin2_AnalogEmissivity1Low") { deviceConfiguration.IOPins.IOPin3.AnalogEmissivity1Low = decimal.Parse(split[1]); }
                if (split[0] == "IOPin2_AnalogEmissivity1High") { deviceConfiguration.IOPins.IOPin3.AnalogEmissivity1High = decimal.Parse(split[1]); }
                if (split[0] == "IOPin2_AnalogEmissivity1mVLow") { deviceConfiguration.IOPins.IOPin3.AnalogEmissivity1mVLow = decimal.Parse(split[1]); }
                if (split[0] == "IOPin2_AnalogEmissivity1mVHigh") { deviceConfiguration.IOPins.IOPin3.AnalogEmissivity1mVHigh = decimal.Parse(split[1]); }
            }
            catch (Exception e) {
                logger.Error(e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Parses the scalar visual alarm keys, then tests the line against every generated entry
        /// key for each Source member and each position from 0 to 7.
        /// </summary>
        private static bool tryVisualAlarm(string[] split, DeviceConfiguration deviceConfiguration) {
            try {
                if (split[0] == "VisualAlarm_Source") { deviceConfiguration.VisualAlarm.Source = EnumUtil.Get<Source>(int.Parse(split[1])); }
                if (split[0] == "VisualAlarm_Mode") { deviceConfiguration.VisualAlarm.Mode = EnumUtil.Get<VisualAlarmMode>(int.Parse(split[1])); }
                if (split[0] == "VisualAlarm_Low") { deviceConfiguration.VisualAlarm.Low = decimal.Parse(split[1]); }
                if (split[0] == "VisualAlarm_High") { deviceConfiguration.VisualAlarm.High = decimal.Parse(split[1]); }
                if (split[0] == "VisualAlarm_LowOpenClose") { deviceConfiguration.VisualAlarm.LowAlarmIsNormally = EnumUtil.Get<Normally>(int.Parse(split[1])); }
                if (split[0] == "VisualAlarm_HighOpenClose") { deviceConfiguration.VisualAlarm.HighAlarmIsNormally = EnumUtil.Get<Normally>(int.Parse(split[1])); }
                if (split[0] == "VisualAlarm_Hysteresis") { deviceConfiguration.VisualAlarm.Hysteresis = decimal.Parse(split[1]); }

                // The expected keys come from the Source members' names, so an entry line loads
                // only if its name part equals one of those names exactly.
                foreach (Source source in Enum.GetValues(typeof(Source))) {
                    // Only positions 0 to 7 are recognized, so an entry saved with Index 8 or
                    // higher is silently skipped on load.
                    for (int i = 0; i < 8; i++) {
                        String header = "VisualAlarm_" + source.ToString() + "_Entry" + i.ToString() + "_";
                        // The entry is looked up by list position rather than by its Index field
                        // and must already exist in Entries; if the lookup throws, the catch fails
                        // the load. The LED value is cast directly from the integer, so any number
                        // is accepted.
                        if (split[0] == header + "LED") { deviceConfiguration.VisualAlarm.Entries[source][i].LED = (LED)int.Parse(split[1]); }
                        if (split[0] == header + "MinRange") { deviceConfiguration.VisualAlarm.Entries[source][i].MinRange = decimal.Parse(split[1]); }
                        if (split[0] == header + "MaxRange") { deviceConfiguration.VisualAlarm.Entries[source][i].MaxRange = decimal.Parse(split[1]); }
                    }
                }
            }
            catch (Exception e) {
                logger.Error(e);
                return false;
            }
            return true;
        }
    }
}
