/*
 * Converts between a 17-byte RSE payload and the result of an attribute write, with the fixed
 * bytes 0xFF, 0x04 and 0x03. buildPayload and parse share one layout: a 2-byte node id at offsets
 * 0-1, an 8-byte EUI64 at 2-9, then endpoint, cluster type and status as single bytes at offsets
 * 10, 11 and 12. The byte-array constructor parses immediately; setters only store values until
 * buildPayload runs.
 */
using System;

namespace DorvoNex.Esi.ZCLGeneral
{
    public class RSEAttributeWriteResponse : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = (17);

        private Zigbee.NodeId nodeId;
        private Zigbee.EUI64 eui64;
        private Byte endpoint;
        private Zigbee.ClusterId clusterId;
        private Byte clusterType;
        private Zigbee.AttributeId attributeId;
        private Byte zCLStatus;

        public RSEAttributeWriteResponse() : base((Byte)0xFF, (Byte)0x04, (Byte)0x03, PAYLOAD_LENGTH)
        {
        }

        public RSEAttributeWriteResponse(Byte[] payload) : base((Byte)0xFF, (Byte)0x04, (Byte)0x03, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            // A payload under 17 bytes is left as it is.
            if (payload.Length < PAYLOAD_LENGTH)
                return;

            Int32 offset = 0;
            // With no nodeId the 2 bytes are skipped unwritten, keeping the EUI64 and later bytes
            // at fixed offsets.
            if (nodeId != null)
            {
                Byte[] nodeIdBytes = nodeId.getBytes();
                for (Int32 index = 0; index < nodeIdBytes.Length; index++)
                    payload[offset++] = nodeIdBytes[index];
            }
            else
                offset += 2;

            // Likewise 8 bytes are skipped for a null eui64, so endpoint still lands at offset 10.
            if (eui64 != null)
            {
                Byte[] eui64Bytes = eui64.getBytes();
                for (Int32 index = 0; index < eui64Bytes.Length; index++)
                    payload[offset++] = eui64Bytes[index];
            }
            else
                offset += 8;

            payload[offset++] = (Byte)((endpoint      ) & 0xFF);
            payload[offset++] = (Byte)((clusterType      ) & 0xFF);
            payload[offset++] = (Byte)((zCLStatus      ) & 0xFF);
        }

        protected override void parse()
        {
            // On a short payload every field keeps its prior value, including a null node id and
            // address.
            if (payload.Length < PAYLOAD_LENGTH)
                return;

            Int32 offset = 0;
            Byte[] nodeIdBytes = new Byte[2];
            for (Int32 index = 0; index < nodeIdBytes.Length; index++)
                nodeIdBytes[index] = payload[offset++];
            // The NodeId and EUI64 are built from newly allocated arrays filled from the payload,
            // not from the payload array itself.
            nodeId = new Zigbee.NodeId(nodeIdBytes);

            Byte[] eui64Bytes = new Byte[8];
            for (Int32 index = 0; index < eui64Bytes.Length; index++)
                eui64Bytes[index] = payload[offset++];
            eui64 = new Zigbee.EUI64(eui64Bytes);

            // Each single-byte field is zeroed and then the byte is added, which amounts to a
            // plain copy of payload[offset].
            endpoint = 0;
            endpoint = (Byte)(endpoint + ((payload[offset++]) & 0xFF));
            clusterType = 0;
            clusterType = (Byte)(clusterType + ((payload[offset++]) & 0xFF));
            zCLStatus = 0;
            zCLStatus = (Byte)(zCLStatus + ((payload[offset++]) & 0xFF));
        }

        public Zigbee.NodeId NodeId
        {
            get { return nodeId; }
            set { this.nodeId = value; }
        }
        public Zigbee.EUI64 Eui64
        {
            get { return eui64; }
            set { this.eui64 = value; }
        }
        public Byte Endpoint
        {
            get { return endpoint; }
            set { this.endpoint = value; }
        }
        public Zigbee.ClusterId ClusterId
        {
            get { return clusterId; }
            set { this.clusterId = value; }
        }
        public Byte ClusterType
        {
            get { return clusterType; }
            set { this.clusterType = value; }
        }
        public Zigbee.AttributeId AttributeId
        {
            get { return attributeId; }
            set { this.attributeId = value; }
        }
        public Byte ZCLStatus
        {
            get { return zCLStatus; }
            set { this.zCLStatus = value; }
        }
    }
}
