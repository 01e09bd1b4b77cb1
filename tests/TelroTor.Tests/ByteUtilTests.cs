/*
 * Checks ByteUtil's register encodings and ConvertUtil's Celsius–Fahrenheit conversions against
 * fixed values worked out by hand. Each test pairs the conversions that succeed with the inputs
 * they must reject through ArgumentException. Temperatures are big-endian tenths plus 1000.
 * Decimals are thousandths. Hysteresis is tenths. Four bytes read as either signed or unsigned.
 * Flags take two bytes.
 */
using System;
using TelroTor.Util;
using Xunit;

namespace TelroTor.Tests
{
    /// <summary>
    /// The encodings every register read and write rests on.
    /// </summary>
    public class ByteUtilTests
    {
        [Fact]
        public void TemperatureIsTenthsOffsetByAThousandBothWays()
        {
            // 20.0 °C gives 20.0 × 10 + 1000 = 1200, which is 0x04B0 big-endian.
            Assert.Equal(new byte[] { 0x04, 0xB0 }, ByteUtil.TemperatureToBytes(20.0m));
            Assert.Equal(20.0m, ByteUtil.BytesToTemperature(new byte[] { 0x04, 0xB0 }));
            // The second argument starts the read at index 1, so the leading 0xFF is skipped. The
            // raw value 0 then gives (0 − 1000) / 10 = −100, the lowest temperature.
            Assert.Equal(-100.0, ByteUtil.BytesToTemperature(new byte[] { 0xFF, 0x00, 0x00 }, 1));
            // A single byte is too short for the two-byte value.
            Assert.Throws<ArgumentException>(() => ByteUtil.BytesToTemperature(new byte[] { 0x04 }));
            // −100.1 would encode as −1, below the smallest raw value of 0.
            Assert.Throws<ArgumentException>(() => ByteUtil.TemperatureToBytes(-100.1m));
        }

        [Fact]
        public void DecimalUsesTheMultiplierAndRejectsValuesOutsideTwoBytes()
        {
            // 0.1 × 1000 = 100 = 0x0064, so plain decimals are stored in thousandths.
            Assert.Equal(new byte[] { 0x00, 0x64 }, ByteUtil.DecimalToBytes(0.1m));
            // Hysteresis uses tenths instead: 0x000F is 15, which reads as 1.5.
            Assert.Equal(1.5m, ByteUtil.BytesToHysteresis(new byte[] { 0x00, 0x0F }));
            // 65.536 × 1000 = 65536, one past the largest two-byte value 0xFFFF.
            Assert.Throws<ArgumentException>(() => ByteUtil.DecimalToBytes(65.536m));
            // −0.001 encodes to −1, and negative values are refused.
            Assert.Throws<ArgumentException>(() => ByteUtil.DecimalToBytes(-0.001m));
        }

        [Fact]
        public void FourBytesAreSignedAsIntButUnsignedAsUInt32()
        {
            var bytes = new byte[] { 0x80, 0x00, 0x00, 0x00 };
            // With the top bit set, the signed read is negative.
            Assert.True(ByteUtil.BytesToInt(bytes) < 0);
            // The same bytes read unsigned give 2147483648.
            Assert.Equal(0x80000000u, ByteUtil.BytesToUInt32(bytes));
            // Five bytes are more than either four-byte read takes.
            Assert.Throws<ArgumentException>(() => ByteUtil.BytesToInt(new byte[5]));
        }

        [Fact]
        public void FlagsAreOnlyZeroOrOne()
        {
            // A flag is two bytes whose value must be 0 or 1.
            Assert.True(ByteUtil.BytesToBool(new byte[] { 0, 1 }));
            Assert.Throws<ArgumentException>(() => ByteUtil.BytesToBool(new byte[] { 0, 2 }));
        }

        [Fact]
        public void AbsoluteTemperatureHasTheOffsetButADifferenceDoesNot()
        {
            // 20 × 9/5 + 32 = 68.
            Assert.Equal(68m, ConvertUtil.ConvertTemperature(20m, true));
            // A difference only scales: 5 × 9/5 = 9, with no +32.
            Assert.Equal(9m, ConvertUtil.ConvertDifference(5m, true));
            // With false, the value passes through unchanged.
            Assert.Equal(20m, ConvertUtil.ConvertTemperature(20m, false));
            Assert.Equal(20m, ConvertUtil.FahrenheitToCelsius(68m));
        }
    }
}
