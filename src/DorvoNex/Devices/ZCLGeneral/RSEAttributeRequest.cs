/*
 * Encodes and decodes a request that names a node by short id and EUI64, an endpoint, a cluster, a
 * cluster type and a variable-length list of attribute ids. The fixed fields are written or read
 * at set offsets, followed by a count byte. buildPayload then swaps payload for a longer array
 * with room for two bytes per attribute and writes the ids into it. parse reads the count back and
 * creates a fresh list of that many two-byte ids. On write, reference fields that are null are
 * skipped, and their bytes keep whatever the array held.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zigbee;

namespace DorvoNex.Devices.ZCLGeneral
{
    public class RSEAttributeRequest : AbstractRSECommand
    {
        /// <summary>
        /// Minimum length checked by both methods. buildPayload grows the array beyond this once
        /// the attributes are known.
        /// </summary>
        private static int PAYLOAD_LENGTH = 16;

        private NodeId nodeId;
        private EUI64 eui64;
        private byte endpoint;
        private ClusterId clusterId;
        private byte clusterType;
        private List<AttributeId> attributes;

        public RSEAttributeRequest() : base(DEVICES_START_OF_FRAME, (byte)0x04, (byte)0x00, PAYLOAD_LENGTH) 
        {
        }

        public RSEAttributeRequest(byte[] payload) : base(DEVICES_START_OF_FRAME, (byte)0x04, (byte)0x00, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int offset = 0;
            byte numAttributes = 0x00;
            byte i = 0x00;
            // A null nodeId still advances the offset by NODE_ID_BYTE_LENGTH, so every later field
            // lands at its fixed position.
            if (this.nodeId != null)
            {
                byte[] bytes = this.nodeId.getBytes();
                for (int j = 0; j < bytes.Length; j++)
                {
                    payload[offset++] = bytes[j];
                }
            }
            else
            {
                offset += NodeId.NODE_ID_BYTE_LENGTH;
            }

            if (this.eui64 != null)
            {
                byte[] bytes = this.eui64.getBytes();
                for (int j = 0; j < bytes.Length; j++)
                {
                    payload[offset++] = bytes[j];
                }
            }
            else
            {
                offset += EUI64.EUI64_BYTE_LENGTH;
            }

            payload[offset++] = (byte)(this.endpoint & 0xFF);
            if (this.clusterId != null)
            {
                byte[] bytes = this.clusterId.getBytes();
                for (int j = 0; j < bytes.Length; j++)
                {
                    payload[offset++] = bytes[j];
                }
            }
            else
            {
                offset += ClusterId.CLUSTER_ID_LENGTH;
            }

            payload[offset++] = (byte)(this.clusterType & 0xFF);
            // A null list is written as a count of zero, and the payload keeps its current length.
            if (this.attributes == null)
            {
                payload[offset++] = (byte)0x00;
            }
            else
            {
                // The count is cut to its low byte. For example, a list of 300 entries is
                // announced as 44, and only the first 44 ids are written.
                numAttributes = (byte)(0xFF & this.attributes.Count);
                payload[offset++] = numAttributes;

                // Write suffix at the end of variable length payload
                int size = RSEAttributeRequest.PAYLOAD_LENGTH + (2 * numAttributes) - 1;
                // The new array holds PAYLOAD_LENGTH - 1 bytes plus two per attribute, for example
                // 16 - 1 + 2*3 = 21 for three ids. The bytes written so far are copied over, and
                // then the payload field is pointed at the new array.
                byte[] temp = new byte[size];
                Array.Copy(this.payload, temp, offset);
                payload = temp;

                // Each id's getBytes output is copied in turn straight after the count byte.
                for (i = 0x00; i < numAttributes; i++)
                {
                    if (this.attributes != null)
                    {
                        byte[] bytes = this.attributes[i].getBytes();
                        for (int j = 0; j < bytes.Length; j++)
                        {
                            payload[offset++] = bytes[j];
                        }
                    }
                    else
                    {
                        offset += AttributeId.ATTRIBUTE_ID_LENGTH;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the fixed fields in the same order buildPayload writes them, then the count byte,
        /// then that many two-byte attribute ids.
        /// </summary>
        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int offset = 0;
            byte numAttributes = 0x00;
            byte i = 0;
            {
                byte[] bytes = new byte[NodeId.NODE_ID_BYTE_LENGTH];
                for (int j = 0; j < bytes.Length; j++)
                {
                    bytes[j] = payload[offset++];
                }
                this.nodeId = new NodeId(bytes);
            }

            {
                byte[] bytes = new byte[EUI64.EUI64_BYTE_LENGTH];
                for (int j = 0; j < bytes.Length; j++)
                {
                    bytes[j] = payload[offset++];
                }
                this.eui64 = new EUI64(bytes);
            }

            {
                byte[] bytes = new byte[1];
                for (int j = 0; j < bytes.Length; j++)
                {
                    bytes[j] = payload[offset++];
                }
                // The mask and zero shift leave the byte exactly as read.
                this.endpoint = (byte)((bytes[0] & 0xFF) << 0);
            }

            {
                byte[] bytes = new byte[ClusterId.CLUSTER_ID_LENGTH];
                for (int j = 0; j < bytes.Length; j++)
                {
                    bytes[j] = payload[offset++];
                }
                this.clusterId = new ClusterId(bytes);
            }

            {
                byte[] bytes = new byte[1];
                for (int j = 0; j < bytes.Length; j++)
                {
                    bytes[j] = payload[offset++];
                }
                this.clusterType = (byte)((bytes[0] & 0xFF) << 0);
            }

            // The count byte decides how many further bytes are read. The length check above
            // covers only the fixed part.
            numAttributes = payload[offset++];

            // A new list is made on every successful parse, so a count of zero gives an empty list
            // rather than null.
            this.attributes = new List<AttributeId>();
            for (i = 0x00; i < numAttributes; i++)
            {
                byte[] bytes = new byte[2];
                for (int j = 0; j < bytes.Length; j++)
                {
                    bytes[j] = payload[offset++];
                }
                this.attributes.Add(new AttributeId(bytes));
            }
        }

        #region NodeId

        public NodeId NodeId
        {
            get { return this.nodeId; }
            set { this.nodeId = value; }
        }

        #endregion
        #region EUI64

        public EUI64 Eui64
        {
            get { return this.eui64; }
            set { this.eui64 = value; }
        }

        #endregion
        #region Endpoint

        public byte Endpoint
        {
            get { return this.endpoint; }
            set { this.endpoint = value; }
        }

        #endregion
        #region ClusterId

        public ClusterId ClusterId
        {
            get { return this.clusterId; }
            set { this.clusterId = value; }
        }

        #endregion
        #region ClusterType

        public byte ClusterType
        {
            get { return this.clusterType; }
            set { this.clusterType = value; }
        }

        #endregion
        #region Attributes

        /// <summary>
        /// The property hands out the list itself, so entries added through it are written by the
        /// next buildPayload.
        /// </summary>
        public List<AttributeId> Attributes
        {
            get { return this.attributes; }
            set { this.attributes = value; }
        }

        #endregion
    }
}
