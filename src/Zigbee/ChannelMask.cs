/*
 * Represents a 32-bit channel mask that can be held as an int, a 4-byte array and a hex string,
 * but each constructor fills only some of these. The byte-array form sets only the string, the
 * bool-array form sets the int and the bytes, and the int form sets all three. Any field a
 * constructor does not set keeps its default: zero, four zero bytes or an empty string.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Zigbee
{
    public class ChannelMask
    {
        const String MODULE = "[CHANNEL MASK]: ";

        // Public fields
        public const int CHANNEL_MASK_BINARY_LENGTH = 32;

        public const int CHANNEL_MASK_BYTE_LENGTH = 4;

        public const int INPUT_LENGTH = 16;

        /// <summary>
        /// Input flag k lands at mask position k + 11, so the 16 input flags cover positions 11
        /// through 26 inclusive.
        /// </summary>
        public const int INPUT_START_INDEX = 11;

        public const int INPUT_END_INDEX = 26;




        //Private fields
        private bool[] channelMaskArray = new bool[CHANNEL_MASK_BINARY_LENGTH];
        private byte[] byteValue = new byte[CHANNEL_MASK_BYTE_LENGTH];
        private String stringValue = "";
        private int intValue = 0;

        public ChannelMask(byte[] data)
        {
            // Null or wrong-length input only prints a message; the object is still built, with an
            // empty string.
            if (data != null && data.Length == CHANNEL_MASK_BYTE_LENGTH)
            {
                byte[] newBytes = new byte[data.Length];
                data.CopyTo(newBytes, 0);
                // The bytes are reversed so the last byte prints first: bytes 00 F8 FF 07 give
                // "07FFF800" once the dashes from BitConverter.ToString are removed.
                Array.Reverse(newBytes);
                stringValue = BitConverter.ToString(newBytes).Replace("-", "");

            }
            else
            {
                Console.WriteLine(MODULE + "Error! Incorrect byte Length.");
            }

        }

        public ChannelMask(bool[] bits)
        {

            // bits needs at least 16 entries or the indexing throws; entries past 16 are ignored,
            // and positions outside 11 to 26 are forced off.
            for (int i = 0; i < CHANNEL_MASK_BINARY_LENGTH; i++)
            {
                if (i < INPUT_START_INDEX || i > INPUT_END_INDEX)
                {
                    channelMaskArray[i] = false;
                }
                else
                {
                    channelMaskArray[i] = bits[i - INPUT_START_INDEX];
                }
            }

            String binaryString = getBinaryString(channelMaskArray);
            Console.WriteLine(MODULE + "Binary String: " + binaryString);

            // reverse it
            String reverseString = "";
            // getBinaryString puts position 0 first, so reversing the string makes position 0 the
            // rightmost digit for the base-2 parse. With only bits[0] set, the mask sets position
            // 11, which gives 2^11 = 2048 (0x800).
            for (int i = binaryString.Length - 1; i >= 0; i--)
            {
                reverseString += binaryString[i];
            }
            binaryString = reverseString;
            Console.WriteLine(MODULE + "Binary String (R): " + binaryString);

            // Position 31 is never set here, so the 32-digit string always fits a non-negative
            // int; with all 16 flags on the result is 0x07FFF800.
            IntValue = Convert.ToInt32(binaryString, 2);
            Console.WriteLine(MODULE + "Converted Int: " + IntValue);

            Console.WriteLine(MODULE + "Converted Bytes: " + IntValue.ToString("X2"));

            // BitConverter.GetBytes follows the machine's byte order, which puts the least
            // significant byte first on little-endian hosts.
            byte[] tempBytes = BitConverter.GetBytes(IntValue);
            if (tempBytes.Length == CHANNEL_MASK_BYTE_LENGTH)
            {
                byteValue = tempBytes;
                for (int i = 0; i < tempBytes.Length; i++)
                {
                    Console.WriteLine(MODULE + "BYTE[" + i + "]: " + tempBytes[i].ToString("X2"));
                }

            }
            else
            {
                Console.WriteLine(MODULE + "Illegal Channel Mask - incorrect Length " + tempBytes.Length);
            }

        }

        public ChannelMask(int channel_mask)
        {
            IntValue = channel_mask;
            ByteValue = BitConverter.GetBytes(IntValue);
            stringValue = ZigBeeUtilities.byteArrayToString(ByteValue);
        }


        private String getBinaryString(bool[] bits)
        {
            String returnValue = "";
            for (int i = 0; i < CHANNEL_MASK_BINARY_LENGTH; i++)
            {
                if (bits[i])
                {
                    returnValue += "1";
                }
                else
                {
                    returnValue += "0";
                }
            }

            return returnValue;
        }

        public int IntValue
        {
            get { return intValue; }
            set { intValue = value; }
        }



        /// <summary>
        /// Returns the held array itself, so any change the caller makes alters this mask's stored
        /// bytes.
        /// </summary>
        public byte[] getBytes()
        {
            return ByteValue;
        }

        public byte[] ByteValue
        {
            get { return byteValue; }
            set { byteValue = value; }
        }

        public override String ToString()
        {
            return stringValue;
        }

    }
}
