/*
 * Carries an EUI64 and a node id with the same ten-byte layout as RSEThermostatInfoRead: the EUI64
 * is in bytes 0 to 7 and the node id in bytes 8 and 9. The third command constant differs.
 * buildPayload copies the fields in, and parse, run from the byte-array constructor, reads them
 * back.
 */
using Zigbee;
namespace DorvoNex.Esi.ZCLHVAC
{
    public class RSEThermostatSettingsRead : AbstractRSECommand
    {
        private EUI64 eui64;
        private NodeId nodeId;
        private static int PAYLOAD_LENGTH = 10;

        public RSEThermostatSettingsRead()
            : base(0xFF, 0x02, 0x02, PAYLOAD_LENGTH)
        {
        }

        public RSEThermostatSettingsRead(byte[] payload)
            : base(0xFF, 0x02, 0x02, payload)
        {
            parse();
        }

        override protected void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;

            if (eui64 != null)
            {
                byte[] eui64_bytes = eui64.getBytes();

                for (int i = 0; i < eui64_bytes.Length; i++)
                {
                    payload[index++] = eui64_bytes[i];
                }
            }
            else
            {
                // A null EUI64 advances the index by eight so that the node id still lands at byte
                // 8. The skipped bytes keep their current contents.
                index += 8;
            }

            if (nodeId != null)
            {
                byte[] nodeId_bytes = nodeId.getBytes();

                for (int i = 0; i < nodeId_bytes.Length; i++)
                {
                    payload[index++] = nodeId_bytes[i];
                }
            }
            else
            {
                index += 2;
            }
        }

        override protected void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                // With fewer than ten bytes, parse returns early, so eui64 and nodeId stay null
                // after construction.
                return;
            }

            int index = 0;

            byte[] eui64_bytes = new byte[8];

            for (int i = 0; i < eui64_bytes.Length; i++)
            {
                eui64_bytes[i] = payload[index++];
            }

            eui64 = new EUI64(eui64_bytes);

            byte[] nodeId_bytes = new byte[2];

            // After the EUI64 loop, index is 8 here, so the node id comes from bytes 8 and 9.
            for (int i = 0; i < nodeId_bytes.Length; i++)
            {
                nodeId_bytes[i] = payload[index++];
            }

            nodeId = new NodeId(nodeId_bytes);

        }

        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }

        public NodeId NodeId
        {
            get { return nodeId; }
            set { nodeId = value; }
        }

    }

}
