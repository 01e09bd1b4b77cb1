/*
 * Holds small helpers that create directories and unpack a byte block into a ModelInfo or into
 * three model strings, plus window-layout data and the enums used across the program's settings
 * and displays. Most enums carry a TypeConverter attribute naming LocalizedEnumConverter, which
 * the framework's component model uses when converting those values to and from text.
 */
using System;
using System.IO;
using System.Windows;
using System.Text;
using TelroTor.Util;

namespace TelroTor
{
    public class IOUtil
    {
        public static void EnsureDirectoryExists(string filePath)
        {
            // FileInfo.Exists is false for a directory path, so CreateDirectory runs whenever no
            // file has that name; it does nothing for a directory that already exists and also
            // creates missing parent directories.
            var file = new FileInfo(filePath);
            if (!file.Exists)
                Directory.CreateDirectory(filePath);
        }

        public static ModelInfo BytesToModelInfo(byte[] bytes)
        {
            var model = new ModelInfo();
            // Fields are read through ByteUtil at even offsets 0 through 20; the first five go
            // through BytesToInt and the rest through BytesToTemperature.
            model.Modelword = ByteUtil.BytesToInt(bytes, 0);
            model.ModelFlag1 = ByteUtil.BytesToInt(bytes, 2);
            model.ModelFlag2 = ByteUtil.BytesToInt(bytes, 4);
            model.ModelFlag3 = ByteUtil.BytesToInt(bytes, 6);
            model.ModelFlag4 = ByteUtil.BytesToInt(bytes, 8);
            model.minTemp = ByteUtil.BytesToTemperature(bytes, 10);
			model.maxTemp = ByteUtil.BytesToTemperature(bytes, 12);
            model.minHeadTemp = ByteUtil.BytesToTemperature(bytes, 14);
            model.maxHeadTemp = ByteUtil.BytesToTemperature(bytes, 16);
            model.minBottomTemp = ByteUtil.BytesToTemperature(bytes, 18);
            model.minTopTemp = ByteUtil.BytesToTemperature(bytes, 20);
            // No maximum bottom or top temperature is read from the block; both take the overall
            // maximum.
            model.maxBottomTemp = model.maxTemp;
            model.maxTopTemp = model.maxTemp;
            return model;
        }

        public static string[] BytesToModelStrings(byte[] bytes)
        {
			// Splits bytes 0 to 23 into three 8-byte UTF-8 strings; fewer than 24 bytes makes
			// GetString throw, and padding bytes such as zeros stay in the strings as characters.
			return new string[] { Encoding.UTF8.GetString(bytes,0,8), Encoding.UTF8.GetString(bytes,8,8), Encoding.UTF8.GetString(bytes,16,8) };
        }
    }

    public class WindowInfo
    {
        /// <summary>
        /// Position, size and minimized, maximized or normal state of a window form.
        /// </summary>
        public System.Drawing.Point Location { get; set; }
        public System.Drawing.Size WindowSize { get; set; }
        public System.Windows.Forms.FormWindowState WindowState { get; set; }
    }

    [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter))]
    public enum AmbientTemperatureSource
    {
        Fixed,
        Head,
        ExtmV,
    }

    [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter))]
    public enum AverageMode
    {
        Normal,
        Adaptive,
    }

    [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter))]
    public enum BufferEndMode
    {
        Stop,
        Overwrite,
    }

    public enum CommunicationMode
    {
        Standard,
        Burst,
        Auto,
    }

    [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter))]
    public enum DeviceState
    {
        Disconnected,
        Connected,
        Measuring,
    }

    public enum DeviceType
    {
        CTRatio,
    }
    [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter))]
    public enum DifferenceMode
    {
        InActive,
        Active,
    }
    [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter))]
    public enum FieldCalibrationMode
    {
        Manual,
        OnePoint,
        TwoPoint,
    }

    [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter))]
    public enum GraphName
    {
        /// <summary>
        /// Explicit values 0 to 10 keep each name tied to a fixed number when cast to or from int.
        /// </summary>
        TProc = 0,
        TRatio = 1,
        TWB = 2,
        TNB = 3,
        TActRatio = 4,
        TActWB = 5,
        TActNB = 6,
        Attenuation = 7,
        THead = 8,
        TBox = 9,
        ActAttenuation = 10,
    }

    [Flags]
    public enum GraphType
    {
        /// <summary>
        /// Powers of two so types combine: ObjectTemperature | Attenuation is 0x5.
        /// </summary>
        ObjectTemperature = 0x1,
        AmbientTemperature = 0x2,
        Attenuation = 0x4,
        TopTemperature = 0x8,
        BottomTemperature = 0x10,
    }

    [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter))]
    public enum IOPinFunction
    {
        None,
        Alarm,
        ValidLow,
        ValidHigh,
        HoldLoHi,
        HoldHiLo,
        HoldResetLow,
        HoldResetHigh,
        AnalogSlope,
        AnalogEmissivity,

    }

    [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter))]
    [Flags]
    public enum LED
    {
        /// <summary>
        /// Flag values combine, e.g. Red | Green is 3 and all three together are 7.
        /// </summary>
        Red = 1,
        Green = 2,
        Blue = 4,
    }

    public enum MouseState
    {
        None,
        Over,
        Drag,
    }

    public enum ShowDisplay
    {
        OnRight,
        OnTop,
    }

    [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter))]
    public enum Source
    {
        ProcessValue,
        TempRatio,
        TempD1,
        TempD2,
        Attenuation,
        TempHead,
        TempBox,
    }

    [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter))]
    public enum ProcessSource
    {
        TRatio,
        TWB,
        TNB,
    }

    [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter))]
    public enum Unit
    {
        /// <summary>
        /// Values follow declaration order from Celsius at 0 to CelsiusHysteresis at 7, so
        /// inserting a member shifts the numbers of those after it.
        /// </summary>
        Celsius,
        Fahrenheit,
        Percent,
        Kelvin,
        mA,
        mV,
        V,
        CelsiusHysteresis,
    }
    #region Enums from EEPROM
    [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter))]
    public enum HoldMode
    {
        Off,
        Peak,
        Valley,
        AdvPeak,
        AdvValley,
    }
    [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter))]
    public enum MaxAttenuationMode
    {
        Fixed,
        LastValidValue,
    }

    [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter))]
    public enum Normally
    {
        Open,
        Closed,
    }

    [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter))]
    public enum OutputMode
    {
        Off,
        Analog,
        Alarm,
    }



    [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter))]
    public enum VisualAlarmMode
    {
        /// <summary>
        /// default(VisualAlarmMode) and a cast of 0 give Ranges, although Threshold is declared
        /// first.
        /// </summary>
        Threshold = 1,
        Ranges = 0,
    }
    #endregion
}
