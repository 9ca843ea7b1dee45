/*
 * Serialises an EUI64 followed by a link key into a 24-byte payload and parses them back as new
 * objects.
 */
using Zigbee;

namespace DorvoNex.Esi.DeviceTableManagement
{
    public class RSEAddDevicebyLinkKey : AbstractRSECommand
    {
        private EUI64 eui64;
        private LinkKey linkKey;

        /// <summary>
        /// 8 EUI64 bytes at offsets 0-7 plus 16 key bytes at 8-23.
        /// </summary>
        private static int PAYLOAD_LENGTH = 24;

        public RSEAddDevicebyLinkKey()
            : base(255, 64, 4, PAYLOAD_LENGTH)
        { }

        public RSEAddDevicebyLinkKey(byte[] payload)
            : base(255, 64, 4, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            { /* Error! */ return; }
            int index = 0;

            // A null EUI64 skips its eight bytes and leaves whatever the array already holds
            // there, so the key still starts at offset 8.
            if (eui64 != null)
            {
                byte[] b = eui64.getBytes();
                // The loop copies as many bytes as getBytes returns; the fixed offsets hold only
                // while that is 8 here and 16 for the key.
                for (int i = 0; i < b.Length; i++)
                {
                    payload[index++] = b[i];
                }
            }
            else
            {
                index += 8;
            }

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
            if (payload.Length < PAYLOAD_LENGTH)
            { /* Error! */ return; }
            int index = 0;

            // parse always builds fresh EUI64 and LinkKey objects from the slices, replacing any
            // assigned through the properties.
            byte[] b = new byte[8];
            for (int i = 0; i < b.Length; i++)
            {
                b[i] = payload[index++];
            }
            eui64 = new EUI64(b);

            b = new byte[16];
            for (int i = 0; i < b.Length; i++)
            {
                b[i] = payload[index++];
            }
            linkKey = new LinkKey(b);
        }

        public EUI64 Eui64 { get { return eui64; } set { eui64 = value; } }
        public LinkKey LinkKey { get { return linkKey; } set { linkKey = value; } }

    }
}
