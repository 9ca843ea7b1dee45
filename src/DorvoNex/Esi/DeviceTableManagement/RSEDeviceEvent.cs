/*
 * Encodes and decodes a 12-byte device event record: an 8-byte EUI64, a 2-byte node id, an event
 * byte and an additional-information byte. The address order is the reverse of
 * RSEDeviceAnnouncement and RSEImageBlockResponse, which put the node id first, so offsets cannot
 * be copied between them. parse runs from the constructor that takes received bytes, and
 * buildPayload writes the same layout from the properties.
 */
using Zigbee;

namespace DorvoNex.Esi.DeviceTableManagement
{
    public class RSEDeviceEvent : AbstractRSECommand
    {
        private const byte COMMAND_OWNER_ID = 0xFF;
        private const byte COMMAND_CLASS_ID = 0x40;
        private const byte COMMAND_ID = 0x12;
        private static int PAYLOAD_LENGTH = 12;

        private EUI64 eui64;
        private NodeId nodeId;
        private byte deviceEvent;
        private byte additionalInformation;
            
        public RSEDeviceEvent()
            : base(COMMAND_OWNER_ID, COMMAND_CLASS_ID, COMMAND_ID, PAYLOAD_LENGTH)
        {
        }

        public RSEDeviceEvent(byte[] payload)
            : base(COMMAND_OWNER_ID, COMMAND_CLASS_ID, COMMAND_ID, payload)
        {
            this.parse();
        }

        /// <summary>
        /// Offsets: EUI64 at 0-7, node id at 8-9, event at 10, additional information at 11. A null
        /// address skips its slot untouched, so the two trailing bytes still land at 10 and 11.
        /// </summary>
        protected override void buildPayload()
        {
            if (this.payload.Length < PAYLOAD_LENGTH) return;
            int index = 0;
            if (this.eui64 != null)
            {
                // getBytes must return 8 bytes for the node id to start at offset 8, where parse
                // reads it.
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
            if (this.nodeId != null)
            {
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
            payload[index++] = (byte)((this.deviceEvent >> 0) & 0xFF);
            payload[index++] = (byte)((this.additionalInformation >> 0) & 0xFF);
        }

        protected override void parse()
        {
            // Under 12 bytes nothing is decoded, and both address fields stay as they were, which
            // is null on a new instance.
            if (this.payload.Length < PAYLOAD_LENGTH) return;
            int index = 0;
            byte[] address = new byte[8];
            for (int i = 0; i < address.Length; i++)
            {
                address[i] = this.payload[index++];
            }
            this.eui64 = new EUI64(address);
            address = new byte[2];
            for (int i = 0; i < address.Length; i++)
            {
                address[i] = this.payload[index++];
            }
            this.nodeId = new NodeId(address);
            // The event and the additional information are single raw bytes with no further
            // decoding.
            this.deviceEvent = (byte)((payload[index++] & 0xFF) << 0);
            this.additionalInformation = (byte)((payload[index++] & 0xFF) << 0);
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

        public byte DeviceEvent
        {
            get
            {
                return this.deviceEvent;
            }

            set
            {
                this.deviceEvent = value;
            }
        }

        public byte AdditionalInformation
        {
            get
            {
                return this.additionalInformation;
            }

            set
            {
                this.additionalInformation = value;
            }
        }
    }
}
