/*
 * Holds the ZCL data type table for binding and translates between type codes, table positions,
 * hex-digit widths and byte sizes. The constructor fills a BindingList in a fixed order, and
 * getIndexForZCLDataType returns positions in that same order, so the two must be edited together.
 * getNibbleSizeFromZCLDataTypeIndex takes such a position rather than a type code, so a code is
 * first converted with getIndexForZCLDataType. The byte-size overloads take type codes directly
 * and return -1 for types they don't size.
 */
using System;
using System.Text;
using System.ComponentModel;

namespace VelvoBex.Data
{
    public class ZCLDataTypeList
    {
        /// <summary>
        /// Built once per instance and handed out by getList; the index methods refer to positions
        /// in this list.
        /// </summary>
        private BindingList<ZCLDataType> dataTypeList;
        /// <summary>
        /// Fifty-six entries, with codes rising from 0 to 255 with gaps.
        /// </summary>
        public ZCLDataTypeList()
        {
            dataTypeList = new BindingList<ZCLDataType>();

            // Entry order is the contract: positions 0 to 55 here must match
            // getIndexForZCLDataType. For example, "Int16" (code 41) is the 28th Add, so its
            // position is 27.
            dataTypeList.Add(new ZCLDataType(0, "No Data"));
            dataTypeList.Add(new ZCLDataType(8, "8-bit Data"));
            dataTypeList.Add(new ZCLDataType(9, "16-bit Data"));
            dataTypeList.Add(new ZCLDataType(10, "24-bit Data"));
            dataTypeList.Add(new ZCLDataType(11, "32-bit Data"));
            dataTypeList.Add(new ZCLDataType(12, "40-bit Data"));
            dataTypeList.Add(new ZCLDataType(13, "48-bit Data"));
            dataTypeList.Add(new ZCLDataType(14, "56-bit Data"));
            dataTypeList.Add(new ZCLDataType(15, "64-bit Data"));
            dataTypeList.Add(new ZCLDataType(16, "Boolean"));
            dataTypeList.Add(new ZCLDataType(24, "8-bit Bitmap"));
            dataTypeList.Add(new ZCLDataType(25, "16-bit Bitmap"));
            dataTypeList.Add(new ZCLDataType(26, "24-bit Bitmap"));
            dataTypeList.Add(new ZCLDataType(27, "32-bit Bitmap"));
            dataTypeList.Add(new ZCLDataType(28, "40-bit Bitmap"));
            dataTypeList.Add(new ZCLDataType(29, "48-bit Bitmap"));
            dataTypeList.Add(new ZCLDataType(30, "56-bit Bitmap"));
            dataTypeList.Add(new ZCLDataType(31, "64-bit Bitmap"));
            dataTypeList.Add(new ZCLDataType(32, "UInt8"));
            dataTypeList.Add(new ZCLDataType(33, "UInt16"));
            dataTypeList.Add(new ZCLDataType(34, "UInt24"));
            dataTypeList.Add(new ZCLDataType(35, "UInt32"));
            dataTypeList.Add(new ZCLDataType(36, "UInt40"));
            dataTypeList.Add(new ZCLDataType(37, "UInt48"));
            dataTypeList.Add(new ZCLDataType(38, "UInt56"));
            dataTypeList.Add(new ZCLDataType(39, "UInt64"));
            dataTypeList.Add(new ZCLDataType(40, "Int8"));
            dataTypeList.Add(new ZCLDataType(41, "Int16"));
            dataTypeList.Add(new ZCLDataType(42, "Int24"));
            dataTypeList.Add(new ZCLDataType(43, "Int32"));
            dataTypeList.Add(new ZCLDataType(44, "Int40"));
            dataTypeList.Add(new ZCLDataType(45, "Int48"));
            dataTypeList.Add(new ZCLDataType(46, "Int56"));
            dataTypeList.Add(new ZCLDataType(47, "Int64"));
            dataTypeList.Add(new ZCLDataType(48, "8-bit Enum"));
            dataTypeList.Add(new ZCLDataType(49, "16-bit Enum"));
            dataTypeList.Add(new ZCLDataType(56, "Semi-precision"));
            dataTypeList.Add(new ZCLDataType(57, "Single Precision"));
            dataTypeList.Add(new ZCLDataType(58, "Double Precision"));
            dataTypeList.Add(new ZCLDataType(65, "Octet String"));
            dataTypeList.Add(new ZCLDataType(66, "Character String"));
            dataTypeList.Add(new ZCLDataType(67, "Long Octet String"));
            dataTypeList.Add(new ZCLDataType(68, "Long Character String"));
            dataTypeList.Add(new ZCLDataType(72, "Array"));
            dataTypeList.Add(new ZCLDataType(76, "Structure"));
            dataTypeList.Add(new ZCLDataType(80, "Set"));
            dataTypeList.Add(new ZCLDataType(81, "Bag"));
            // Codes jump from 81 to 224, so positions 47-55 hold codes 224 to 255.
            dataTypeList.Add(new ZCLDataType(224, "Time of Day"));
            dataTypeList.Add(new ZCLDataType(225, "Date"));
            dataTypeList.Add(new ZCLDataType(226, "UTC Time"));
            dataTypeList.Add(new ZCLDataType(232, "Cluster ID"));
            dataTypeList.Add(new ZCLDataType(233, "Attribute ID"));
            dataTypeList.Add(new ZCLDataType(234, "BACnet OID"));
            dataTypeList.Add(new ZCLDataType(240, "IEEE Address"));
            dataTypeList.Add(new ZCLDataType(241, "128-bit Security Key"));
            dataTypeList.Add(new ZCLDataType(255, "Unknown"));
        }

        /// <summary>
        /// Converts a type code to its list position; the method is static, so it relies on every
        /// instance building the same order.
        /// </summary>
        public static Int32 getIndexForZCLDataType(Int32 zcl_data_type)
        {
            switch (zcl_data_type)
            {
                case 0: return 0;
                case 8: return 1;
                case 9: return 2;
                case 10: return 3;
                case 11: return 4;
                case 12: return 5;
                case 13: return 6;
                case 14: return 7;
                case 15: return 8;
                case 16: return 9;
                case 24: return 10;
                case 25: return 11;
                case 26: return 12;
                case 27: return 13;
                case 28: return 14;
                case 29: return 15;
                case 30: return 16;
                case 31: return 17;
                case 32: return 18;
                case 33: return 19;
                case 34: return 20;
                case 35: return 21;
                case 36: return 22;
                case 37: return 23;
                case 38: return 24;
                case 39: return 25;
                case 40: return 26;
                case 41: return 27;
                case 42: return 28;
                case 43: return 29;
                case 44: return 30;
                case 45: return 31;
                case 46: return 32;
                case 47: return 33;
                case 48: return 34;
                case 49: return 35;
                case 56: return 36;
                case 57: return 37;
                case 58: return 38;
                case 65: return 39;
                case 66: return 40;
                case 67: return 41;
                case 68: return 42;
                case 72: return 43;
                case 76: return 44;
                case 80: return 45;
                case 81: return 46;
                case 224: return 47;
                case 225: return 48;
                case 226: return 49;
                case 232: return 50;
                case 233: return 51;
                case 234: return 52;
                case 240: return 53;
                case 241: return 54;
                case 255: return 55;
                // Unlisted codes such as 17 fall back to 0, the "No Data" position, so the result
                // cannot tell a bad code apart from code 0.
                default: return 0;
            }
        }

        /// <summary>
        /// Returns how many hex digits a value of the type at this position takes. Trace: code 41
        /// gives position 27, which returns 4 digits, or two bytes.
        /// </summary>
        public static Int32 getNibbleSizeFromZCLDataTypeIndex(Int32 zcl_data_type_index)
        {
            switch (zcl_data_type_index)
            {
                case 0: return 1;
                case 1: return 2;
                case 2: return 4;
                case 3: return 6;
                case 4: return 8;
                case 5: return 10;
                case 6: return 12;
                case 7: return 14;
                case 8: return 16;
                case 9: return 1;
                case 10: return 2;
                case 11: return 4;
                case 12: return 6;
                case 13: return 8;
                case 14: return 10;
                case 15: return 12;
                case 16: return 14;
                case 17: return 16;
                // Positions 18-25 and 26-33 are the unsigned and signed integers, each run going
                // from 2 to 16 digits for 8 to 64 bits.
                case 18: return 2;
                case 19: return 4;
                case 20: return 6;
                case 21: return 8;
                case 22: return 10;
                case 23: return 12;
                case 24: return 14;
                case 25: return 16;
                case 26: return 2;
                case 27: return 4;
                case 28: return 6;
                case 29: return 8;
                case 30: return 10;
                case 31: return 12;
                case 32: return 14;
                case 33: return 16;
                // Positions 34 and 35 are the two enums, at 2 and 4 digits.
                case 34: return 2;
                case 35: return 4;
                case 36: return 4;
                case 37: return 8;
                case 38: return 16;
                case 39: return 24;
                case 40: return 16;
                case 41: return 48;
                case 42: return 32;
                case 47: return 8;
                case 48: return 8;
                case 49: return 8;
                case 50: return 4;
                case 51: return 4;
                case 52: return 8;
                case 53: return 16;
                case 54: return 32;
                case 55: return 1;
                // Positions 43 to 46 (Array, Structure, Set, Bag) and anything outside 0-55 return
                // -1, so callers must check for it.
                default: return -1;
            }
        }

        //Returns the number of bytes that are used by a given ZCL data type
        public static Int32 getByteSizeForZCLDataType(Int32 zcl_data_type)
        {
            switch (zcl_data_type)
            {
                //the attribute value is the size of a character string. For these types
                //we don't need to know the value of the attribute since it is given by
                //the first byte of character string data. The fact that we don't know
                //the value of the attribute is evidenced by the "-1";
                case 66://Character String
                         return -1;
                default:
                    {
                        // This overload never passes code 66 on, so the string argument has no
                        // effect on the result.
                        return getByteSizeForZCLDataType(zcl_data_type, "");
                    }
            }
        }

        //Returns the number of bytes that are used by a given ZCL data type
        public static Int32 getByteSizeForZCLDataType(Int32 zcl_data_type,
            String attribute_value_string)
        {
            // Works on codes, not positions. Sizes are fixed except for Character String, where
            // the value itself decides.
            switch (zcl_data_type)
            {
                case 16: return 1;//Boolean
                case 24: return 1;//8-bit Bitmap
                case 25: return 2;//16-bit Bitmap
                case 32: return 1;//UInt8
                case 33: return 2;//UInt16
                case 34: return 3;//UInt24
                case 35: return 4;//UInt32
                case 37: return 6;//UInt48
                case 40: return 1;//Int8
                case 41: return 2;//Int16
                case 42: return 3;//Int24
                case 43: return 4;//Int32
                case 48: return 1;//8-bit Enum
                case 49: return 2;//16-bit Enum
                case 65: return 12;//Octet String
                case 66://Character String
                        {
                            // The size is the value's UTF-8 length, so non-ASCII text takes more
                            // bytes than characters: "é" counts as 2. A null string makes
                            // GetByteCount throw ArgumentNullException.
                            Int32 bytes = System.Text.Encoding.UTF8.GetByteCount(attribute_value_string);
                            return bytes;
                        }
                case 226: return 4;//UTC Time
                case 240: return 8;//IEEE Address
                case 241: return 16;//128-bit Security Key
                // Codes without a case here, such as 36 (UInt40) or 47 (Int64), return -1 even
                // though the table lists them.
                default: return -1;
            }
        }

        /// <summary>
        /// Returns the live list, not a copy, so adding, removing or reordering entries through it
        /// breaks the positions the static methods assume.
        /// </summary>
        public BindingList<ZCLDataType> getList()
        {
            return dataTypeList;
        }
    }
}
