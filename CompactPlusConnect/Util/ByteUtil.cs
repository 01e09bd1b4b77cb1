/*
 * Converts between device byte arrays and numbers, reading and writing unsigned big-endian
 * integers with fixed-point scales: gain in units of 1/32768, temperature in tenths offset by
 * 1000, hysteresis in tenths, and decimal or double values in thousandths by default. Every
 * encoder goes through Int16ToBytes, which yields exactly two bytes, while the decoders go through
 * BytesToInt or read two bytes at an offset. Hex helpers turn strings into bytes and back.
 */
using System;
using System.Globalization;

namespace CompactPlusConnect.Util {
    public class ByteUtil {
        public static decimal BytesToGain(byte[] bytes) {
            // Example: bytes 0x40,0x00 give 16384, so the gain is 16384/32768 = 0.5; two bytes
            // reach at most 65535/32768, just under 2.
            return BytesToInt(bytes) / 32768m;
        }

        public static byte[] GainToBytes(decimal gain) {
            // The product is truncated toward zero, and gains of 2 or more, or below 0, throw in
            // Int16ToBytes because the result must fit in 0..65535.
            return Int16ToBytes((int)(gain * 32768));
        }

        public static bool BytesToBool(byte[] bytes) {
            int i = BytesToInt(bytes);
            // Only 0 and 1 are accepted; any other value throws instead of being treated as true.
            if (i == 0)
                return false;
            if (i == 1)
                return true;
            throw new ArgumentException();
        }

        public static decimal BytesToTemperature(byte[] bytes) {
            if (bytes.Length != 2)
                throw new ArgumentException("expected bytes.length 2 but was " + bytes.Length);
            // Example: 0x04,0xBF is 1215, minus 1000 is 215, divided by 10 gives 21.5 degrees; the
            // offset lets raw values below 1000 carry negative temperatures down to -100.0.
            return (bytes[0]*256+bytes[1]-1000)/10m;
        }

        public static double BytesToTemperature(byte[] bytes, int position) {
            if (bytes.Length < position + 2)
                throw new ArgumentException();
            return (bytes[position] * 256 + bytes[position+1] - 1000)/(10.0);
        }

        public static T BytesToEnum<T>(byte[] bytes) {
            return EnumUtil.Get<T>(BytesToInt(bytes));
        }

        public static int BytesToInt(byte[] bytes) {
            if (bytes.Length == 0)
                throw new ArgumentException();
            // Up to three bytes are read as an unsigned big-endian number; four bytes are read as
            // a signed Int32, so 0xFF,0xFF,0xFF,0xFF gives -1.
            if (bytes.Length == 1)
                return bytes[0];
            if (bytes.Length == 2)
                return bytes[0]*256 + bytes[1];
            if(bytes.Length == 3)
                return bytes[0]*65536 + bytes[1]*256 + bytes[2];
            if (bytes.Length == 4) {
                if (BitConverter.IsLittleEndian) {
                    var copy = new byte[bytes.Length];
                    Array.Copy(bytes, copy, bytes.Length);
                    Array.Reverse(copy);
                    return BitConverter.ToInt32(copy, 0);
                }
                else {
                    return BitConverter.ToInt32(bytes, 0);
                }
            }
            throw new ArgumentException("Excepted bytes.Length to be at most 4 but was " + bytes.Length);
        }

        public static byte[] TemperatureToBytes(decimal temperature) {
            // Example: 21.57 becomes 215.7 + 1000 = 1215.7, truncated to 1215, which encodes as
            // 0x04,0xBF; a temperature below -100 gives a negative value and throws.
            return Int16ToBytes((int)(temperature*10 + 1000));
        }

        private static byte[] CutTheFirstTwoBytes(byte[] bytes) {
            // Requires the two leading bytes to be zero and returns the rest; with the four
            // big-endian bytes from Int16ToBytes this limits values to 0..65535.
            if (bytes.Length < 2 || bytes[0] != 0 || bytes[1] != 0)
                throw new ArgumentException();
            var copy = new byte[bytes.Length-2];
            Array.Copy(bytes, 2, copy, 0, bytes.Length-2);
            return copy;
        }

        public static byte[] DecimalToBytes(decimal d, int multiplier) {
            return Int16ToBytes((int)(d * multiplier));
        }

        public static byte[] DecimalToBytes(decimal d) {
            return DecimalToBytes(d, 1000);
        }

        public static byte[] DoubleToBytes(double d, int multiplier) {
            return Int16ToBytes((int) (d*multiplier));
        }

        public static byte[] DoubleToBytes(double d) {
            return DoubleToBytes(d, 1000);
        }

        public static decimal BytesToDecimal(byte[] bytes,int multiplier) {
            return BytesToInt(bytes)/(decimal)multiplier;
        }

        public static double BytesToDouble(byte[] bytes) {
            return BytesToDouble(bytes, 1000);
        }

        public static double BytesToDouble(byte[] bytes,int multiplier) {
            return BytesToInt(bytes) / (double)multiplier;
        }

        public static double BytesToDouble(byte[] bytes, int position, int multiplier) {
            if (bytes.Length < position + 2)
                throw new ArgumentException();
            // No 1000 offset is subtracted here, unlike BytesToTemperature at an offset; 0x03,0xE8
            // with multiplier 1000 gives 1.0.
            return (bytes[position] * 256 + bytes[position + 1]) / ((double)multiplier);
        }

        public static decimal BytesToHysteresis(byte[] bytes) {
            return BytesToDecimal(bytes, 10);
        }

        public static decimal BytesToDecimal(byte[] bytes) {
            return BytesToDecimal(bytes, 1000);
        }

        public static byte[] BoolToBytes(bool b) {
            if (b)
                return new byte[] {0, 1};
            return new byte[] {0, 0};
        }

        public static byte[] ByteToBytes(byte b) {
            return new[] {b};
        }

        public static byte[] Int16ToBytes(int i) {
            // BitConverter gives host byte order, so on little-endian machines the bytes are
            // reversed to big-endian before the leading two are dropped; 300 becomes 0x01,0x2C.
            var bytes = BitConverter.GetBytes(i);
            if(BitConverter.IsLittleEndian)
                Array.Reverse(bytes);
            bytes = CutTheFirstTwoBytes(bytes);
            return bytes;
        }

        public static byte[] StringToHex(string hexString) {
            // Dashes are removed so that BytesToHexString output such as "0A-FF" parses back to
            // 0x0A,0xFF; any non-hex pair makes byte.Parse throw.
            if (hexString.Contains("-")) hexString = hexString.Replace("-", "");
            if (hexString.Length % 2 != 0) {
                throw new ArgumentException(String.Format(CultureInfo.InvariantCulture, "The binary key cannot have an odd number of digits: {0}", hexString));
            }

            var data = new byte[hexString.Length/2];
            for (var index = 0; index < data.Length; index++) {
                var byteValue = hexString.Substring(index*2, 2);
                data[index] = byte.Parse(byteValue, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }

            return data;
        }

        public static string BytesToHexString(byte[] bytes) {
            return BitConverter.ToString(bytes);
        }

        public static int BytesToInt(byte[] bytes, int position) {
            if (bytes.Length < position + 2)
                throw new ArgumentException();
            return bytes[position]*256 + bytes[position+1];
        }

        public static uint BytesToUInt32(byte[] bytes) {
            if (bytes.Length != 4)
                throw new ArgumentOutOfRangeException("Expected bytes.Length be 4, but was " + bytes.Length);
            uint result = 0;
            for (var i = 0; i < 4; ++i) {
                // Each byte is shifted into place from most to least significant, so 0,0,1,2 gives
                // 258.
                var part = (uint)bytes[i];
                part<<= 8 * (3-i);
                result += part;
            }
            return result;
        }
        public static uint BytesToUInt32(byte[] bytes, int startIndex) {
            if (bytes.Length < 4+startIndex)
                throw new ArgumentOutOfRangeException("Expected bytes.Length be less than 4 + "+startIndex+" , but was " + bytes.Length);
            uint result = 0;
            for (var i = startIndex; i < 4+startIndex; ++i) {
                var part = (uint)bytes[i];
                part <<= 8 * (3 - (i - startIndex));
                result += part;
            }
            return result;
        }

        public static byte[] EnumToBytes(object e) {
            // The unbox to int works only when e is a boxed int or an enum whose underlying type
            // is int, and the value must then lie in 0..65535.
            return Int16ToBytes((int)e);
        }
    }
}
