/*
 * Represents a command with no payload, so only the owner, class and command identifiers given to
 * the base class set it apart.
 */
namespace DorvoNex.Devices.Bootload
{
    public class RSEQuerySpecificFileRequest : AbstractRSECommand
    {
        private const byte COMMAND_OWNER_ID = 0xFE;
        private const byte COMMAND_CLASS_ID = 0x0B;
        private const byte COMMAND_ID = 0x08;
        private static int PAYLOAD_LENGTH = 0;

        public RSEQuerySpecificFileRequest()
            : base(COMMAND_OWNER_ID, COMMAND_CLASS_ID, COMMAND_ID, PAYLOAD_LENGTH)
        {
        }

        public RSEQuerySpecificFileRequest(byte[] payload)
            : base(COMMAND_OWNER_ID, COMMAND_CLASS_ID, COMMAND_ID, payload)
        {
            this.parse();
        }

        /// <summary>
        /// The check can never fire on an existing array, since no length is below zero, and there
        /// are no fields to write.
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
