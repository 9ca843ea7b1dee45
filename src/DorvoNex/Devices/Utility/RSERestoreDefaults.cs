/*
 * A command with no payload fields, whose whole content is the header passed to the base
 * constructor. With a length of zero the early-return test never fires and there is nothing to
 * read or write, so both overrides leave the payload untouched.
 */
using Zigbee;

namespace DorvoNex.Devices.Utility
{
    public class RSERestoreDefaults : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 0;

        public RSERestoreDefaults() : base(DEVICES_START_OF_FRAME, (byte)0x55, (byte)0x10, PAYLOAD_LENGTH) 
        {
        }

        public RSERestoreDefaults(byte[] payload) : base(DEVICES_START_OF_FRAME, (byte)0x55, (byte)0x10, payload)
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
