/*
 * Converts between strings, numbers and byte arrays, including length-prefixed ZCL string formats
 * in which a one-byte or two-byte little-endian count precedes UTF-8 text. The encoders map null
 * input to a prefix of 0xFF bytes with no text, which the matching decoders clamp to the bytes
 * actually present. Several helpers write their input or result to the console as they go.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Zigbee {

    public class StringUtilities {

        private const string MODULE = "[STRING UTILITIES]: ";

        public static byte[] intToByteArray(int value){
            // Always four bytes, in the machine's own order as reported by
            // BitConverter.IsLittleEndian.
            return BitConverter.GetBytes(value);
        }

        public static void printByteArrayToConsole(byte[] b){
            Console.WriteLine("*****");
            for(int i = 0; i < b.Length; i++){
                Console.WriteLine( b[i].ToString("X2") );
            }
            Console.WriteLine("*****");
        }

        public static byte[] stringToByteArray(String s){
            byte[] bArray = new byte[0];

            // Null input returns an empty array without logging.
            if(s != null){
                Console.WriteLine("STRING VALUE: " + s);

                UTF8Encoding utf8 = new System.Text.UTF8Encoding();
                bArray = utf8.GetBytes(s);

                Console.WriteLine("BTYE LENGTH: " + bArray.Length);

                for(int i = 0; i < bArray.Length; i++){
                    Console.WriteLine("BYTE[" + i + "]: " + bArray[i].ToString("X2"));
                }

                return bArray;
            }else
                return bArray;
        }

        public static String byteArrayToString(byte[] b){
            string value = "";

            // Null or empty input yields an empty string, which is still logged.
            if(b != null && b.Length > 0){
                UTF8Encoding utf8 = new System.Text.UTF8Encoding();
                value = utf8.GetString(b);
            }

            Console.WriteLine("[STRING UTILITIES]: Byte Array to String: " + value);

            return value;
        }

        public static String intArrayToString(int[] i){
            string value = "";

            // Numbers are joined with no separator, so {1, 23} and {12, 3} both give "123".
            if(i != null && i.Length > 0){
                for(int j = 0; j < i.Length ; j++){
                    value += i[j].ToString();
                }
            }

            return value;
        }

        public static string reverseString(string str){
            int len = str.Length;
            char[] arr = new char[len];

            // Reverses UTF-16 code units one by one: "abc" becomes "cba".
            for(int i = 0 ; i < len ; i++){
                arr[i] = str[len-1-i];
            }

            return new string(arr);
        }

        /// <summary>
        /// Formats the invariant-culture text of a decimal with a fixed number of digits on each
        /// side of the point, padding with zeros: 5m with (3, 2, false) gives "005.00" and 12.3456m
        /// with (4, 2, false) gives "0012.34".
        /// </summary>
        public static string convertDecimalToFormattedString(decimal value, int digits_to_left, int digits_to_right, bool surpress_leading_zeros){
            string fixed_string = value.ToString(CultureInfo.InvariantCulture);
            if(!fixed_string.Contains(".")){
                if(!surpress_leading_zeros){
                    fixed_string = fixed_string.PadLeft(digits_to_left, '0');
                }
                // With no fraction and zero digits to the right, only the integer text remains,
                // with no point.
                if(digits_to_right > 0){
                    fixed_string += ".";
                    fixed_string = fixed_string.PadRight(fixed_string.Length + digits_to_right, '0');
                }
            }else{
                string[] values = fixed_string.Split('.');
                string to_left = values[0];
                string to_right = values[1];

                if(!surpress_leading_zeros){
                    to_left = to_left.PadLeft(digits_to_left, '0');
                }
                // Fraction digits are cut, not rounded: "3456" with two digits becomes "34"; a
                // zero count then drops the point and fraction, so 7.9m gives "7".
                if(digits_to_right >= to_right.Length){
                    to_right = to_right.PadRight(digits_to_right, '0');
                }else{
                    to_right = to_right.Substring(0, digits_to_right);
                }
                if(digits_to_right != 0){
                    fixed_string = to_left + "." + to_right;
                }else{
                    fixed_string = to_left;
                }
            }
            return fixed_string;
        }

        public static string zclStringByteArrayToString(byte[] b){
            string value = "";

            if(b != null && b.Length > 0){
                // The first byte is the text length, capped at the bytes that follow: {3, 'a',
                // 'b'} decodes only "ab".
                int length = Math.Min(b[0], b.Length - 1);

                UTF8Encoding utf8 = new System.Text.UTF8Encoding();
                value = utf8.GetString(b,1,length);
            }

            Console.WriteLine("[STRING UTILITIES]: Byte Array to String: " + value);

            return value;
        }

        public static string zclLongStringByteArrayToString(byte[] b){
            string value = "";

            if(b != null && b.Length > 1){
                // The length is two bytes, low first: {0x02, 0x00, 'h', 'i'} reads 2 and decodes
                // "hi"; like the short form it is capped at the bytes present.
                int length = Math.Min(b[0] + (b[1]<<8), b.Length - 2);

                UTF8Encoding utf8 = new System.Text.UTF8Encoding();
                value = utf8.GetString(b,2,length);
            }

            Console.WriteLine("[STRING UTILITIES]: Byte Array to String: " + value);

            return value;
        }

        public static byte[] stringToZclStringByteArray(string s){
            byte[] bArray = new byte[1];
            // Null input yields just the prefix byte 0xFF, which zclStringByteArrayToString reads
            // back as an empty string because no bytes follow.
            bArray[0] = 0xFF;

            if(s != null){
                Console.WriteLine("STRING VALUE: " + s);

                UTF8Encoding utf8 = new System.Text.UTF8Encoding();
                byte[] str = utf8.GetBytes(s);

                bArray = new byte[str.Length + 1];
                // The prefix counts UTF-8 bytes, not characters: "é" encodes as 0xC3 0xA9 and gets
                // a prefix of 2.
                bArray[0] = (byte)str.Length;

                Array.Copy(str, 0, bArray, 1, str.Length);

                Console.WriteLine("BTYE LENGTH: " + bArray.Length);

                for(int i = 0; i < bArray.Length; i++){
                    Console.WriteLine("BYTE[" + i + "]: " + bArray[i].ToString("X2"));
                }

                return bArray;
            }else
                return bArray;
        }

        public static byte[] stringToZclLongStringByteArray(string s){
            byte[] bArray = new byte[2];
            bArray[0] = 0xFF;
            bArray[1] = 0xFF;

            if(s != null){
                Console.WriteLine("STRING VALUE: " + s);

                UTF8Encoding utf8 = new System.Text.UTF8Encoding();
                byte[] str = utf8.GetBytes(s);

                bArray = new byte[str.Length + 2];
                // A 300-byte encoding gets the prefix 0x2C, 0x01, low byte first as
                // zclLongStringByteArrayToString expects.
                bArray[0] = (byte)(str.Length & 0x00FF);
                bArray[1] = (byte)((str.Length & 0xFF00)>>8);

                Array.Copy(str, 0, bArray, 2, str.Length);

                Console.WriteLine("BTYE LENGTH: " + bArray.Length);

                for(int i = 0; i < bArray.Length; i++){
                    Console.WriteLine("BYTE[" + i + "]: " + bArray[i].ToString("X2"));
                }

                return bArray;
            }else
                return bArray;
        }
    }
}
