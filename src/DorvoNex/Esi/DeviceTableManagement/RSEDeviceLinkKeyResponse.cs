/*
 * Wraps a single 16-byte link key as the whole payload: buildPayload copies the key's bytes from
 * offset 0, and parse, run by the byte-array constructor, builds a new LinkKey from bytes 0 to 15.
 */
using Zigbee;

namespace DorvoNex.Esi.DeviceTableManagement
{
    public class RSEDeviceLinkKeyResponse : AbstractRSECommand
    {
        private LinkKey linkKey;

        private static int PAYLOAD_LENGTH = 16;

        public RSEDeviceLinkKeyResponse()
            : base(255, 64, 49, PAYLOAD_LENGTH)
        { }
        
        public RSEDeviceLinkKeyResponse(byte[] payload)
            : base(255, 64, 49, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            { /* Error! */ return; }
            int index = 0;

            // With no key set, the 16 bytes are skipped and the array keeps its existing contents.
            if (linkKey != null)
            {
                byte[] b = linkKey.getBytes();
                for (int i = 0; i < b.Length; i++)
                {
                    payload[index++] = b[i];
                }
            }
            else
            {
                index += 16;
            }
        }

        protected override void parse()
        {
            // A shorter array returns before linkKey is assigned.
            if (payload.Length < PAYLOAD_LENGTH)
            { /* Error! */ return; }
            int index = 0;

            byte[] b = new byte[16];
            for (int i = 0; i < b.Length; i++)
            {
                b[i] = payload[index++];
            }
            linkKey = new LinkKey(b);
        }

        public LinkKey LinkKey { get { return linkKey; } set { linkKey = value; } }
    }
}
