/*
 * Carries one 8-byte EUI64 as the whole payload of a command with codes 0xFF, 0x40, 0x03.
 * buildPayload copies the EUI64's bytes in from offset 0, and parse rebuilds the EUI64 from the
 * first 8 bytes. The byte-array constructor parses at once, so Eui64 is filled only when that
 * array holds at least 8 bytes.
 */
using Zigbee;

namespace DorvoNex.Esi.DeviceTableManagement
{
    /// <summary>
    /// • EUI64 : (U64) – EUI64 of the device(s) to be removed (See Spec B.8.3.1.1.1)
    /// </summary>
    public class RSERemoveDevice : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 8;

        private EUI64 eui64;
        
        public RSERemoveDevice():base((byte)0xFF, 0x40, 0x03, PAYLOAD_LENGTH)
        {

        }

        public RSERemoveDevice(byte[] payload)
            : base((byte)0xFF, 0x40, 0x03, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;
            // With no EUI64 set, the 8 payload bytes are left as they were rather than cleared.
            if (eui64 != null)
            {
                byte[] eui64bytes = eui64.getBytes();
                for (int i = 0; i < eui64bytes.Length; ++i)
                {
                    payload[index++] = eui64bytes[i];
                }
            }
            else
            {
                index += 8;
            }
          
        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;
            
            byte[] tmpBytes = new byte[8];
            for (int i = 0; i < tmpBytes.Length; ++i)
            {
                tmpBytes[i] = payload[index++];
            }
            // Bytes past offset 7 are ignored by parsing.
            eui64 = new EUI64(tmpBytes);
            
        }

        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }
    }
}
