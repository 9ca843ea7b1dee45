/*
 * Packs a partner link key request into a nine-byte payload: the EUI64 at offsets 0-7, followed by
 * one request option byte at 8. buildPayload writes the properties into that layout, and parse,
 * called by the byte-array constructor, rebuilds them from it.
 */
namespace DorvoNex.Devices.ZigbeeNetwork
{
    public class RSEPartnerLinkKeyRequest : AbstractRSECommand
    {
        public RSEPartnerLinkKeyRequest()
            : base(0xFE, 0x01, 0x41, PAYLOAD_LENGTH)
        {
        }

        public RSEPartnerLinkKeyRequest(byte[] payload)
            : base(0xFE, 0x01, 0x41, payload)
        {
            this.parse();
        }

        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int p = 0;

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
                // With no EUI64 set, offsets 0-7 keep their existing bytes and the option still
                // lands at offset 8.
                p += 8;
            }
            payload[p++] = (byte)((requestOption) & 0xFF);
        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int p = 0;

            // EUI64
            byte[] eui64Array = new byte[8];
            for (int k = 0; k < eui64Array.Length; k++)
            {
                eui64Array[k] = payload[p++];
            }
            // The eight bytes are wrapped in payload order, without reversal.
            eui64 = new Zigbee.EUI64(eui64Array);
            // Request Option
            requestOption = 0;
            requestOption += (byte) ((payload[p++] & 0xFF));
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
        /// Getter and Setter for the RequestOption
        /// </summary>
        public byte RequestOption
        {
            get
            {
                return requestOption;
            }
            set
            {
                requestOption = value;
            }
        }
        /// <summary>
        /// Eight EUI64 bytes plus the option byte.
        /// </summary>
        private static int PAYLOAD_LENGTH = 9;
        private Zigbee.EUI64 eui64;
        private byte requestOption;
    }	// End of class
}		// End of package
