/*
 * Parses and builds a received network message frame made of a 16-byte header and an optional body
 * after it. The byte-array constructor runs parse at once. Parse fills the header fields from
 * fixed offsets and copies every byte from offset 16 onward into MessagePayload. buildPayload goes
 * the other way and writes the header fields back into the payload array held by the base class.
 * The properties only read or replace fields, so a change reaches the frame bytes only when
 * buildPayload next runs.
 */
using System;
using Zigbee;

namespace DorvoNex.Devices.CustomMessage
{
    /// <summary>
    /// Raw message received from the network: a 16-byte fixed header followed by a variable-length
    /// message body.
    /// </summary>
    public class RSEMessageReceived : AbstractRSECommand
    {
        /// <summary>
        /// Header size only; payload bytes past this count become MessagePayload.
        /// </summary>
        private static Int32 PAYLOAD_LENGTH = 16;

        /// <summary>
        /// parse fills these from fixed header offsets: type at 0, node id at 1 to 2, EUI64 at 3 to
        /// 10, endpoint at 11, profile id at 12 to 13 and cluster id at 14 to 15.
        /// </summary>
        private Byte messageType;
        private NodeId nodeId;
        private EUI64 eui64 = null;
        private Byte endpoint;
        private UInt16 profileId;
        private ClusterId clusterId;
        /// <summary>
        /// For a frame of exactly 16 bytes, parse sets this to an empty array. It stays null when
        /// parse returns early or has not run.
        /// </summary>
        private Byte[] messagePayload;

        /// <summary>
        /// This constructor does not parse, so every field keeps its default until a setter or
        /// parse assigns it.
        /// </summary>
        public RSEMessageReceived() : base(0xFE, 0x0A, 0x03, PAYLOAD_LENGTH) { }

        public RSEMessageReceived(Byte[] payload) : base(0xFE, 0x0A, 0x03, payload) 
        {
            parse();
        }

        /// <summary>
        /// Writes only the 16-byte header; MessagePayload is not copied into the frame.
        /// </summary>
        protected override void buildPayload()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            // The offset advances as each field is written, so fields must go out in header order
            // for parse to read them back at the same positions.
            Int32 tmpCnt = 0;

            //Fill the byte array
            //MessageType
            this.payload[tmpCnt++] = (Byte)((this.messageType >> 0) & 0xFF);
            //NodeId
            if (this.nodeId != null)
            {
                Byte[] tmp = this.nodeId.getBytes();
                for (Int32 i = 0; i < tmp.Length; i++)
                {
                    this.payload[tmpCnt++] = tmp[i];
                }
            }
            else
            {
                // Null identifiers leave their bytes untouched but still advance the offset,
                // keeping later fields in place.
                tmpCnt = tmpCnt + 2;
            }
            //EUI64
            if (this.eui64 != null)
            {
                Byte[] tmp = this.eui64.getBytes();
                for (Int32 i = 0; i < tmp.Length; i++)
                {
                    this.payload[tmpCnt++] = tmp[i];
                }
            }
            else
            {
                // Advances past the 8-byte EUI64 slot, for example from 3 to 11, so the endpoint
                // lands where parse expects it.
                tmpCnt = tmpCnt + 8;
            }
            //Endpoint
            this.payload[tmpCnt++] = (Byte)((this.endpoint >> 0) & 0xFF);
            //ProfileId
            this.payload[tmpCnt++] = (Byte)((this.profileId >> 0) & 0xFF);
            // The high byte goes second, so a profile id of 0x1234 is stored as 0x34 then 0x12.
            this.payload[tmpCnt++] = (Byte)((this.profileId >> 8) & 0xFF);
            //ClusterId
            if (this.clusterId != null)
            {
                Byte[] tmp = this.clusterId.getBytes();
                for (Int32 i = 0; i < tmp.Length; i++)
                {
                    this.payload[tmpCnt++] = tmp[i];
                }
            }
            else
            {
                tmpCnt = tmpCnt + 2;
            }
        }

        /// <summary>
        /// Header order: type (1), node id (2), EUI64 (8), endpoint (1), profile id (2), cluster id
        /// (2).
        /// </summary>
        protected override void parse()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                // A short frame leaves every field, including messagePayload, unset.
                return;
            }

            Int32 tmpCnt = 0;

            //MessageType
            this.messageType = 0;
            // Masking the byte and adding it to zero simply copies the byte at offset 0.
            this.messageType += (Byte)(((Int32)this.payload[tmpCnt++]) & 0xFF);
            //NodeId
            Byte[] tmpNodeIdPayload = new Byte[2];
            for (Int32 i = 0; i < tmpNodeIdPayload.Length; i++)
            {
                tmpNodeIdPayload[i] = this.payload[tmpCnt++];
            }
            // Each identifier gets a freshly allocated array, so the NodeId, EUI64 and ClusterId
            // objects are not built on the payload array itself.
            this.nodeId = new NodeId(tmpNodeIdPayload);
            //EUI64
            Byte[] tmpEui64Payload = new Byte[8];
            for (Int32 i = 0; i < tmpEui64Payload.Length; i++)
            {
                tmpEui64Payload[i] = this.payload[tmpCnt++];
            }
            this.eui64 = new EUI64(tmpEui64Payload);
            //Endpoint
            this.endpoint = 0;
            this.endpoint += (Byte)(((Int32)this.payload[tmpCnt++]) & 0xFF);
            //ProfileId
            this.profileId = 0;
            this.profileId += (UInt16)(((Int32)this.payload[tmpCnt++]) & 0xFF);
            // Reassembled low byte first, so the bytes 0x34 then 0x12 give 0x1234.
            this.profileId += (UInt16)((((Int32)this.payload[tmpCnt++]) & 0xFF) << 8);
            //ClusterId
            Byte[] tmpClusterIdPayload = new Byte[2];
            for (Int32 i = 0; i < tmpClusterIdPayload.Length; i++)
            {
                tmpClusterIdPayload[i] = this.payload[tmpCnt++];
            }
            this.clusterId = new ClusterId(tmpClusterIdPayload);
            //Message Payload
            this.messagePayload = new Byte[this.payload.Length - PAYLOAD_LENGTH];
            for (Int32 i = 0; i < this.messagePayload.Length; i++) {
                this.messagePayload[i] = this.payload[tmpCnt++];
            }
        }

        public Byte MessageType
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

        public Byte Endpoint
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

        public UInt16 ProfileId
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

        /// <summary>
        /// The getter returns the stored array itself, so a caller who changes its elements changes
        /// this object's body.
        /// </summary>
        public Byte[] MessagePayload
        {
            get
            {
                return this.messagePayload;
            }
            set
            {
                this.messagePayload = value;
            }
        }
    }
}
