/*
 * Carries one event count byte as a one-byte payload; the constructor that takes received bytes
 * decodes it through parse, and buildPayload writes it back at offset 0 for sending.
 */
namespace DorvoNex.Devices.SmartEnergy
{
    public class RSEDRLCCachedEventRequest : AbstractRSECommand
    {
        private const byte COMMAND_OWNER_ID = 0xFE;
        private const byte COMMAND_CLASS_ID = 0x03;
        private const byte COMMAND_ID = 0x09;
        private static int PAYLOAD_LENGTH = 1;

        private byte eventCount;
            
        public RSEDRLCCachedEventRequest()
            : base(COMMAND_OWNER_ID, COMMAND_CLASS_ID, COMMAND_ID, PAYLOAD_LENGTH)
        {
        }

        public RSEDRLCCachedEventRequest(byte[] payload)
            : base(COMMAND_OWNER_ID, COMMAND_CLASS_ID, COMMAND_ID, payload)
        {
            this.parse();
        }

        /// <summary>
        /// Returns without writing when the payload is empty; only offset 0 is written, so any
        /// later bytes stay as they were.
        /// </summary>
        protected override void buildPayload()
        {
            if (this.payload.Length < PAYLOAD_LENGTH) return;
            int index = 0;
            payload[index++] = (byte)((this.eventCount >> 0) & 0xFF);
        }

        protected override void parse()
        {
            if (this.payload.Length < PAYLOAD_LENGTH) return;
            int index = 0;
            // The mask and the zero shift leave the byte as it is: 0x05 gives an event count of 5.
            this.eventCount = (byte)((payload[index++] & 0xFF) << 0);
        }

        public byte EventCount
        {
            get
            {
                return this.eventCount;
            }

            set
            {
                this.eventCount = value;
            }
        }
    }
}
