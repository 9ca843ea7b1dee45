/*
 * Represents a request with no payload; only the owner, class and command identifiers passed to
 * the base class identify it.
 */
namespace DorvoNex.Esi.ZigBeeNetwork
{
    public class RSEESIInformationRequest : AbstractRSECommand
    {
        private const byte COMMAND_OWNER_ID = 0xFF;
        private const byte COMMAND_CLASS_ID = 0x00;
        private const byte COMMAND_ID = 0x07;
        private static int PAYLOAD_LENGTH = 0;

        public RSEESIInformationRequest()
            : base(COMMAND_OWNER_ID, COMMAND_CLASS_ID, COMMAND_ID, PAYLOAD_LENGTH)
        {
        }

        public RSEESIInformationRequest(byte[] payload)
            : base(COMMAND_OWNER_ID, COMMAND_CLASS_ID, COMMAND_ID, payload)
        {
            this.parse();
        }

        /// <summary>
        /// A zero length means no existing array fails the check, and there are no fields to write.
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
