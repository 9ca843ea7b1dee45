/*
 * Defines a command with fixed codes 0xFE, 0x55, 0x02 and no payload fields; the byte-array
 * constructor parses at once, but neither parse nor buildPayload reads or writes anything.
 */
namespace DorvoNex.Devices.Utility
{
    public class RSEModuleInformationRequest : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 0;

        public RSEModuleInformationRequest()
            : base(0xFE, 0x55, 0x02, PAYLOAD_LENGTH)
        {

        }

        public RSEModuleInformationRequest(byte[] payload)
            : base(0xFE, 0x55, 0x02, payload)
        {
            parse();
        }

        /// <summary>
        /// A zero minimum means the length guard never fails, so this method does nothing either
        /// way.
        /// </summary>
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
