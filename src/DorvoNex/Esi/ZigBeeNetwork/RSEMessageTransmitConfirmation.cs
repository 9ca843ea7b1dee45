using System;

namespace DorvoNex.Esi.ZigBeeNetwork
{
    public class RSEMessageTransmitConfirmation : AbstractRSECommand
    {
        /// <summary>
        /// EUI64 (8 bytes), then node id (2), then transmit status (1), for 11 bytes in total.
        /// </summary>
        private static int PAYLOAD_LENGTH =
            8 +
            2 +
            1
            ;

        private Zigbee.EUI64 eui64;
        private Zigbee.NodeId nodeId;
        private byte transmitStatus;

        /// <summary>
        /// The three header bytes passed to the base identify this command. The same bytes are used
        /// both when building and when parsing.
        /// </summary>
        public RSEMessageTransmitConfirmation() : base((byte)0xFF, (byte)0x00, (byte)0x06, PAYLOAD_LENGTH)
        {
        }
        public RSEMessageTransmitConfirmation(byte[] payload) : base((byte)0xFF, (byte)0x00, (byte)0x06, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            // A payload that is too short is left untouched, without an error.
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
                    for (i = 0; i < tempBytes.Length; i++)
                        payload[fieldPos++] = tempBytes[i];
                }
                else
                {
                    // A null field is skipped, not written. Its bytes keep whatever the payload
                    // buffer already holds, so later fields stay at fixed offsets.
                    fieldPos += 8;
                }
                if (nodeId != null) {
                    tempBytes = nodeId.getBytes();
                    for (i = 0; i < tempBytes.Length; i++)
                        payload[fieldPos++] = tempBytes[i];
                }
                else
                {
                    fieldPos += 2;
                }
                
                payload[fieldPos++] = (byte)((transmitStatus) & 0xFF);
      
            }

        }

        /// <summary>
        /// Reads the fields at the same fixed offsets buildPayload writes. A short payload leaves
        /// all fields unchanged.
        /// </summary>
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
                for (int ii = 0; ii < tempBytes.Length; ii++)
                {
                    tempBytes[ii] = payload[fieldPos++];
                }
                nodeId = new Zigbee.NodeId(tempBytes);

                transmitStatus = 0;
                transmitStatus += (byte)(payload[fieldPos++] & 0xFF);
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

        public byte TransmitStatus
        {
            get { return transmitStatus; }
            set { transmitStatus = value; }
        }
    }
}
