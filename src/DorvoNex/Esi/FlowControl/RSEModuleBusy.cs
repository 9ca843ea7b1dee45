/*
 * Carries a single status byte as the whole payload. The byte-array constructor parses it at once,
 * and buildPayload writes the status back to offset 0.
 */
namespace DorvoNex.Esi.FlowControl
{
    public class RSEModuleBusy : AbstractRSECommand
    {
        // Fields

        private byte status;


        // Length
        private static int PAYLOAD_LENGTH = 1;

        // Constructors

        public RSEModuleBusy() :
            base(0xFF, 0x30, 0x02, PAYLOAD_LENGTH)
        {

        }

        public RSEModuleBusy(byte[] payload) :
            base(0xFF, 0x30, 0x02, payload)
        {
            parse();
        }

        // Methods
        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int pos = 0;
            payload[pos++] = (byte)(((status) & (0xFF)));
        }

        protected override void parse()
        {
            // An empty payload leaves status unchanged instead of failing on the index.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int pos = 0;
            status = 0;
            status += (byte)(((payload[pos++] & 0xFF)));
        }

        public byte Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
