/*
 * Reset command with no payload bytes; building writes nothing and parsing reads nothing, so both
 * constructors yield the same empty command apart from the array passed in.
 */
namespace DorvoNex.Devices.Utility
{
    public class RSEReset : AbstractRSECommand
    {

        private static int PAYLOAD_LENGTH = 0;

        public RSEReset()
            : base(254, 85, 0, PAYLOAD_LENGTH)
        { }

        public RSEReset(byte[] payload)
            : base(254, 85, 0, payload)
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
