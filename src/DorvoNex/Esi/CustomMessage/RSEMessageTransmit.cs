/*
 * Converts a custom message transmit frame, ESI start-of-frame with command byte 0x04, between its
 * fields and its payload. The byte-array constructor calls parse, and buildPayload writes the
 * current property values. The layout is a transmission type byte, 2-byte node id, 8-byte EUI64,
 * endpoint and a 16-bit profile id low byte first, using offsets 0 to 13. The cluster id is
 * carried only in its property, not in either conversion.
 */
using DorvoNex;
using System;
using Zigbee;

namespace DorvoNex.Esi.CustomMessage
{
    /// <summary>
    /// Custom Message Transmit
    /// </summary>
    public class RSEMessageTransmit : AbstractRSECommand
    {
        /// <summary>
        /// Both methods skip their work when the payload is shorter than this; the packed fields
        /// cover 14 of the 16 bytes.
        /// </summary>
        private static int PAYLOAD_LENGTH = 16;


        public RSEMessageTransmit() : base(ESI_START_OF_FRAME, Esi.CustomMessage.PRIMARY_HEADER, (byte)0x04, PAYLOAD_LENGTH) { }
        /// <summary>
        /// For a received frame, parse runs here so the properties are ready on return.
        /// </summary>
        public RSEMessageTransmit(byte[] payload) : base(ESI_START_OF_FRAME, Esi.CustomMessage.PRIMARY_HEADER, (byte)0x04, payload)
        {
            this.parse();
        }

        protected override void buildPayload()
        {
            // Returning early on a short payload keeps every fixed index below inside the array.
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int i = 0;

            // The transmission type occupies offset 0, so the identifiers start at offset 1.
            this.payload[i++] = (byte)(this.transmissionType & 0xFF);

            // Pack the source node and EUI64 address
            byte[] ids;
            // A null node id leaves offsets 1 and 2 untouched but still advances 2, so the EUI64
            // lands at offset 3.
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
            // The EUI64 covers offsets 3 to 10; when it is null those 8 bytes are skipped rather
            // than written.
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

            // The endpoint goes at offset 11, just before the profile id.
            this.payload[i++] = (byte)(this.endpoint & 0xFF);

            // Low byte first into offsets 12 and 13: a profile id of 0x0A0B is written as 0x0B,
            // 0x0A.
            this.payload[i++] = (byte)(this.profileId & 0xFF);
            this.payload[i++] = (byte)((this.profileId >> 8) & 0xFF);

            
        }

        /// <summary>
        /// This mirrors buildPayload offset by offset; under the minimum length it returns before
        /// changing any field.
        /// </summary>
        protected override void parse()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int i = 0;

            // Zeroed first so the value comes only from payload byte 0.
            this.transmissionType = 0;
            this.transmissionType += (byte)(this.payload[i++] & 0xFF);

            byte[] id = new byte[2];
            for (int j = 0; j < id.Length; j++)
            {
                id[j] = this.payload[i++];
            }
            // The node id is built from offsets 1 and 2 and the EUI64 from 3 to 10; both are new
            // objects after a successful parse.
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
            // The high byte is shifted by 8 and added: 0x0B then 0x0A give 0x0A0B. A high byte of
            // 0x80 or more produces a negative short.
            this.profileId += (short)(this.payload[i++] & 0xFF);
            this.profileId += (short)((this.payload[i++] & 0xFF) << 8);
        }

        #region Accessors

        /// <summary>
        /// Gets or sets the Transmission Type.
        /// </summary>
        public byte TransmissionType
        {
            get
            {
                return this.transmissionType;
            }
            set
            {
                this.transmissionType = value;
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
        /// State shared by the accessors and both conversions; clusterId is held here but never
        /// packed or parsed.
        /// </summary>
        private byte transmissionType;
        private NodeId nodeId;
        private EUI64 eui64;
        private byte endpoint;
        private short profileId;
        private ClusterId clusterId;
        #endregion Data
    }
}
