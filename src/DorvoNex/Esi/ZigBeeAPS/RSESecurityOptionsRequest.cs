/*
 * Represents the same empty-payload request as the Devices security options class, but with owner
 * identifier 0xFF instead of 0xFE; the three identifiers are all that tell the two apart.
 */
namespace DorvoNex.Esi.ZigBeeAPS
{
    public class RSESecurityOptionsRequest : AbstractRSECommand
    {
        private const byte COMMAND_OWNER_ID = 0xFF;
        private const byte COMMAND_CLASS_ID = 0x06;
        private const byte COMMAND_ID = 0x20;
        private static int PAYLOAD_LENGTH = 0;

        public RSESecurityOptionsRequest()
            : base(COMMAND_OWNER_ID, COMMAND_CLASS_ID, COMMAND_ID, PAYLOAD_LENGTH)
        {
        }

        public RSESecurityOptionsRequest(byte[] payload)
            : base(COMMAND_OWNER_ID, COMMAND_CLASS_ID, COMMAND_ID, payload)
        {
            this.parse();
        }

        /// <summary>
        /// The check can never fire on an existing array, and there is nothing to write.
        /// </summary>
        protected override void buildPayload()
        {
            if (this.payload.Length < PAYLOAD_LENGTH) return;
        }

        protected override void parse()
        {
            if (this.payload.Length < PAYLOAD_LENGTH) return;
        }
    }
}
