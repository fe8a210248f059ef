/*
 * Wraps a native DES routine loaded from DesEncrypt.dll and adds byte-order helpers. InitSubKey
 * passes a parsed hex key to the native generate_sub_keys, and des itself takes no key argument.
 * DesEncrypt converts a hex string to a 64-bit value, transforms it in place and returns lowercase
 * hex. DesDecode parses ASCII hex bytes, transforms them in decrypt mode and returns the eight
 * result bytes most significant first. The Extend helpers convert between ulong values and 8-byte
 * arrays in either byte order.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Linq;
namespace Ralmevik.Cps.AT
{
    public class DesFunction
    {
        [DllImport("DesEncrypt.dll", ExactSpelling = true, CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        private static extern void des(ref ulong input, char mode);
        [DllImport("DesEncrypt.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        private static extern int testChar(int str);
        [DllImport("DesEncrypt.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        private static extern void generate_sub_keys(ulong input);
        public static void InitSubKey(string keyCode)
        {
            // An empty key returns without calling the native side. A non-hex key makes
            // ulong.Parse throw.
            if (keyCode.Length <= 0)
            {
                return;
            }
            generate_sub_keys(ulong.Parse(keyCode, System.Globalization.NumberStyles.HexNumber));
        }
        public static string DesEncrypt(string code1)
        {
            if (code1.Length <= 0)
            {
                return string.Empty;
            }
            // Convert.ToUInt64 with base 16 accepts at most 16 hex digits and throws on anything
            // longer or non-hex.
            ulong input = Convert.ToUInt64(code1, 16);

            des(ref input, 'e');
            // "x2" on a ulong pads only to two digits, so a small result such as 5 comes back as
            // "05" rather than 16 digits.
            return input.ToString("x2");
        }
        public static byte[] DesDecode(byte[] codeByte)
        {

            byte[] desBytes = new byte[8];
            // Empty input returns eight zero bytes without calling the native code.
            if (codeByte.Length == 0)
            {
                return desBytes;
            }
            ulong input = ulong.Parse(Encoding.ASCII.GetString(codeByte), System.Globalization.NumberStyles.AllowHexSpecifier);
            des(ref input, 'd');
            // SetBytes writes the value least significant byte first, and the reversal then puts
            // it most significant first, e.g. 0x0102030405060708 becomes 01 02 03 04 05 06 07 08.
            desBytes.SetBytes(0, input);
            return desBytes.Reverse().ToArray();
        }
    }


    public static class Extend
    {

        /// <summary>
        /// With asc true the buffer is filled from the end, giving the most significant byte first,
        /// e.g. 0x0102 gives 00 00 00 00 00 00 01 02. With asc false the least significant byte
        /// comes first.
        /// </summary>
        public static byte[] getBytes(ulong s, bool asc)
        {
            byte[] buffer = new byte[8];

            if (asc)
            {

                for (int i = buffer.Length - 1; i >= 0; i--)
                {
                    buffer[i] = (byte)(s & 0xff);
                    s >>= 8;
                }
            }
            else
            {

                for (int i = 0; i < buffer.Length; i++)
                {
                    buffer[i] = (byte)(s & 0xff);
                    s >>= 8;
                }
            }

            return buffer;
        }
        /// <summary>
        /// Reads eight bytes from offset as little-endian. The low and high halves are built as
        /// uint so the shifts stay within 32 bits before the two are joined. Needs offset+8 to fit
        /// the array.
        /// </summary>
        public static ulong ToInt64(this byte[] instance, int offset)
        {

            uint A = (uint)(instance[offset++] |
                                               instance[offset++] << 8 |
                                               instance[offset++] << 16 |
                                               instance[offset++] << 24);
            uint B = (uint)(instance[offset++] |
                                               instance[offset++] << 8 |
                                               instance[offset++] << 16 |
                                               instance[offset] << 24);
            return ((ulong)B << 32) | A;
        }


        /// <summary>
        /// Inverse of ToInt64: writes value little-endian into eight bytes starting at offset, so
        /// offset+8 must fit the array.
        /// </summary>
        public static void SetBytes(this byte[] instance, int offset, ulong value)
        {
            instance[offset++] = ((byte)value);
            instance[offset++] = ((byte)(value >> 8));
            instance[offset++] = ((byte)(value >> 16));
            instance[offset++] = ((byte)(value >> 24));
            instance[offset++] = ((byte)(value >> 32));
            instance[offset++] = ((byte)(value >> 40));
            instance[offset++] = ((byte)(value >> 48));
            instance[offset] = ((byte)(value >> 56));
        }
    }
}
