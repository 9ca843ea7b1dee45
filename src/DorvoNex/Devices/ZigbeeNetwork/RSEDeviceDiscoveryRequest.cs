/*
 * Encodes and decodes a three-byte payload: a two-byte cluster id followed by a one-byte cluster
 * type. The byte-array constructor parses received bytes into the fields straight away. With the
 * empty constructor, the caller sets the fields through the properties, and buildPayload writes
 * them back in the same order.
 */
using Zigbee;

namespace DorvoNex.Devices.ZigbeeNetwork
{
    public class RSEDeviceDiscoveryRequest : AbstractRSECommand
    {
        // Fields
        private ClusterId clusterId;
        private byte clusterType;

        // Length
        private static int PAYLOAD_LENGTH = 3;

        // Constructors

        public RSEDeviceDiscoveryRequest() :
            base(0xFE, 0x01, 0x0A, PAYLOAD_LENGTH)
        {

        }

        public RSEDeviceDiscoveryRequest(byte[] payload) :
            base(0xFE, 0x01, 0x0A, payload)
        {
            parse();
        }

        // Methods
        protected override void buildPayload()
        {
            // A buffer shorter than three bytes is left unwritten rather than overrun.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int pos = 0;
            if (clusterId != null)
            {
                byte[] clusterIdBytes = clusterId.getBytes();
                for (int i = 0; i < clusterIdBytes.Length; i++)
                    payload[pos++] = clusterIdBytes[i];
            }
            else
                pos += 2;
            payload[pos++] = (byte)(((clusterType) & (0xFF)));
        }

        protected override void parse()
        {
            // Input under three bytes leaves clusterId and clusterType as they were.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int pos = 0;
            // The two bytes go to ClusterId in payload order, without reversal.
            byte[] clusterIdBytes = new byte[2];
            for (int i = 0; i < clusterIdBytes.Length; i++)
                clusterIdBytes[i] = payload[pos++];
            clusterId = new ClusterId(clusterIdBytes);
            clusterType = 0;
            clusterType += (byte)(((payload[pos++] & 0xFF)));
        }

        public ClusterId ClusterId
        {
            get { return clusterId; }
            set { clusterId = value; }
        }

        public byte ClusterType
        {
            get { return clusterType; }
            set { clusterType = value; }
        }
    }
}
