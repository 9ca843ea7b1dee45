/*
 * Holds one outgoing custom "message transmit" command and converts between its fields and a byte
 * payload. The payload starts with a 16-byte header: 1 transmission-type byte, 2 node-id bytes, 8
 * EUI64 bytes, 1 endpoint byte, 2 profile-id bytes (low byte first) and 2 cluster-id bytes,
 * followed by the message bytes. buildPayload writes fields into that layout, while the byte-array
 * constructor calls parse to fill the fields from it. parse reads only the 16-byte header, so
 * after parsing MessagePayload keeps its default null until a caller sets it.
 */
using System;

namespace DorvoNex.Devices.CustomMessage
{
    public class RSEMessageTransmit : AbstractRSECommand
    {
        /// <summary>
        /// Header size in bytes: 1 + 2 + 8 + 1 + 2 + 2 = 16; the message bytes come after it.
        /// </summary>
        private static int PAYLOAD_LENGTH = 16;

        #region Payload fields
        private byte transmissionType;
        private Zigbee.NodeId nodeId;
        private Zigbee.EUI64 eui64;
        private byte endpoint;
        private UInt16 profileId;
        private Zigbee.ClusterId clusterId;
        private byte[] messagePayload;
        #endregion Payload fields

        #region Constructor(s)
        /// <summary>
        /// Builds an empty command to fill through the properties; the header length is passed to
        /// the base constructor.
        /// </summary>
        public RSEMessageTransmit()
            : base(
                254,
                10,
                Devices.CustomMessage.MESSAGE_TRANSMIT,
                RSEMessageTransmit.PAYLOAD_LENGTH)
        {
        }

        /// <summary>
        /// Wraps received bytes and decodes the header fields from them at once.
        /// </summary>
        public RSEMessageTransmit(byte[] payload)
            : base(
                254,
                10,
                Devices.CustomMessage.MESSAGE_TRANSMIT,
                payload)
        {
            parse();
        }
        #endregion Constructor(s)

        #region Abstract Method Implementation(s)
        protected override void buildPayload()
        {
            // Leaves the payload unchanged when the existing payload is shorter than the header.
            if (payload.Length < RSEMessageTransmit.PAYLOAD_LENGTH) return;
            // A new array is zero-filled, so any field skipped below stays as zero bytes.
            payload = new byte[RSEMessageTransmit.PAYLOAD_LENGTH + this.messagePayload.Length];

            int index = 0;

            payload[index++] = (byte)(this.transmissionType & (byte)0xFF);

            byte[] byteArray;

            if (this.nodeId != null)
            {
                byteArray = this.nodeId.getBytes();
                for(int index2 = 0; index2 < byteArray.Length; index2++)
                {
                    payload[index++] = byteArray[index2];
                }
            }
            else
            {
                // With no node id the two bytes stay zero, and the index still moves on so later
                // fields keep their offsets.
                index += 2;
            }

            if (this.eui64 != null)
            {
                byteArray = this.eui64.getBytes();
                for (int index2 = 0; index2 < byteArray.Length; index2++)
                {
                    payload[index++] = byteArray[index2];
                }
            }
            else
            {
                // Skips the eight EUI64 bytes, which stay zero, so the endpoint still lands at
                // offset 11.
                index += 8;
            }

            payload[index++] = (byte)(this.endpoint & (byte)0xFF);

            // Profile id is written low byte first: 0x0104 becomes 0x04, 0x01.
            payload[index++] = (byte)(this.profileId & (UInt16)0xFF);
            payload[index++] = (byte)((this.profileId >> 8) & (UInt16)0xFF);

            if (this.clusterId != null)
            {
                byteArray = this.clusterId.getBytes();
                for (int index2 = 0; index2 < byteArray.Length; index2++)
                {
                    payload[index++] = byteArray[index2];
                }
            }
            else
            {
                index += 2;
            }

            // The message bytes follow the header, starting at offset 16.
            for(int index2 = 0; index2 < this.messagePayload.Length; index2++)
            {
                payload[index++] = this.messagePayload[index2];
            }
        }

        protected override void parse()
        {
            // Input shorter than the header is ignored and every field keeps its value.
            if (payload.Length < PAYLOAD_LENGTH) return;

            int index = 0;

            this.TransmissionType = (byte)(payload[index++] & (byte)0xFF);

            byte[] byteArray = new byte[2];            
            for (int index2 = 0; index2 < byteArray.Length; index2++)
            {
                byteArray[index2] = payload[index++];
            }
            this.NodeId = new Zigbee.NodeId(byteArray);

            byteArray = new byte[8];
            for (int index2 = 0; index2 < byteArray.Length; index2++)
            {
                byteArray[index2] = payload[index++];
            }
            this.Eui64 = new Zigbee.EUI64(byteArray);

            this.endpoint = (byte)(payload[index++] & (byte)0xFF);
            // Rebuilds the profile id from its low byte, then adds the high byte shifted left by
            // 8: bytes 0x04, 0x01 give 0x0104.
            this.profileId = (byte)(payload[index++] & (UInt16)0xFF);
            this.profileId += (UInt16)(((payload[index++] & (UInt16)0xFF)) << 8);

            byteArray = new byte[2];
            for (int index2 = 0; index2 < byteArray.Length; index2++)
            {
                byteArray[index2] = payload[index++];
            }
            // The last header bytes (offsets 14 and 15) are the cluster id; bytes after offset 15
            // are not read here.
            this.ClusterId = new Zigbee.ClusterId(byteArray);
        }
        #endregion Abstract Method Implementation(s)

        #region Properties
        public byte TransmissionType
        {
            get {return this.transmissionType;}
            set { this.transmissionType = value;}
        }

        public Zigbee.NodeId NodeId
        {
            get { return this.nodeId; }
            set { this.nodeId = value; }
        }

        public Zigbee.EUI64 Eui64
        {
            get { return this.eui64; }
            set { this.eui64 = value; }
        }

        public byte Endpoint
        {
            get { return this.endpoint; }
            set { this.endpoint = value; }
        }

        public UInt16 ProfileId
        {
            get { return this.profileId; }
            set { this.profileId = value; }
        }

        public Zigbee.ClusterId ClusterId
        {
            get { return this.clusterId; }
            set { this.clusterId = value; }
        }

        public byte[] MessagePayload
        {
            get { return this.messagePayload; }
            set { this.messagePayload = value; }
        }
        #endregion Properties
    }
}
