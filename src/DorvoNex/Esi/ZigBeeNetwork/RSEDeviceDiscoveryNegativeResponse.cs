/*
 * Carries a cluster type in an RSE command with the fixed bytes 0xFF, 0x00 and 0x1C and a 3-byte
 * payload. The byte-array constructor parses immediately.
 */
using System;

namespace DorvoNex.Esi.ZigBeeNetwork
{
    public class RSEDeviceDiscoveryNegativeResponse : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = (3);

        private Zigbee.ClusterId clusterId;
        private Byte clusterType;

        public RSEDeviceDiscoveryNegativeResponse() : base((Byte)0xFF, (Byte)0x00, (Byte)0x1C, PAYLOAD_LENGTH)
        {            
        }

        public RSEDeviceDiscoveryNegativeResponse(Byte[] payload) : base((Byte)0xFF, (Byte)0x00, (Byte)0x1C, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
                return;

            Int32 offset = 0;
            // clusterType is the single byte at offset 0.
            payload[offset++] = (Byte)((clusterType      ) & 0xFF);
        }

        protected override void parse()
        {
            // Payloads under 3 bytes leave clusterType unchanged, even though only the first byte
            // is read.
            if (payload.Length < PAYLOAD_LENGTH)
                return;

            Int32 offset = 0;

            clusterType = 0;
            clusterType = (Byte)(clusterType + ((payload[offset++]) & 0xFF));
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
    }
}
