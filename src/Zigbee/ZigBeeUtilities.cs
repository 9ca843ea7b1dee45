using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Zigbee
{
    public class ZigBeeUtilities
    {
        private const string MODULE = "[ZIGBEE UTILITIES]: ";
        /// <summary>
        /// Both cases are listed so hex checks accept upper and lower case digits.
        /// </summary>
        private static readonly char[] HEX_CHARS = "0123456789abcdefABCDEF".ToCharArray();

        private const string SE_TIME_BASE = "1 Jan 2000 00:00:00";

        public static String removeWhitespace(String input)
        {
            return Regex.Replace(input, @"\s", "");
        }//end method

        public static Boolean isHexString(String hex_string )
        {
            // Sorting the shared array on every call changes its order in place; the Contains
            // check below does not depend on that order.
            Array.Sort( HEX_CHARS );
            // Whitespace is stripped first, so "0A 1b" passes as "0A1b".
            hex_string = hex_string == null ? null : removeWhitespace( hex_string );
            

            // Null, empty, single-character and odd-length strings are rejected, since each byte
            // needs two digits.
            if( hex_string == null || hex_string.Length < 2 )
            {
                return false;
            }//end if str null or to short
            else if( hex_string.Length % 2 != 0 )
            {
                return false;
            }//end else string is not odd

            //check every character for match
            foreach( Char single_char in hex_string )
            {
                if( !HEX_CHARS.Contains(single_char) )
                {
                    return false;
                }//end if not contains
            }//end for each char in hex string

            return true;

        }//end method is hex string

        public static byte[] hexStringToByteArray( String HexString )
        {
             // Assumes an even length with no whitespace; an odd trailing character is handed to
             // Substring with a length of two.
             int NumberChars = HexString.Length;
             byte[] bytes = new byte[NumberChars / 2];

             for (int i = 0; i < NumberChars; i += 2)
             {
                 try{
                    bytes[i / 2] = Convert.ToByte( HexString.Substring( i, 2 ), 16 );
                 }catch (System.FormatException)
                 {
                    // Any non-hex pair discards all bytes already converted and returns an empty
                    // array.
                    bytes = new byte[0];
                    break;
                 }catch (System.ArgumentException)
                 {
                    // A minus sign in a pair, or an odd trailing character, is refused the same way.
                    bytes = new byte[0];
                    break;
                 }//end try catch
                 
             }//end for

             return bytes;

        }//end method

        /// <summary>
        /// Bytes are prepended so the last byte comes first, e.g. {0x34, 0x12} gives "1234".
        /// </summary>
        public static String LsbByteArrayToMsbHexString(byte[] data)
        {
            String output = "";
            for (int i = 0; i < data.Length; i++)
            {
                byte[] temp1 = new byte[1] { data[i] };
                output = BitConverter.ToString(temp1) + output;
            }
            return output;
        }//end method byte to string 

        public static String LsbByteArrayToLsbHexString(byte[] data)
        {
            String output = "";
            for (int i = 0; i < data.Length; i++)
            {
                byte[] temp1 = new byte[1] { data[i] };
                output += BitConverter.ToString(temp1);
            }
            return output;
        }//end method byte to string 

        public static byte[] intToByteArray( int value )
        {
            return BitConverter.GetBytes( value );

        }//end int to byte


        /// <summary>
        /// The output length comes from the data type; the four int bytes are copied little-endian
        /// and any extra width is padded with zeros, e.g. 0x1234 at size 3 gives 34 12 00.
        /// </summary>
        public static byte[] intToZclByteArray( int value, byte dataType )
        {
            byte[] b = BitConverter.GetBytes( value );
            byte[] new_b = new byte[ VelvoBex.Data.ZCLDataTypeList.getByteSizeForZCLDataType( dataType ) ];
            for(int i = 0; i < new_b.Length; i++ )
            {
                if( i < b.Length )
                {
                    new_b[i] = b[i];
                }
                else
                {
                    new_b[i] = 0x00;
                }//end if else for length
                
            }//end for i

            return new_b;

        }//end int to byte


        public static void printByteArrayToConsole( byte[] b )
        {
            Console.WriteLine("*****");
            for(int i=0; i < b.Length; i++ )
            {
                 Console.WriteLine(b[i].ToString("X2"));   
            }//end for each byte print
            Console.WriteLine("*****");
        }//end print 
        

        //STRING HELPERS
        public static byte[] stringToByteArray( String s )
        {
             // A null string gives an empty array rather than null.
             byte[] bytes = new byte[0];
             if( s != null )
             {                
                 Console.WriteLine("STRING VALUE: " + s);
                 var enc = new UTF8Encoding();
                 bytes = enc.GetBytes(s);
                 Console.WriteLine("BTYE LENGTH: " + bytes.Length );
                 for(int i = 0; i < bytes.Length; i++ )
                 {
                    Console.WriteLine("BYTE[" + i + "]: " + bytes[i].ToString("X2"));
                 }//end loop through bytes to list
                 
                 return bytes;
             }
             else return bytes;
        }//end string to method

        public static string byteArrayToString( byte[] b )
        {
            String s = "";
            // Null or empty input yields an empty string.
            if( b != null && b.Length > 0 )
            {
                var enc = new UTF8Encoding();
                s = enc.GetString(b);
            }//end if not null/empty

            Console.WriteLine( MODULE + "Byte Array to String: " + s);

            return s;

        }//end byte array to string


        public static string byteArrayToMsbString( byte[] lsbArray )
        {
            String s = "";
            if( lsbArray != null )
            {
                //start with the last index count from 1 o the length
                for( int i = lsbArray.Length, a = 1; a <= i; a++ )
                {
                    s += lsbArray[i-a].ToString("X2");
                }//end loop through bytes to list
            }//end if not null

            Console.WriteLine( MODULE + "Byte Array to MSB String: " + s);

            return s;

        }//end byte array to string msb leading   



        public static string byteArrayToLsbString( byte[] lsbArray )
        {
            String s = "";
            if( lsbArray != null )
            {
                for( int i = lsbArray.Length, a = 0; a < i; a++ )
                {
                    s += lsbArray[a].ToString("X2");
                }//end loop through bytes to list
            }//end if not null

            Console.WriteLine( MODULE + "Byte Array to LSB String: " + s);

            return s;

        }//end byte array to string lsb leading 


        public static string byteArrayToLsbStringWithSpaces( byte[] lsbArray )
        {
            String s = "";
            if( lsbArray != null )
            {
                for( int i = lsbArray.Length, a = 0; a < i; a++ )
                {
                    s += lsbArray[a].ToString("X2");
                    // A space goes only between bytes, so there is no trailing space.
                    if( a < (i-1) )
                    {
                        s += " ";
                    }//end if not the last byte in the array add a space
                }//end loop through bytes to list
            }//end if not null

            Console.WriteLine( MODULE + "Byte Array to LSB String: " + s);

            return s;

        }//end byte array to string lsb leading 
        
        
        public static string intArrayToString( int[] i )
        {
            String s = "";
            if( i != null  && i.Length > 0 )
            {
                for(int a = 0; a < i.Length; a++ )
                {
                    // Numbers are joined with no separator, so {1, 23} and {12, 3} both give
                    // "123".
                    s += i[a].ToString();
                }//end 
            }//end if 
            return s;

        }//end byte array to string


        public static string reverseString(string str)
        {
            int strLength = str.Length;
            char[] chArray = new char[strLength];

            for (int i = 0; i < strLength; i++)
            {
                chArray[i] = str[strLength - 1 - i];
            }
            return new string(chArray);
        }//end reverse string


        public static int byteArrayToInt( byte[] lsbArray )
        {
            // Little-endian; an empty array throws here, and four bytes with a high byte of 0x80
            // or more overflow into a negative int.
            int i = lsbArray[0];

            for( int a = 1; a < lsbArray.Length; a++ )
            {
                i += lsbArray[a] * (int) Math.Pow( 256.0, a );
            }//end for

            return i;

        }//end convert byte array to int..     
        
        
        public static int buildFormattingBitMap( int digits_to_right, int digits_to_left, bool surpress_leading_zeros )
        {
            int bitmap = 0x00;
            
            // Digits to the right sit in bits 0-2 and digits to the left start at bit 3, so values
            // above 7 for the right count spill into the left field.
            bitmap |= digits_to_right;
            bitmap |= digits_to_left << 3;

            if( surpress_leading_zeros )
            {
                // Bit 7 flags leading-zero suppression, e.g. 2 right, 5 left, suppressed gives
                // 0x02 | 0x28 | 0x80 = 0xAA.
                bitmap |= 1 << 7;
            }//end if supress

            return bitmap;            


        }//end add format



    }//end class zigbee utilities
}
