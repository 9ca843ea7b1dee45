/*
 * Holds a two-byte Zigbee node id with its bytes stored low byte first. It is built either from a
 * four-character hex string, whose converted bytes are reversed, or from a two-byte array taken as
 * is. getValue combines the bytes into a short, and Equals, GetHashCode and equalTo all derive
 * from the stored bytes, so equal ids compare and hash alike. Invalid input only logs to the
 * console and leaves ByteValue null, so members that index it need a validly constructed id.
 */
using System;

namespace Zigbee
{
    public class NodeId
    {
        public const int     NODE_ID_BYTE_LENGTH = 2;
        private const int    NODE_ID_STRING_LENGTH = 4;
        private const string MODULE = "[NODE ID]: ";


        public NodeId(string address)
        {
            if (address != null && address.Length == NODE_ID_STRING_LENGTH)
            {
                byte[] bytes = ZigBeeUtilities.hexStringToByteArray(address);

                if (bytes.Length == NODE_ID_BYTE_LENGTH)
                {
                    // Zigbee is LSB so we need to reverse the array for READABILITY.
                    // This means that anyone that wants to use this class will need to call
                    // the getValue method.
                    Array.Reverse(bytes);
                    // The stored bytes are the reverse of what the helper returns.
                    ByteValue = bytes;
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

        public NodeId(byte[] address)
        {
            if (address != null && address.Length == NODE_ID_BYTE_LENGTH)
            {
                // The caller's array itself is stored, so later changes to that array alter this
                // id.
                ByteValue = address;
            }
            else
            {
                Console.WriteLine(MODULE + "Error! Incorrect byte length.");
            }
        }

        public short getValue()
        {
            // ByteValue[0] is the low byte, so 0x34, 0x12 gives 0x1234 (4660). The cast wraps
            // values from 0x8000 up, so 0xFF, 0xFF gives -1.
            return (short) (ByteValue[0] + (ByteValue[1] * 256));
        }

        public byte[] getBytes()
        {
            return ByteValue;
        }

        public override string ToString()
        {
            return ZigBeeUtilities.byteArrayToMsbString(ByteValue);
        }

        public override bool Equals(Object obj)
        {
            if (obj is NodeId) {
                NodeId sib = (NodeId)obj;

                // Compares as many bytes as this id holds, reading the other id's bytes at the
                // same positions.
                for (int i=0; i<ByteValue.Length; i++) {
                    if(this.ByteValue[i] != sib.getBytes()[i]) {
                        return false;
                    }
                }
                return true;
            } else {
                return false;
            }
        }

        public bool equalTo(short id)
        {
            // Compares through the signed value, so an id with bytes 0xFF, 0xFF matches -1.
            return getValue() == id;
        }

        public override int GetHashCode()
        {
            // The hash is built from the address value, so equal NodeIds hash alike.
            return getValue();
        }

        public byte[] ByteValue
        {
            get { return byteValue; }
            private set { byteValue = value; }
        }

        private byte[] byteValue;
    }	// End of class
}		// End of package
