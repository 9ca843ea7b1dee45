/*
 * Encodes and decodes a command whose payload is a single 8-byte EUI64. The byte-array constructor
 * passes the received bytes to the base class and then calls parse to fill eui64. The
 * parameterless constructor gives the base class the 8-byte length, and buildPayload later writes
 * the Eui64 property into it.
 */
using Zigbee;
namespace DorvoNex.Esi.DeviceTableManagement
{
    /// <summary>
    /// Command carrying only the 8-byte EUI64 of the device to bind.
    /// </summary>
    public class RSEDeviceBindingRequest : AbstractRSECommand
    {
        private EUI64 eui64;
        private static int PAYLOAD_LENGTH = 8;

        public RSEDeviceBindingRequest()
            : base(0xFF, 0x40, 0x20, PAYLOAD_LENGTH)
        {
        }

        public RSEDeviceBindingRequest(byte[] payload)
            : base(0xFF, 0x40, 0x20, payload)
        {
            // parse runs only after the base constructor has set payload; any bytes beyond the
            // first 8 are ignored.
            parse();
        }

        override protected void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;

            // With no EUI64 set, the 8 payload bytes keep their previous contents.
            if (eui64 != null)
            {
                // The bytes go in at offsets 0 to 7 in the order getBytes returns them, which is
                // the order parse reads them back.
                byte[] eui64_bytes = eui64.getBytes();

                for (int i = 0; i < eui64_bytes.Length; i++)
                {
                    payload[index++] = eui64_bytes[i];
                }
            }
            else
            {
                index += 8;
            }
        }

        override protected void parse()
        {
            // A short payload leaves eui64 unchanged, possibly null.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;

            // Exactly 8 bytes are taken, so a 12-byte payload yields the same EUI64 as its first 8
            // bytes alone.
            byte[] eui64_bytes = new byte[8];

            for (int i = 0; i < eui64_bytes.Length; i++)
            {
                eui64_bytes[i] = payload[index++];
            }

            eui64 = new EUI64(eui64_bytes);

        }

        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }

    }

}
