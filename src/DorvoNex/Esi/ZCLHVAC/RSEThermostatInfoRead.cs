/*
 * Carries an EUI64 and a node id in a ten-byte payload, with the EUI64 in bytes 0 to 7 and the
 * node id in bytes 8 and 9. buildPayload copies each field's bytes into the inherited payload.
 * parse, run from the byte-array constructor, slices the same ranges back into new Zigbee objects.
 */
using System;

namespace DorvoNex.Esi.ZCLHVAC
{
    public class RSEThermostatInfoRead : AbstractRSECommand
    {
        /// <summary>
        /// The sum spells out the eight EUI64 bytes and the two node id bytes that both methods
        /// rely on.
        /// </summary>
        private static int PAYLOAD_LENGTH =
            8 +
            2
            ;

        private Zigbee.EUI64 eui64;
        private Zigbee.NodeId nodeId;

        public RSEThermostatInfoRead() : base((byte)0xFF, (byte)0x02, (byte)0x00, PAYLOAD_LENGTH)
        {
        }
        public RSEThermostatInfoRead(byte[] payload) : base((byte)0xFF, (byte)0x02, (byte)0x00, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }
            else
            {
                int fieldPos = 0;
                byte[] tempBytes;
                int i;
                if (eui64 != null) {
                    tempBytes = eui64.getBytes();
                    // The loop copies as many bytes as getBytes returns, so the node id starts
                    // wherever this loop ends. parse always takes exactly eight.
                    for (i = 0; i < tempBytes.Length; i++)
                        payload[fieldPos++] = tempBytes[i];
                }
                else
                {
                    fieldPos += 8;
                }
                if (nodeId != null) {
                    tempBytes = nodeId.getBytes();
                    for (i = 0; i < tempBytes.Length; i++)
                        payload[fieldPos++] = tempBytes[i];
                }
                else
                {
                    // A missing node id skips its two bytes, which keep their current contents.
                    fieldPos += 2;
                }
      
            }

        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }
            else
            {
                int fieldPos = 0;
                byte[] tempBytes;
           
                // eui64: UInt64 Extended 64-bit IEEE Address
                tempBytes = new byte[8];
                for (int ii = 0; ii < tempBytes.Length; ii++)
                {
                    tempBytes[ii] = payload[fieldPos++];
                }
                eui64 = new Zigbee.EUI64(tempBytes);

                // nodeId: UInt16 Network Address
                tempBytes = new byte[2];
                // Offset 8 here relies on the eight-byte loop above. Reordering either read shifts
                // every later field.
                for (int ii = 0; ii < tempBytes.Length; ii++)
                {
                    tempBytes[ii] = payload[fieldPos++];
                }
                nodeId = new Zigbee.NodeId(tempBytes);
            }
        }


        public Zigbee.EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }

        public Zigbee.NodeId NodeId
        {
            get { return nodeId; }
            set { nodeId = value; }
        }
    }
}
