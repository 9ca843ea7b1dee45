/*
 * Converts a custom message received frame, ESI start-of-frame with command byte 0x03, between its
 * fields and its payload. The byte-array constructor decodes at once, and buildPayload writes the
 * fields set through the properties. Both methods share one layout: message type, 2-byte node id,
 * 8-byte EUI64, endpoint and a 16-bit profile id stored low byte first, filling offsets 0 to 13.
 * The cluster id property is read and written only through its accessors.
 */
using DorvoNex;
using Zigbee;

namespace DorvoNex.Esi.CustomMessage
{
    /// <summary>
    /// Custom Message Received
    /// </summary>
    public class RSEMessageReceived : AbstractRSECommand
    {
        /// <summary>
        /// Minimum length checked by both methods; the fields they handle use the first 14 of these
        /// 16 bytes.
        /// </summary>
        private static int PAYLOAD_LENGTH = 16;


        public RSEMessageReceived() : base(ESI_START_OF_FRAME, Esi.CustomMessage.PRIMARY_HEADER, (byte)0x03, PAYLOAD_LENGTH) { }
        /// <summary>
        /// Decoding in the constructor means the properties reflect the received frame as soon as
        /// it returns.
        /// </summary>
        public RSEMessageReceived(byte[] payload) : base(ESI_START_OF_FRAME, Esi.CustomMessage.PRIMARY_HEADER, (byte)0x03, payload)
        {
            this.parse();
        }

        protected override void buildPayload()
        {
            // A shorter payload is left as it is, so the fixed offsets below never index past the
            // array.
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int i = 0;

            // The message type takes offset 0, which shifts the node id to offsets 1 and 2.
            this.payload[i++] = (byte)(this.messageType & 0xFF);

            // Pack the source node and EUI64 address
            byte[] ids;
            // A null node id advances 2 bytes without writing, keeping the EUI64 at offset 3.
            if (this.nodeId != null)
            {
                ids = this.nodeId.getBytes();
                for (int j = 0; j < ids.Length; j++)
                {
                    this.payload[i++] = ids[j];
                }
            }
            else
            {
                i += 2;
            }
            // The EUI64 fills offsets 3 to 10; when it is null those 8 bytes are skipped.
            if (this.eui64 != null)
            {
                ids = this.eui64.getBytes();
                for (int j = 0; j < ids.Length; j++)
                {
                    this.payload[i++] = ids[j];
                }
            }
            else
            {
                i += 8;
            }

            // The endpoint sits at offset 11.
            this.payload[i++] = (byte)(this.endpoint & 0xFF);

            // The profile id is split low byte first into offsets 12 and 13: 0x1234 becomes 0x34,
            // 0x12.
            this.payload[i++] = (byte)(this.profileId & 0xFF);
            this.payload[i++] = (byte)((this.profileId >> 8) & 0xFF);
        }

        /// <summary>
        /// Reads the same offsets buildPayload writes; under the minimum length every field keeps
        /// its current value.
        /// </summary>
        protected override void parse()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int i = 0;

            // Cleared before adding, so the message type equals payload byte 0 exactly.
            this.messageType = 0;
            this.messageType += (byte)(this.payload[i++] & 0xFF);

            byte[] id = new byte[2];
            for (int j = 0; j < id.Length; j++)
            {
                id[j] = this.payload[i++];
            }
            // Node id from offsets 1 and 2, then EUI64 from 3 to 10; both are always new objects
            // once the length check passes.
            this.nodeId = new NodeId(id);

            byte[] ep = new byte[8];
            for (int j = 0; j < ep.Length; j++)
            {
                ep[j] = this.payload[i++];
            }
            this.eui64 = new EUI64(ep);

            this.endpoint = 0;
            this.endpoint += (byte)(this.payload[i++] & 0xFF);

            this.profileId = 0;
            // The high byte shifted by 8 is added to the low byte: 0x34 then 0x12 give 0x1234. A
            // high byte of 0x80 or more yields a negative short, for example 0x80 gives -32768
            // plus the low byte.
            this.profileId += (short)(this.payload[i++] & 0xFF);
            this.profileId += (short)((this.payload[i++] & 0xFF) << 8);
        }

        #region Accessors

        /// <summary>
        /// Gets or sets the message type.
        /// </summary>
        public byte MessageType
        {
            get
            {
                return this.messageType;
            }
            set
            {
                this.messageType = value;
            }
        }

        /// <summary>
        /// Gets or sets the NodeId.
        /// </summary>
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

        /// <summary>
        /// Gets or sets the EUI64.
        /// </summary>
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

        /// <summary>
        /// Gets or sets the Endpoint.
        /// </summary>
        public byte Endpoint
        {
            get
            {
                return this.endpoint;
            }
            set
            {
                this.endpoint = value;
            }
        }

        /// <summary>
        /// Gets or sets the Profile Id.
        /// </summary>
        public short ProfileId
        {
            get
            {
                return this.profileId;
            }
            set
            {
                this.profileId = value;
            }
        }

        /// <summary>
        /// Gets or sets the Cluster Id.
        /// </summary>
        public ClusterId ClusterId
        {
            get
            {
                return this.clusterId;
            }
            set
            {
                this.clusterId = value;
            }
        }

        #endregion Accessors
        #region Data
        /// <summary>
        /// Backing fields for the accessors; clusterId is not among the bytes handled by
        /// buildPayload or parse.
        /// </summary>
        private byte messageType;
        private NodeId nodeId;
        private EUI64 eui64;
        private byte endpoint;
        private short profileId;
        private ClusterId clusterId;
        #endregion Data
    }
}
