/*
 * Link key request with an empty payload: the length check cannot fail for a required length of
 * zero, so buildPayload and parse both finish without touching the array.
 */
namespace DorvoNex.Devices.ZigbeeNetwork
{
    public class RSELinkKeyRequest : AbstractRSECommand
    {

        private static int PAYLOAD_LENGTH = 0;

        public RSELinkKeyRequest()
            : base(254, 1, 48, PAYLOAD_LENGTH)
        { }

        public RSELinkKeyRequest(byte[] payload)
            : base(254, 1, 48, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            { /* Error! */ return; }
            // payload is empty
        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            { /* Error! */ return; }
            // no payload
        }

    }
}
