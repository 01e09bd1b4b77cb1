/*
 * Converts values to and from the big-endian byte arrays that carry them: gains, temperatures,
 * booleans, enums and scaled decimals. Reads go through BytesToInt, which takes one to four bytes,
 * most significant first, and then scale or offset the number. Writes compute an int and pass it
 * to Int16ToBytes, which emits exactly two big-endian bytes and throws ArgumentException for any
 * value outside 0 to 65535. Two hex helpers convert arrays to and from dash-separated text.
 */
using System;
using System.Linq;
using System.Text;
using TelroTor;
using System.Globalization;

namespace TelroTor.Util
{
    public class ByteUtil
    {
        /// <summary>
        /// Reads the bytes as an unsigned integer and divides by 32768, so {0x40, 0x00} = 16384
        /// gives 0.5. Two bytes can never give a negative gain.
        /// </summary>
        public static decimal BytesToGain(byte[] bytes)
        {
            return BytesToInt(bytes) / 32768m;
        }

        /// <summary>
        /// The product is truncated before encoding, so 0.5 gives 16384, {0x40, 0x00}. A negative
        /// gain, or one of 2 or more, lies outside 0 to 65535 and throws.
        /// </summary>
        public static byte[] GainToBytes(decimal gain) {
            return Int16ToBytes((int)(gain * 32768));
        }

        /// <summary>
        /// Only 0 or 1 are accepted, so {0, 1} from BoolToBytes reads as true; any other value
        /// throws.
        /// </summary>
        public static bool BytesToBool(byte[] bytes)
        {
            int value = ByteUtil.BytesToInt(bytes);

            if (value == 0)
            {
                return false;
            }

            if (value == 1)
            {
                return true;
            }

            throw new ArgumentException();
        }

        /// <summary>
        /// Tenths of a degree offset by 1000: {0x04, 0xB0} = 1200 gives (1200 - 1000) / 10 = 20.0,
        /// and {0, 0} gives -100.0.
        /// </summary>
        public static decimal BytesToTemperature(byte[] bytes) {
            if (bytes.Length != 2) {
                throw new System.ArgumentException("expected bytes.length 2 but was " + bytes.Length);
            }
            
            return (bytes[0] * 256 + bytes[1] - 1000) / 10m;
        }

        public static double BytesToTemperature(byte[] bytes, int position) {
            if (bytes.Length < position + 2) {
                throw new System.ArgumentException();
            }

            return (bytes[position] * 256 + bytes[position + 1] - 1000) / 10.0;
        }

        public static T BytesToEnum<T>(byte[] bytes) {
            return EnumUtil.Get<T>(BytesToInt(bytes));
        }

        /// <summary>
        /// One to three bytes are read as an unsigned big-endian number. Four bytes become a signed
        /// Int32, so FF-FF-FF-FF gives -1.
        /// </summary>
        public static int BytesToInt(byte[] bytes) {
            if (bytes.Length == 0) {
                throw new System.ArgumentException();
            }
            if (bytes.Length == 1) {
                return bytes[0];
            } 
            else if (bytes.Length == 2) {
                return bytes[0] * 256 + bytes[1];
            }
            else if (bytes.Length == 3) {
                return bytes[0] * 256 * 256 + bytes[1] * 256 + bytes[2];
            }
            else if (bytes.Length == 4) {
                if (BitConverter.IsLittleEndian) {
                    // The input is copied before reversing, so the caller's array keeps its order
                    // while the little-endian BitConverter reads it as big-endian.
                    byte[] copy = new byte[bytes.Length];
                    Array.Copy(bytes, copy, bytes.Length);
                    Array.Reverse(copy);
                    return BitConverter.ToInt32(copy, 0);
                } else {
                    return BitConverter.ToInt32(bytes, 0);
                }
            } else {
                throw new System.ArgumentException("Excepted bytes.Length to be at most 4 but was " + bytes.Length);
            }
        }

        /// <summary>
        /// This is the inverse of the two-byte BytesToTemperature: 20.5 gives 205 + 1000 = 1205,
        /// {0x04, 0xB5}. Fractions below a tenth are truncated, and anything under -100 throws.
        /// </summary>
        public static byte[] TemperatureToBytes(decimal temperature) {
            return Int16ToBytes((int)(temperature * 10 + 1000));
        }

        private static byte[] CutTheFirstTwoBytes(byte[] bytes) {
            if (bytes.Length < 2 || bytes[0] != 0 || bytes[1] != 0) {
                throw new System.ArgumentException();
            }
            
            byte[] copy = new byte[bytes.Length - 2];
            Array.Copy(bytes, 2, copy, 0, bytes.Length - 2);

            return copy;
        }

        /**
         * Conversion like of 0.1 to 00-64
         */
        
        public static byte[] DecimalToBytes(decimal d, int multiplier) {
            // The scaled value is truncated, so with multiplier 1000 the value 0.0015 becomes 1,
            // {0x00, 0x01}.
            return Int16ToBytes((int)(d * multiplier));
        }

        public static byte[] DecimalToBytes(decimal d) {
            return DecimalToBytes(d, 1000);
        }

        public static decimal BytesToDecimal(byte[] bytes, int multiplier) {
            int integerDecimalRepresentation = ByteUtil.BytesToInt(bytes);
            return integerDecimalRepresentation / (decimal)multiplier;
        }
      
        public static decimal BytesToHysteresis(byte[] bytes) {
          return BytesToDecimal(bytes, 10);
        }      
        
        public static decimal BytesToDecimal(byte[] bytes) {
          return BytesToDecimal(bytes, 1000);
        }      

        public static byte[] BoolToBytes(bool b) {
            return b ? new byte[] { 0, 1 } : new byte[] { 0, 0 };
        }

        public static byte[] ByteToBytes(byte b) {
            return new byte[] { b };
        }

        /// <summary>
        /// Accepts only 0 to 65535 and returns two big-endian bytes: 1205 gives {0x04, 0xB5}. The
        /// value -1 throws, because CutTheFirstTwoBytes rejects its 0xFF upper bytes.
        /// </summary>
        public static byte[] Int16ToBytes(int i)
        {
            byte[] bytes = BitConverter.GetBytes(i);
            if (BitConverter.IsLittleEndian) {
                Array.Reverse(bytes);
            }
            bytes = CutTheFirstTwoBytes(bytes);
            
            return bytes;
        }

        public static byte[] StringToHex(string hexString)
        {
            // Dashes are dropped so that BytesToHexString output such as 0A-FF parses back to
            // {0x0A, 0xFF}.
            if (hexString.Contains("-"))
            {
                hexString = hexString.Replace("-", "");
            }

            if (hexString.Length % 2 != 0)
            {
                throw new ArgumentException(String.Format(CultureInfo.InvariantCulture,
                    "The binary key cannot have an odd number of digits: {0}", hexString));
            }

            byte[] hexAsBytes = new byte[hexString.Length / 2];
            for (int index = 0; index < hexAsBytes.Length; index++)
            {
                string byteValue = hexString.Substring(index * 2, 2);
                hexAsBytes[index] = byte.Parse(byteValue, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }

            return hexAsBytes;
        }

        public static string BytesToHexString(byte[] bytes) {
            return BitConverter.ToString(bytes);
        }

        public static int BytesToInt(byte[] bytes, int position) {
            // Reads an unsigned big-endian 16-bit value at position; any further bytes are ignored.
            if (bytes.Length < position + 2) {
                throw new System.ArgumentException();
            }

            return bytes[position] * 256 + bytes[position + 1];
        }

        /// <summary>
        /// Unlike four-byte BytesToInt, the result is unsigned: each byte is shifted into place
        /// most significant first, so FF-FF-FF-FF gives 4294967295.
        /// </summary>
        public static UInt32 BytesToUInt32(byte[] bytes)
        {
            if (bytes.Length != 4)
            {
                throw new System.ArgumentOutOfRangeException("Expected bytes.Length be 4, but was " + bytes.Length);
            }

            UInt32 retVal = 0;
            for (int i = 0; i < 4; i++)
            {
                UInt32 part = bytes[i];
                part <<= ((3-i) * 8);
                retVal += part;
            }

            return retVal;
        }

        /// <summary>
        /// The cast unboxes e, so e must be a boxed int or an enum with int as its underlying type;
        /// anything else throws InvalidCastException.
        /// </summary>
        public static byte[] EnumToBytes(object e) {
            return Int16ToBytes((int)e);
        }
    }
}
