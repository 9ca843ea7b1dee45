/*
 * Packs four 16-bit profile identifiers into an 8-byte payload and unpacks them again. Each value
 * takes two bytes, low byte first, in order one to four, so identifier n sits at offsets 2(n-1)
 * and 2(n-1)+1. The constructor that takes received bytes decodes through parse; to send, the
 * properties are set and buildPayload writes them.
 */
namespace DorvoNex.Esi.CustomMessage
{
    public class RSEProfileIdWrite : AbstractRSECommand
    {
        private const byte COMMAND_OWNER_ID = 0xFF;
        private const byte COMMAND_CLASS_ID = 0x0A;
        private const byte COMMAND_ID = 0x02;
        private static int PAYLOAD_LENGTH = 8;

        /// <summary>
        /// Held as signed shorts, so identifiers from 0x8000 upward read back as negative numbers
        /// while their bytes stay the same.
        /// </summary>
        private short profileId1;
        private short profileId2;
        private short profileId3;
        private short profileId4;
            
        public RSEProfileIdWrite()
            : base(COMMAND_OWNER_ID, COMMAND_CLASS_ID, COMMAND_ID, PAYLOAD_LENGTH)
        {
        }

        public RSEProfileIdWrite(byte[] payload)
            : base(COMMAND_OWNER_ID, COMMAND_CLASS_ID, COMMAND_ID, payload)
        {
            this.parse();
        }

        /// <summary>
        /// Returns without writing if the payload is under 8 bytes; otherwise it overwrites exactly
        /// the first 8.
        /// </summary>
        protected override void buildPayload()
        {
            if (this.payload.Length < PAYLOAD_LENGTH) return;
            int index = 0;
            // Example: 0x0109 is written as 0x09, then 0x01; the mask removes the sign bits that
            // >> brings in for negative values.
            payload[index++] = (byte)((this.profileId1 >> 0) & 0xFF);
            payload[index++] = (byte)((this.profileId1 >> 8) & 0xFF);
            payload[index++] = (byte)((this.profileId2 >> 0) & 0xFF);
            payload[index++] = (byte)((this.profileId2 >> 8) & 0xFF);
            payload[index++] = (byte)((this.profileId3 >> 0) & 0xFF);
            payload[index++] = (byte)((this.profileId3 >> 8) & 0xFF);
            payload[index++] = (byte)((this.profileId4 >> 0) & 0xFF);
            payload[index++] = (byte)((this.profileId4 >> 8) & 0xFF);
        }

        protected override void parse()
        {
            // A shorter payload leaves all four identifiers unchanged.
            if (this.payload.Length < PAYLOAD_LENGTH) return;
            int index = 0;
            this.profileId1 = (short)((payload[index++] & 0xFF) << 0);
            // Bytes 0x09, 0x01 combine to 0x0109; bytes 0xFF, 0xFF give -1 after the short cast.
            this.profileId1 = (short)(this.profileId1 | ((payload[index++] & 0xFF) << 8));
            this.profileId2 = (short)((payload[index++] & 0xFF) << 0);
            this.profileId2 = (short)(this.profileId2 | ((payload[index++] & 0xFF) << 8));
            this.profileId3 = (short)((payload[index++] & 0xFF) << 0);
            this.profileId3 = (short)(this.profileId3 | ((payload[index++] & 0xFF) << 8));
            this.profileId4 = (short)((payload[index++] & 0xFF) << 0);
            this.profileId4 = (short)(this.profileId4 | ((payload[index++] & 0xFF) << 8));
        }

        public short ProfileId1
        {
            get
            {
                return this.profileId1;
            }

            set
            {
                this.profileId1 = value;
            }
        }

        public short ProfileId2
        {
            get
            {
                return this.profileId2;
            }

            set
            {
                this.profileId2 = value;
            }
        }

        public short ProfileId3
        {
            get
            {
                return this.profileId3;
            }

            set
            {
                this.profileId3 = value;
            }
        }

        public short ProfileId4
        {
            get
            {
                return this.profileId4;
            }

            set
            {
                this.profileId4 = value;
            }
        }
    }
}
