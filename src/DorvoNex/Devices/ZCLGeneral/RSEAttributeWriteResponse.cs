/*
 * Serializes an attribute write response into a fixed 17-byte payload and parses it back. The
 * layout is node id at 0-1, EUI64 at 2-9, endpoint at 10, cluster id at 11-12, cluster type at 13,
 * attribute id at 14-15 and ZCL status at 16. buildPayload copies the raw bytes of the four
 * identifier objects and the single-byte fields in that order, using a running offset. parse,
 * invoked by the byte-array constructor, slices the same ranges back into new NodeId, EUI64,
 * ClusterId and AttributeId objects.
 */
using System;

namespace DorvoNex.Devices.ZCLGeneral
{
    public class RSEAttributeWriteResponse : AbstractRSECommand
    {
        public RSEAttributeWriteResponse()
            : base(0xFE, 0x04, 0x03, PAYLOAD_LENGTH)
        {
        }

        public RSEAttributeWriteResponse(byte[] payload)
            : base(0xFE, 0x04, 0x03, payload)
        {
            // Parsing here lets the identifier properties be read directly after construction from
            // received bytes; a payload under 17 bytes leaves them null.
            this.parse();
        }

        protected override void buildPayload()
        {
            // The guard checks only a minimum size, and neither method looks past offset 16.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int p = 0;

            // Node ID
            if (nodeId != null)
            {
                // Identifier bytes are copied in the order getBytes returns them, and the running
                // offset advances by however many there are. The later fixed positions hold only
                // when node id, EUI64, cluster id and attribute id supply 2, 8, 2 and 2 bytes.
                byte[] nodeIdArray = nodeId.getBytes();
                for (int k = 0; k < nodeIdArray.Length; k++)
                {
                    payload[p++] = nodeIdArray[k];
                }
            }
            else
            {
                // A missing node id leaves offsets 0-1 as they were but still advances the offset,
                // keeping the EUI64 at offset 2.
                p += 2;
            }
            // EUI64
            if (eui64 != null)
            {
                byte[] eui64Array = eui64.getBytes();
                for (int k = 0; k < eui64Array.Length; k++)
                {
                    payload[p++] = eui64Array[k];
                }
            }
            else
            {
                // Skipping all eight EUI64 bytes keeps the endpoint at offset 10.
                p += 8;
            }
            payload[p++] = (byte)((endpoint) & 0xFF);
            // Cluster ID
            if (clusterId != null)
            {
                byte[] clusterIdArray = clusterId.getBytes();
                for (int k = 0; k < clusterIdArray.Length; k++)
                {
                    payload[p++] = clusterIdArray[k];
                }
            }
            else
            {
                // Skipping a null cluster id keeps the cluster type at offset 13.
                p += 2;
            }
            payload[p++] = (byte)((clusterType) & 0xFF);
            // Attribute ID
            if (attributeId != null)
            {
                byte[] attributeIdArray = attributeId.getBytes();
                for (int k = 0; k < attributeIdArray.Length; k++)
                {
                    payload[p++] = attributeIdArray[k];
                }
            }
            else
            {
                // Skipping a null attribute id keeps the ZCL status at offset 16.
                p += 2;
            }
            payload[p++] = (byte)((zCLStatus) & 0xFF);
        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int p = 0;

            // Node ID
            byte[] nodeIdArray = new byte[2];
            for (int k = 0; k < nodeIdArray.Length; k++)
            {
                nodeIdArray[k] = payload[p++];
            }
            // The NodeId takes the two bytes as they appear in the payload, unreversed, so its
            // getValue reads payload[0] as the low byte: 0x34 0x12 gives 0x1234.
            nodeId = new Zigbee.NodeId(nodeIdArray);
            // EUI64
            byte[] eui64Array = new byte[8];
            for (int k = 0; k < eui64Array.Length; k++)
            {
                eui64Array[k] = payload[p++];
            }
            // Each parse creates new identifier objects, so references a caller obtained earlier
            // are not altered.
            eui64 = new Zigbee.EUI64(eui64Array);
            // Endpoint
            endpoint = 0;
            endpoint += (byte) ((payload[p++] & 0xFF));
            // Cluster ID
            byte[] clusterIdArray = new byte[2];
            for (int k = 0; k < clusterIdArray.Length; k++)
            {
                clusterIdArray[k] = payload[p++];
            }
            clusterId = new Zigbee.ClusterId(clusterIdArray);
            // Cluster Type
            clusterType = 0;
            clusterType += (byte) ((payload[p++] & 0xFF));
            // Attribute ID
            byte[] attributeIdArray = new byte[2];
            for (int k = 0; k < attributeIdArray.Length; k++)
            {
                attributeIdArray[k] = payload[p++];
            }
            attributeId = new Zigbee.AttributeId(attributeIdArray);
            // ZCL Status
            zCLStatus = 0;
            // The final byte, at offset 16.
            zCLStatus += (byte) ((payload[p++] & 0xFF));
        }

        /// <summary>
        /// Getter and Setter for the NodeId
        /// </summary>
        public Zigbee.NodeId NodeId
        {
            get
            {
                return nodeId;
            }
            set
            {
                nodeId = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the Eui64
        /// </summary>
        public Zigbee.EUI64 Eui64
        {
            get
            {
                return eui64;
            }
            set
            {
                eui64 = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the Endpoint
        /// </summary>
        public byte Endpoint
        {
            get
            {
                return endpoint;
            }
            set
            {
                endpoint = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the ClusterId
        /// </summary>
        public Zigbee.ClusterId ClusterId
        {
            get
            {
                return clusterId;
            }
            set
            {
                clusterId = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the ClusterType
        /// </summary>
        public byte ClusterType
        {
            get
            {
                return clusterType;
            }
            set
            {
                clusterType = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the AttributeId
        /// </summary>
        public Zigbee.AttributeId AttributeId
        {
            get
            {
                return attributeId;
            }
            set
            {
                attributeId = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the ZCLStatus
        /// </summary>
        public byte ZCLStatus
        {
            get
            {
                return zCLStatus;
            }
            set
            {
                zCLStatus = value;
            }
        }
        /// <summary>
        /// The layout's 2 + 8 + 1 + 2 + 1 + 2 + 1 bytes.
        /// </summary>
        private static int PAYLOAD_LENGTH = 17;
        private Zigbee.NodeId nodeId;
        private Zigbee.EUI64 eui64;
        private byte endpoint;
        private Zigbee.ClusterId clusterId;
        private byte clusterType;
        private Zigbee.AttributeId attributeId;
        private byte zCLStatus;
    }	// End of class
}		// End of package
