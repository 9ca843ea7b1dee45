using System;
using System.Linq;
using System.Text;

namespace Zigbee
{
    /// <summary>
    /// A 16-bit PAN identifier held as two bytes, least significant byte first, together with the
    /// big-endian hex string it was built from.
    /// </summary>
    public class PanId
    {
        public const int SHORT_PAN_ID_BYTE_LENGTH = 2;
        public const int SHORT_PAN_ID_STRING_LENGTH = 4;

        private const string MODULE = "[SHORT PAN ID]: ";

        private byte[] byteValue = new byte[SHORT_PAN_ID_BYTE_LENGTH];
        private string stringValue = "";

        /**
         * PANs are unique per network. The value is an unsigned, 16-bit integer. PAN IDs are automatically
         * generated using a pseudorandom value.
         * 
         * @param address Hex string helper for PAN Id which is reversed causing it to be encoded in LSB.
         */
        public PanId(string address)
        {
            // Invalid input is only logged. The object is still created, with a zeroed byte array
            // and an empty string.
            if (address != null && address.Length == SHORT_PAN_ID_STRING_LENGTH)
            {
                this.stringValue = address;
                byte[] addressArray = ZigBeeUtilities.hexStringToByteArray(address);

                if (addressArray.Length == SHORT_PAN_ID_BYTE_LENGTH)
                {
                    // The hex string is most significant byte first, so reversing it gives the
                    // stored LSB order. For example, "1A2B" is stored as {0x2B, 0x1A}.
                    Array.Reverse(addressArray);
                    ByteValue = addressArray;
                }
                else
                {
                    Console.WriteLine(MODULE + "Error! Incorrect byte length.");
                }
            }
            else
            {
                Console.WriteLine(MODULE + "Error! Incorrect string length.");
            }
        }

        /**
         * PANs are unique per network. The value is an unsigned, 16-bit integer. PAN IDs are automatically
         * generated using a pseudorandom value.
         * 
         * @param address LSB byte array for PAN Id.
         */
        public PanId(byte[] address)
        {
            if (address != null && address.Length == SHORT_PAN_ID_BYTE_LENGTH)
            {
                this.stringValue = ZigBeeUtilities.LsbByteArrayToMsbHexString(address);
                // The caller's array is stored without copying, so later changes to it alter this
                // PAN Id.
                ByteValue = address;
            }
            else
            {
                Console.WriteLine(MODULE + "Error! Incorrect byte length.");
            }
        }

        /**
         * Gets the raw byte array of this PAN Id.
         * 
         * @return LSB byte array of this PAN Id.
         */
        public byte[] getBytes()
        {
            return ByteValue;
        }

        /**
         * Sets the raw byte array of this PAN Id.
         * 
         * @param bytes LSB byte array of PAN Id.
         */
        public byte[] ByteValue
        {
            get
            {
                return byteValue;
            }
            set
            {
                byteValue = value;
            }
        }

        /**
         * Compares the PAN Ids for equality.
         * 
         * @return True if PAN Ids are equal and false otherwise.
         */
        public override bool Equals(Object obj)
        {
            if (obj is PanId)
            {
                // Equality compares the hash, which is the parsed 16-bit value. Two instances that
                // failed validation both hash to -1 and therefore compare equal.
                return GetHashCode().Equals(((PanId)obj).GetHashCode());
            }
            else
                return false;
        }
        public override int GetHashCode()
        {
            if (!stringValue.Equals("")){
                // A four-character hex string parses to 0 through 0xFFFF, so the hash is the PAN
                // value itself; "1A2B" gives 6699.
                return Int32.Parse(stringValue.Replace("-", ""), System.Globalization.NumberStyles.HexNumber);
		    }
		    else
                return -1;
        }

        /**
         * Returns a string representing the PAN ID.
         * 
         * @return String representing this PAN Id.
         */
        public override string ToString()
        {
            return stringValue;
        }
    }

    /**
     * Represents a 64bit IEEE Extended Unique Identifier (EUI).
     */
    public class EUI64
    {
        //EUI-64 length in bytes
        public const int EUI64_BYTE_LENGTH = 8;
        //EUI-64 length as a string (hex representation of 8 byte EUI-64)
        private const int EUI64_STRING_LENGTH = 16;

        //internally we store everything in little-endian format
        private byte[] eui = new byte[EUI64_BYTE_LENGTH];

        /**
         * Instantiates a new EUI64 object from a string. EUI-64's are read in
         * big-endian. The RSED protocol expects messages to include extended
         * addresses in little-endian format. This constructor holds that EUI-64's
         * should be passed as a string in the big-endian format. Parsed in
         * little-endian to prepare for transmitting over RSED.
         * @param eui The extended unique identifier in big-endian format.
         */
        public EUI64(String eui)
        {
            // Throws on a null string. A string that is not exactly 16 characters after trimming
            // leaves the EUI as all zeros with no error.
            eui = eui.ToUpper().Trim();

            if (eui.Length == EUI64_STRING_LENGTH)
            {
                for (int i = 0; i < EUI64_BYTE_LENGTH; i++)
                {
                    String thisByteString = eui.Substring(i * 2, 2);
                    // Throws FormatException if any character pair is not hex.
                    byte thisByte = (byte)Int32.Parse(thisByteString, System.Globalization.NumberStyles.HexNumber);
                    //should be processed in little-endian
                    this.eui[(EUI64_BYTE_LENGTH - 1) - i] = thisByte;
                }
            }
        }

        /**
         * Instantiates a new EUI64 object from an existing EUI64 byte array. EUI-64's are read in
         * big-endian. The RSED protocol expects messages to include extended
         * addresses in little-endian format. This constructor expects EUI-64's
         * passed to it in little-endian format.
         * 
         * @param eui The extended unique identifier in little-endian format.
         */
        public EUI64(byte[] eui)
        {
            // An array that is not 8 bytes long is ignored, leaving the EUI all zeros. The input
            // is cloned, so the caller keeps ownership of its array.
            if (eui.Length == EUI64_BYTE_LENGTH)
            {
                this.eui = (byte[])eui.Clone();
            }
        }

        /**
         * Gets an EUI object's byte array in little-endian format.
         * 
         * @return the extended unique identifier in little-endian
         *         format.
         */
        public byte[] getBytes()
        {
            // This returns the internal array, not a copy, so callers that modify it change this
            // EUI.
            return eui;
        }


        /**
         * Validates an EUI-64. EUI-64's need to be 16 characters in length.
         * 
         * @return True if passed EUI-64 is valid. False otherwise.
         */
        public static Boolean validate(String address) {
                // Throws on a null string. Unlike the constructor, this does not trim the input.
                if (address.Length == EUI64_STRING_LENGTH)
                {
                    byte[] addressArray = ZigBeeUtilities.hexStringToByteArray(address);
		            //should be the same as parsed in the constructor so if length is still 16, then its valid hex
                    if (addressArray.Length == EUI64_BYTE_LENGTH)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
		        } else {
                    return false;
		        }
	    }

        /**
         * Validates an EUI-64 param. EUI-64's need to be 8 bytes in length.
         * 
         * @return True if passed EUI-64 is valid. False otherwise.
         */
        public Boolean validate(byte[] address)
        {
            return (EUI64_BYTE_LENGTH == address.Length);
        }

        /**
         * Checks whether the type of device for this EUI is from WELTATRO.
         * 
         * @return True if this is an WELTATRO EUI. False otherwise.
         */
        public Boolean isWELTATROEui()
        {
            Boolean result = false;
            // Tests the three most significant bytes, which are the first three in big-endian
            // form, against a fixed prefix.
            if (eui[7] == 0x00 && eui[6] == 0x24 && eui[5] == 0x46)
            {
                result = true;
            }
            return result;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            //swap to big endian
            for (int i = eui.Length - 1; i >= 0; i--)
            {
                sb.AppendFormat("{0:x2}", eui[i] & 0xFF);
            }
            return sb.ToString().ToUpper();
        }

        /**
         * Computes a string representation of the extended unique identifier stored
         * in little-endian format.
         * @return the hex string identifier.
         */
        public String toLittleEndianString()
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < eui.Length; i++)
            {
                sb.AppendFormat("{0:x2}",eui[i] & 0xFF);
            }
            return sb.ToString().ToUpper();
        }

        public override bool Equals(Object obj)
        {
            if (obj is EUI64)
            {
                EUI64 that = (EUI64)obj;
                for (int i = 0; i < eui.Length; i++)
                {
                    if (that.eui[i] != eui[i])
                        return false;
                }
                return true;
            }
            else
                return false;
        }
        public override int GetHashCode()
        {
            long myHash = 0;
            for (int i = 0; i < eui.Length; i++)
            {
                // Each byte is shifted by its index, but shifts are done on an int, so for i of 4
                // and above the shift count wraps modulo 32. Byte 4 therefore lands on the same
                // bits as byte 0.
                myHash += (eui[i] & 0xFF) << (8 * i);
            }
            // XOR folds the high half of the 64-bit sum into the low half to produce an int hash.
            return (int)((uint)myHash & 0xFFFFFFFF ^ (uint)(myHash >> 32) & 0xFFFFFFFF);
        }
    }
}
