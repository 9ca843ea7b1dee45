/*
 * Packs four 16-bit profile identifiers into an 8-byte payload under frame bytes 0xFE, 0x0A, 0x01,
 * and reads them back from a received payload. Both directions use the same order: each identifier
 * takes two bytes, low byte first, so identifier N sits at offsets 2N-2 and 2N-1. The payload
 * constructor parses at once, so the properties reflect the received bytes. The empty constructor
 * leaves all four at zero until they are set.
 */
using System;

namespace DorvoNex.Devices.CustomMessage
{
    public class RSEProfileIdResponse : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 8;
        /// <summary>
        /// Used for outgoing frames; the four properties must be set before buildPayload fills the
        /// buffer.
        /// </summary>
        public RSEProfileIdResponse() : base(0xFE, 0x0A, 0x01, PAYLOAD_LENGTH) { }

        public RSEProfileIdResponse(byte[] payload) : base(0xFE, 0x0A, 0x01, payload)
        {
            this.parse();
        }
        protected override void buildPayload()
        {
            // A buffer shorter than eight bytes is left untouched rather than partly written.
            if (this.payload.Length < PAYLOAD_LENGTH) return;

            int pos = 0;
            payload[pos++] = ((byte)(this.profileId1 & 0xFF));
            payload[pos++] = ((byte)((this.profileId1 >> 8) & 0xFF));
            payload[pos++] = ((byte)(this.profileId2 & 0xFF));
            payload[pos++] = ((byte)((this.profileId2 >> 8) & 0xFF));
            payload[pos++] = ((byte)(this.profileId3 & 0xFF));
            payload[pos++] = ((byte)((this.profileId3 >> 8) & 0xFF));
            payload[pos++] = ((byte)(this.profileId4 & 0xFF));
            payload[pos++] = ((byte)((this.profileId4 >> 8) & 0xFF));
        }

        //Method will attempt to parse the internal byte buffer 'payload' into object properties
        //This is intended for use when a command is received and the payload bytes can then be represented as properties in the CLR object
        protected override void parse()
        {
            // A short payload keeps whatever values the four fields already held, which is zero
            // for a fresh object.
            if (this.payload.Length < PAYLOAD_LENGTH) return;
            int pos = 0;
            profileId1 = 0x0000;
            // Example: bytes 0x04 then 0x01 give 0x0004 + 0x0100 = 0x0104.
            profileId1 += ((UInt16)(this.payload[pos++] & 0xFF));
            profileId1 += ((UInt16)((this.payload[pos++] & 0xFF) << 8));

            profileId2 = 0x0000;
            profileId2 += ((UInt16)(this.payload[pos++] & 0xFF));
            profileId2 += ((UInt16)((this.payload[pos++] & 0xFF) << 8));

            profileId3 = 0x0000;
            profileId3 += ((UInt16)(this.payload[pos++] & 0xFF));
            profileId3 += ((UInt16)((this.payload[pos++] & 0xFF) << 8));

            profileId4 = 0x0000;
            profileId4 += ((UInt16)(this.payload[pos++] & 0xFF));
            profileId4 += ((UInt16)((this.payload[pos++] & 0xFF) << 8));


        }

        private UInt16 profileId1;

        public UInt16 ProfileId1
        {
            get { return profileId1; }
            set { profileId1 = value; }
        }
        private UInt16 profileId2;

        public UInt16 ProfileId2
        {
            get { return profileId2; }
            set { profileId2 = value; }
        }
        private UInt16 profileId3;

        public UInt16 ProfileId3
        {
            get { return profileId3; }
            set { profileId3 = value; }
        }
        private UInt16 profileId4;

        public UInt16 ProfileId4
        {
            get { return profileId4; }
            set { profileId4 = value; }
        }


    }
}
