/*
 * Represents a network status request that has no payload fields; both constructors use a zero
 * payload length.
 */
namespace DorvoNex.Devices.ZigbeeNetwork
{
    public class RSENetworkStatusRequest : AbstractRSECommand
    {
        public RSENetworkStatusRequest()
            : base(0xFE, 0x01, 0x08, PAYLOAD_LENGTH)
        {
        }

        public RSENetworkStatusRequest(byte[] payload)
            : base(0xFE, 0x01, 0x08, payload)
        {
            this.parse();
        }

        protected override void buildPayload()
        {
            // No array length is below zero, so this check never returns early, and the method has
            // nothing further to write.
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

        private static int PAYLOAD_LENGTH = 0;
    }	// End of class
}		// End of package
