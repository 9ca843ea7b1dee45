/*
 * Holds a two-byte attribute identifier with index 0 as the low byte and index 1 as the high byte.
 * It can be built from a four-character hex string, a short or a two-byte array; input of any
 * other size keeps the default array, so every instance holds exactly two bytes for Equals,
 * GetHashCode and getValue.
 */
using System;

namespace Zigbee {

    public class AttributeId {

        public const int ATTRIBUTE_ID_LENGTH = 2;
        public const int ATTRIBUTE_ID_STRING_LENGTH = 4;

        private byte[] attributeId = new byte[ATTRIBUTE_ID_LENGTH];

        public AttributeId(String id){
            if(id != null && id.Length == ATTRIBUTE_ID_STRING_LENGTH){
                byte[] i = ZigBeeUtilities.hexStringToByteArray(id);
                if(i.Length == ATTRIBUTE_ID_LENGTH){
                    // Reversing moves the string's last byte into index 0, matching the
                    // low-byte-first order the short constructor and getValue use.
                    Array.Reverse(i);
                    this.attributeId = i;
                }else{
                    Console.WriteLine("Error! Incorrect byte length.");
                }
            }
            return;
        }

        public AttributeId(short attributeId){
            this.attributeId[0] = (byte)(attributeId & 0x00FF);
            this.attributeId[1] = (byte)((attributeId >> 8) & 0x00FF);
        }

        public AttributeId(byte[] attributeId){
            if(attributeId.Length == this.attributeId.Length){
                this.attributeId = (byte[])attributeId.Clone();
            }
            return;
        }

        /// <summary>
        /// Returns the stored array itself, so a caller writing into it changes this identifier and
        /// its hash.
        /// </summary>
        public byte[] getBytes(){
            return attributeId;
        }

        public short getValue(){
            // Bytes {0x34, 0x12} give 0x34 + 0x12 * 256 = 0x1234 (4660); {0xFF, 0xFF} give 65535,
            // which the short cast turns into -1.
            return (short)(attributeId[0] + (attributeId[1] * 256));
        }

        public override String ToString(){
            return ZigBeeUtilities.byteArrayToMsbString(attributeId);
        }

        public override Boolean Equals(Object obj){
            if(obj is AttributeId){
                AttributeId a = (AttributeId)obj;
                if(a != null){
                    for(int i = 0 ; i < attributeId.Length; i++){
                        if(a.attributeId[i] != this.attributeId[i]){
                            return false;
                        }
                    }
                    return true;
                }
            }
            return false;
        }

        public Boolean equalTo(short id){
            return this.getValue() == id;
        }

        public override int GetHashCode(){
            int hashCode = 0;
            for(int i=0; i < attributeId.Length; i++){
                // Produces the same number as getValue read unsigned, so identifiers that are
                // Equals also hash alike.
                hashCode += (attributeId[i] & 0x00FF) << (8 * i);
            }
            return hashCode;
        }
    }
}
