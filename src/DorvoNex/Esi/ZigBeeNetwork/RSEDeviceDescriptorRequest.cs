/*
 * Serialises a node ID followed by an EUI64 into a 10-byte payload and parses them back; unlike
 * the EUI64-first layouts above, the node ID sits at offsets 0-1 and the EUI64 at 2-9.
 */
using Zigbee;

namespace DorvoNex.Esi.ZigBeeNetwork
{
    public class RSEDeviceDescriptorRequest : AbstractRSECommand
    {
        private NodeId nodeId;
        private EUI64 eui64;

        private static int PAYLOAD_LENGTH = 10;

        public RSEDeviceDescriptorRequest()
            : base(255, 0, 32, PAYLOAD_LENGTH)
        { }
        
        public RSEDeviceDescriptorRequest(byte[] payload)
            : base(255, 0, 32, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            { /* Error! */ return; }
            int index = 0;

            // The copy length comes from getBytes, so the layout holds only while it returns two
            // bytes for the node ID and eight for the EUI64.
            if (nodeId != null)
            {
                byte[] b = nodeId.getBytes();
                for (int i = 0; i < b.Length; i++)
                {
                    payload[index++] = b[i];
                }
            }
            else
            {
                // Skipping two bytes for a missing node ID keeps the EUI64 at offset 2.
                index += 2;
            }
            
            if (eui64 != null)
            {
                byte[] b = eui64.getBytes();
                for (int i = 0; i < b.Length; i++)
                {
                    payload[index++] = b[i];
                }
            }
            else
            {
                index += 8;
            }
        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            { /* Error! */ return; }
            int index = 0;

            // parse always creates both objects anew from the slices, overwriting anything set
            // through the properties.
            byte[] b = new byte[2];
            for (int i = 0; i < b.Length; i++)
            {
                b[i] = payload[index++];
            }
            nodeId = new NodeId(b);

            b = new byte[8];
            for (int i = 0; i < b.Length; i++)
            {
                b[i] = payload[index++];
            }
            eui64 = new EUI64(b);
        }

        public NodeId NodeId { get { return nodeId; } set { nodeId = value; } }
        public EUI64 Eui64 { get { return eui64; } set { eui64 = value; } }

    }
}
