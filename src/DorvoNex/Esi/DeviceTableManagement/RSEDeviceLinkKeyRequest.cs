/*
 * Represents a device link key request with an empty payload, so buildPayload and parse have no
 * fields to handle and their zero-length check can never fail.
 */
namespace DorvoNex.Esi.DeviceTableManagement
{
    public class RSEDeviceLinkKeyRequest : AbstractRSECommand
    {
        public RSEDeviceLinkKeyRequest()
            : base(0xFF, 0x40, 0x30, PAYLOAD_LENGTH)
        {
        }

        public RSEDeviceLinkKeyRequest(byte[] payload)
            : base(0xFF, 0x40, 0x30, payload)
        {
            this.parse();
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

        /// <summary>
        /// Zero payload length, passed to the base by the no-argument constructor.
        /// </summary>
        private static int PAYLOAD_LENGTH = 0;
    }	// End of class
}		// End of package
