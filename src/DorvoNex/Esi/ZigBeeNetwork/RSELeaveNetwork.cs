/*
 * Represents a command with an empty payload, identified only by the three header values given to
 * the base class.
 */
namespace DorvoNex.Esi.ZigBeeNetwork
{
    public class RSELeaveNetwork : AbstractRSECommand
    {
        // Fields

        // Length
        private static int PAYLOAD_LENGTH = 0;

        // Constructors

        public RSELeaveNetwork() :
            base(0xFF, 0x00, 0x00, PAYLOAD_LENGTH)
        {

        }

        public RSELeaveNetwork(byte[] payload) :
            base(0xFF, 0x00, 0x00, payload)
        {
            parse();
        }

        // Methods
        protected override void buildPayload()
        {
            // With a required length of zero there are no fields to write or read, so both methods
            // end after the length check.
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
