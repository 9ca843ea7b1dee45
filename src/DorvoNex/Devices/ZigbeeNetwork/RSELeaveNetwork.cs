/*
 * Defines a command with an empty payload. Both constructors pass the same three constants and a
 * zero length to the base, and buildPayload and parse have no fields to write or read.
 */
namespace DorvoNex.Devices.ZigbeeNetwork
{
    public class RSELeaveNetwork : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 0;

        public RSELeaveNetwork()
            : base(0xFE, 0x01, 0x04, PAYLOAD_LENGTH)
        {
        }

        public RSELeaveNetwork(byte[] payload)
            : base(0xFE, 0x01, 0x04, payload)
        {
            parse();
        }

        override protected void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }
        }

        override protected void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }
        }


    }

}
