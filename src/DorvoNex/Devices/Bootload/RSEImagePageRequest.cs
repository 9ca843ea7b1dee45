/*
 * Command with an empty payload: the default constructor hands the base a required length of zero,
 * and the byte-array constructor runs parse, which reads nothing.
 */
namespace DorvoNex.Devices.Bootload
{
    public class RSEImagePageRequest : AbstractRSECommand
    {

        private static int PAYLOAD_LENGTH = 0;

        public RSEImagePageRequest()
            : base(254, 11, 4, PAYLOAD_LENGTH)
        { }

        public RSEImagePageRequest(byte[] payload)
            : base(254, 11, 4, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            // An array length is never below zero, so this guard never returns early here.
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
