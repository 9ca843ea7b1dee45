/*
 * A request command with an empty payload. Both constructors pass the same three leading bytes to
 * the base. Because the declared payload length is zero, neither the build method nor the parse
 * method reads or writes any payload byte.
 */
namespace DorvoNex.Devices.SmartEnergy
{
    public class RSEDRLCAttributeRequest : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH =
            0
            ;

        public RSEDRLCAttributeRequest() : base((byte)0xFE, (byte)0x03, (byte)0x03, PAYLOAD_LENGTH)
        {
        }
        public RSEDRLCAttributeRequest(byte[] payload) : base((byte)0xFE, (byte)0x03, (byte)0x03, payload)
        {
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
