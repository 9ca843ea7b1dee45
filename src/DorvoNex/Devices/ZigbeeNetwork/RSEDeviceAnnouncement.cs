/*
 * Encodes and decodes a 10-byte announcement: a 2-byte node id followed by an 8-byte EUI64. The
 * constructor that takes received bytes calls parse to build both address objects. buildPayload
 * writes them back at the same offsets before sending, and the properties carry values between the
 * two.
 */
using Zigbee;

namespace DorvoNex.Devices.ZigbeeNetwork
{
    public class RSEDeviceAnnouncement : AbstractRSECommand
    {
        private const byte COMMAND_OWNER_ID = 0xFE;
        private const byte COMMAND_CLASS_ID = 0x01;
        private const byte COMMAND_ID = 0x0D;
        private static int PAYLOAD_LENGTH = 10;

        private NodeId nodeId;
        private EUI64 eui64;
            
        public RSEDeviceAnnouncement()
            : base(COMMAND_OWNER_ID, COMMAND_CLASS_ID, COMMAND_ID, PAYLOAD_LENGTH)
        {
        }

        public RSEDeviceAnnouncement(byte[] payload)
            : base(COMMAND_OWNER_ID, COMMAND_CLASS_ID, COMMAND_ID, payload)
        {
            this.parse();
        }

        /// <summary>
        /// Writes the node id at offsets 0-1 and the EUI64 at 2-9. A null value moves the index
        /// past its slot without writing, so the other address still lands at its own offset and
        /// the skipped bytes keep what they held.
        /// </summary>
        protected override void buildPayload()
        {
            if (this.payload.Length < PAYLOAD_LENGTH) return;
            int index = 0;
            if (this.nodeId != null)
            {
                // The offsets assume getBytes returns 2 bytes, which is the size parse reads back.
                byte[] address = this.nodeId.getBytes();
                for (int i = 0; i < address.Length; i++)
                {
                    this.payload[index++] = address[i];
                }
            }
            else
            {
                index += 2;
            }
            if (this.eui64 != null)
            {
                byte[] address = this.eui64.getBytes();
                for (int i = 0; i < address.Length; i++)
                {
                    this.payload[index++] = address[i];
                }
            }
            else
            {
                index += 8;
            }
        }

        protected override void parse()
        {
            // A payload shorter than 10 bytes leaves both addresses as they were, which is null on
            // a new instance; a longer one is read only up to offset 9.
            if (this.payload.Length < PAYLOAD_LENGTH) return;
            int index = 0;
            byte[] address = new byte[2];
            for (int i = 0; i < address.Length; i++)
            {
                address[i] = this.payload[index++];
            }
            this.nodeId = new NodeId(address);
            address = new byte[8];
            for (int i = 0; i < address.Length; i++)
            {
                address[i] = this.payload[index++];
            }
            this.eui64 = new EUI64(address);
        }

        public NodeId NodeId
        {
            get
            {
                return this.nodeId;
            }

            set
            {
                this.nodeId = value;
            }
        }

        public EUI64 Eui64
        {
            get
            {
                return this.eui64;
            }

            set
            {
                this.eui64 = value;
            }
        }
    }
}
