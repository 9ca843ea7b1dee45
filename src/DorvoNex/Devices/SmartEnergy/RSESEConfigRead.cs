/*
 * Defines a command with fixed codes 0xFE, 0x03, 0xA1 and an empty payload, so building and
 * parsing have no fields to write or read.
 */
namespace DorvoNex.Devices.SmartEnergy
{
    public class RSESEConfigRead : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 0;

        public RSESEConfigRead() : base(0xFE, 0x03, 0xA1, PAYLOAD_LENGTH)
        {

        }

        public RSESEConfigRead(byte[] payload)
            : base(0xFE, 0x03, 0xA1, payload)
        {
            // With a zero minimum length the guard never returns early, and parse consumes no
            // bytes.
            parse();
        }

        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }
        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }
        }
    }
}
