/*
 * A command whose whole content is the header passed to the base constructor. PAYLOAD_LENGTH is
 * zero, so the early-return test in both overrides never fires and neither method reads or writes
 * the payload.
 */
using Zigbee;

namespace DorvoNex.Esi.ZigBeeNetwork
{
    public class RSESerialBootload : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 0;

        public RSESerialBootload() : base((byte)0xFF, (byte)0x00, (byte)0x0A, PAYLOAD_LENGTH) 
        {
        }

        public RSESerialBootload(byte[] payload) : base((byte)0xFF, (byte)0x00, (byte)0x0A, payload)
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
