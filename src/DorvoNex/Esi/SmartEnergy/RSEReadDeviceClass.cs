/*
 * Builds and reads an RSE command whose 8-byte payload holds one EUI64, with the base class given
 * the fixed bytes 0xFF, 0x10 and 0x1B. The byte-array constructor parses at once so Eui64 reflects
 * incoming data, while the other constructor leaves eui64 null until the property is set.
 */
using System;

namespace DorvoNex.Esi.SmartEnergy
{
    public class RSEReadDeviceClass : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = (8);

        private Zigbee.EUI64 eui64;

        public RSEReadDeviceClass() : base((Byte)0xFF, (Byte)0x10, (Byte)0x1B, PAYLOAD_LENGTH)
        {
        }

        public RSEReadDeviceClass(Byte[] payload) : base((Byte)0xFF, (Byte)0x10, (Byte)0x1B, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            // A payload under 8 bytes is left untouched instead of partly written.
            if (payload.Length < PAYLOAD_LENGTH)
                return;

            Int32 offset = 0;
            // With no eui64 set, the 8 address bytes keep whatever the payload already held.
            if (eui64 != null)
            {
                Byte[] eui64Bytes = eui64.getBytes();
                for (Int32 index = 0; index < eui64Bytes.Length; index++)
                    payload[offset++] = eui64Bytes[index];
            }
            else
                offset += 8;
        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
                return;

            Int32 offset = 0;
            Byte[] eui64Bytes = new Byte[8];
            for (Int32 index = 0; index < eui64Bytes.Length; index++)
                eui64Bytes[index] = payload[offset++];
            eui64 = new Zigbee.EUI64(eui64Bytes);
        }

        public Zigbee.EUI64 Eui64
        {
            get { return eui64; }
            set { this.eui64 = value; }
        }
    }
}
