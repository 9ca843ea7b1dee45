/*
 * Holds a 16-byte link key alongside a 32-character hex text form. Each constructor checks the
 * length and on success sets both the bytes and the text; on failure it only prints an error and
 * the fields keep their initial values.
 */
using System;

namespace Zigbee {

    public class LinkKey {

        private const int LINK_KEY_BYTE_LENGTH = 16;
        public const int LINK_KEY_STRING_LENGTH = 32;

        private const string MODULE = "[LINK KEY]: ";

        private byte[] byteValue = new byte[LINK_KEY_BYTE_LENGTH];
        private string stringValue = "";

        public LinkKey(String address){
            if(address != null && address.Length == LINK_KEY_STRING_LENGTH){
                this.stringValue = address;
                byte[] add = ZigBeeUtilities.hexStringToByteArray(address);
                if(add.Length == LINK_KEY_BYTE_LENGTH){
                    this.ByteValue = add;
                }else{
                    Console.WriteLine(MODULE + "Error! Incorrect byte length.");
                }
            }else{
                Console.WriteLine(MODULE + "Error! Incorrect string length.");
            }
        }

        public LinkKey(byte[] address){
            if(address != null && address.Length == LINK_KEY_BYTE_LENGTH){
                byte[] copy = new byte[address.Length];
                address.CopyTo(copy, 0);
                // The text is formatted from a copy, but ByteValue stores the caller's array
                // itself, so later changes to that array appear in getBytes and toCliArgString but
                // not in ToString.
                this.stringValue = BitConverter.ToString(copy).Replace("-", "");
                this.ByteValue = address;
            }else{
                Console.WriteLine(MODULE + "Error! Incorrect byte length.");
            }
        }

        public byte[] getBytes(){
            return this.ByteValue;
        }

        public byte[] ByteValue{
            get{return byteValue;}
            set{this.byteValue = value;}
        }

        public string toCliArgString(){
            string array = "";
            for(int i = 0; i < byteValue.Length; i++){
                array += byteValue[i].ToString("X2");
                // A space follows every eighth byte (i = 7 and i = 15 for a 16-byte key), giving
                // two 16-character uppercase hex groups each followed by a space.
                if(i % 8 == 7){
                    array += " ";
                }
            }
            return array;
        }

        public override String ToString(){
            return this.stringValue;
        }
    }
}
