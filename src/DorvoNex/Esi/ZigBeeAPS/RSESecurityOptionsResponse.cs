/*
 * Carries one security options byte as a one-byte payload. buildPayload writes the property to
 * offset 0, and parse, run by the byte-array constructor, reads it back.
 */
namespace DorvoNex.Esi.ZigBeeAPS
{
    public class RSESecurityOptionsResponse : AbstractRSECommand
    {
        public RSESecurityOptionsResponse()
            : base(0xFF, 0x06, 0x21, PAYLOAD_LENGTH)
        {
        }

        public RSESecurityOptionsResponse(byte[] payload)
            : base(0xFF, 0x06, 0x21, payload)
        {
            this.parse();
        }

        protected override void buildPayload()
        {
            // An empty payload is skipped; otherwise only the first byte is touched, whatever the
            // length.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int p = 0;

            payload[p++] = (byte)((securityOptions) & 0xFF);
        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int p = 0;

            // Security Options
            securityOptions = 0;
            // Cleared first so that repeated parsing replaces the value instead of summing.
            securityOptions += (byte) ((payload[p++] & 0xFF));
        }

        /// <summary>
        /// Getter and Setter for the SecurityOptions
        /// </summary>
        public byte SecurityOptions
        {
            get
            {
                return securityOptions;
            }
            set
            {
                securityOptions = value;
            }
        }
        private static int PAYLOAD_LENGTH = 1;
        private byte securityOptions;
    }	// End of class
}		// End of package
