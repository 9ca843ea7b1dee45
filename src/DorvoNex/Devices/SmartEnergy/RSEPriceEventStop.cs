/*
 * Carries a single 32-bit issuer event id in a four-byte little-endian payload. buildPayload
 * writes it from the property, and parse, called by the byte-array constructor, reads it back.
 */
namespace DorvoNex.Devices.SmartEnergy
{
    public class RSEPriceEventStop : AbstractRSECommand
    {
        public RSEPriceEventStop()
            : base(0xFE, 0x03, 0x21, PAYLOAD_LENGTH)
        {
        }

        public RSEPriceEventStop(byte[] payload)
            : base(0xFE, 0x03, 0x21, payload)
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

            // Issuer Event ID
            payload[p++] = (byte)((issuerEventId) & 0xFF);
            // The id goes out low byte first, so 0x01020304 is written as 04 03 02 01.
            payload[p++] = (byte)((issuerEventId >> 8) & 0xFF);
            payload[p++] = (byte)((issuerEventId >> 16) & 0xFF);
            payload[p++] = (byte)((issuerEventId >> 24) & 0xFF);
        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int p = 0;

            // Issuer Event ID
            issuerEventId = 0;
            issuerEventId += (uint) ((payload[p++] & 0xFF));
            issuerEventId += (uint) ((payload[p++] & 0xFF) << 8);
            issuerEventId += (uint) ((payload[p++] & 0xFF) << 16);
            // Shifting by 24 gives an int that is negative when the top byte is 0x80 or more.
            // Casting to uint restores the bits, so a top byte of 0xFF contributes 0xFF000000.
            issuerEventId += (uint) ((payload[p++] & 0xFF) << 24);
        }

        /// <summary>
        /// Getter and Setter for the IssuerEventId
        /// </summary>
        public uint IssuerEventId
        {
            get
            {
                return issuerEventId;
            }
            set
            {
                issuerEventId = value;
            }
        }
        /// <summary>
        /// The four bytes of the event id; shorter payloads are skipped by both methods.
        /// </summary>
        private static int PAYLOAD_LENGTH = 4;
        private uint issuerEventId;
    }	// End of class
}		// End of package
