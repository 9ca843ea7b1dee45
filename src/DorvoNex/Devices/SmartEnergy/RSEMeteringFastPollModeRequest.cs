/*
 * Carries a metering fast poll mode request under frame bytes 0xFE, 0x03, 0x34 as a 13-byte
 * payload: short node id (0-1), EUI64 (2-9), endpoint (10), fast poll update period (11) and
 * duration (12). buildPayload copies the address objects' bytes and the three single bytes into
 * the existing buffer. parse rebuilds NodeId and EUI64 objects from the same offsets. The
 * byte-array constructor parses straight away, while the empty one leaves both addresses null
 * until they are set.
 */
using Zigbee;

namespace DorvoNex.Devices.SmartEnergy
{
    public class RSEMeteringFastPollModeRequest : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 13;

        private NodeId nodeId;
        private EUI64 eui64;
        private byte endpoint;

        private byte fastPollUpdatePeriod;
        private byte duration;

        //--------------------------------------------------
        public RSEMeteringFastPollModeRequest()
            : base(0xFE, 0x03, 0x34, RSEMeteringFastPollModeRequest.PAYLOAD_LENGTH)
        {
        }

        public RSEMeteringFastPollModeRequest(byte[] payload)
            : base(0xFE, 0x03, 0x34, payload)
        {
            this.parse();
        }

        //--------------------------------------------------
        protected override void buildPayload()
        {
            if (this.payload.Length < RSEMeteringFastPollModeRequest.PAYLOAD_LENGTH)
                return;

            int idx = 0;
            // Every byte returned by getBytes is copied, so the endpoint offset of 10 depends on
            // two bytes here and eight for the EUI64 below.
            if (this.nodeId != null)
            {
                byte[] addrArray = this.nodeId.getBytes();
                foreach (byte b in addrArray)
                {
                    this.payload[idx++] = b;
                }
            }
            else
            {
                //else leave zeroes
                idx += 2;
            }

            if (this.eui64 != null)
            {
                byte[] eui64Array = this.eui64.getBytes();
                foreach (byte b in eui64Array)
                {
                    this.payload[idx++] = b;
                }
            }
            else
            {
                //else leave zeroes
                idx += 8;
            }

            // These three offsets follow from the address bytes written above; with both addresses
            // present at their usual sizes they are 10, 11 and 12.
            this.payload[idx++] = (byte)(this.endpoint & 0xFF);
            this.payload[idx++] = (byte)(this.fastPollUpdatePeriod & 0xFF);
            this.payload[idx++] = (byte)(this.duration & 0xFF);
        }

        protected override void parse()
        {
            // Under 13 bytes the previous NodeId and EUI64 objects, possibly null, stay in place.
            if (this.payload.Length < RSEMeteringFastPollModeRequest.PAYLOAD_LENGTH)
                return;

            int idx = 0;
            byte[] nodeAddrArray = new byte[2];
            for (int i = 0; i < nodeAddrArray.Length; i++)
            {
                nodeAddrArray[i] = this.payload[idx++];
            }
            // The bytes reach NodeId in wire order; this code does no byte swapping.
            this.nodeId = new NodeId(nodeAddrArray);

            byte[] eui64Array = new byte[8];
            for (int i = 0; i < eui64Array.Length; i++)
            {
                eui64Array[i] = this.payload[idx++];
            }
            // Each parse builds a new EUI64 from a fresh array, so references taken earlier still
            // hold the old value.
            this.eui64 = new EUI64(eui64Array);

            this.endpoint = 0;
            this.endpoint += (byte)(this.payload[idx++] & 0xFF);
            this.fastPollUpdatePeriod = 0;
            this.fastPollUpdatePeriod += (byte)(this.payload[idx++] & 0xFF);
            this.duration = 0;
            this.duration += (byte)(this.payload[idx++] & 0xFF);
        }

        //--------------------------------------------------
        public NodeId NodeId { get { return this.nodeId; } set { this.nodeId = value; } }
        public EUI64 Eui64 { get { return this.eui64; } set { this.eui64 = value; } }
        public byte Endpoint { get { return this.endpoint; } set { this.endpoint = value; } }

        public byte FastPollUpdatePeriod { get { return this.fastPollUpdatePeriod; } set { this.fastPollUpdatePeriod = value; } }
        /// <summary>
        /// duration is a single byte, so it ranges from 0 to 255.
        /// </summary>
        public byte Duration { get { return this.duration; } set { this.duration = value; } }
    }
}
