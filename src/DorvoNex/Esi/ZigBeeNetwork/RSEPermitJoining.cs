/*
 * Carries a join duration as the single payload byte of an RSE command with the fixed bytes 0xFF,
 * 0x00 and 0x02; the byte-array constructor parses it immediately.
 */
using System;

namespace DorvoNex.Esi.ZigBeeNetwork
{
    public class RSEPermitJoining : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = (1);

        private Byte joinDuration;

        public RSEPermitJoining() : base((Byte)0xFF, (Byte)0x00, (Byte)0x02, PAYLOAD_LENGTH)
        {
        }

        public RSEPermitJoining(Byte[] payload) : base((Byte)0xFF, (Byte)0x00, (Byte)0x02, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
                return;

            Int32 offset = 0;
            // The value goes to offset 0 unchanged; masking a Byte with 0xFF has no effect.
            payload[offset++] = (Byte)((joinDuration      ) & 0xFF);
        }

        protected override void parse()
        {
            // An empty payload leaves joinDuration at its prior value, which is zero for a new
            // object.
            if (payload.Length < PAYLOAD_LENGTH)
                return;

            Int32 offset = 0;

            joinDuration = 0;
            joinDuration = (Byte)(joinDuration + ((payload[offset++]) & 0xFF));
        }

        public Byte JoinDuration
        {
            get { return joinDuration; }
            set { this.joinDuration = value; }
        }
    }
}
