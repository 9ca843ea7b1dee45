/*
 * A request with no payload fields. Both constructors give AbstractRSECommand the same three
 * header bytes, and buildPayload and parse have nothing to write or read.
 */
using Zigbee;

namespace DorvoNex.Devices.SmartEnergy
{
    public class RSEDRLCCachedEventCountRequest : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 0;

        public RSEDRLCCachedEventCountRequest()
            : base(0xFE, 0x03, 0x07, PAYLOAD_LENGTH)
        {
        }

        public RSEDRLCCachedEventCountRequest(byte[] payload)
            : base(0xFE, 0x03, 0x07, payload)
        {
            // This runs after the base constructor. Because PAYLOAD_LENGTH is 0, the length check
            // never returns early, and nothing is read.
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
