/*
 * Carries one 8-byte EUI64 as its whole payload. The constructor that takes received bytes builds
 * the address through parse, and buildPayload copies it back into the first 8 bytes for sending.
 */
using Zigbee;

namespace DorvoNex.Esi.SmartEnergy
{
    public class RSEReadStopRandomizeMinutes : AbstractRSECommand
    {
        private const byte COMMAND_OWNER_ID = 0xFF;
        private const byte COMMAND_CLASS_ID = 0x10;
        private const byte COMMAND_ID = 0x19;
        private static int PAYLOAD_LENGTH = 8;

        private EUI64 eui64;
            
        public RSEReadStopRandomizeMinutes()
            : base(COMMAND_OWNER_ID, COMMAND_CLASS_ID, COMMAND_ID, PAYLOAD_LENGTH)
        {
        }

        public RSEReadStopRandomizeMinutes(byte[] payload)
            : base(COMMAND_OWNER_ID, COMMAND_CLASS_ID, COMMAND_ID, payload)
        {
            this.parse();
        }

        protected override void buildPayload()
        {
            if (this.payload.Length < PAYLOAD_LENGTH) return;
            int index = 0;
            // A null EUI64 writes nothing and leaves the 8 bytes as they were.
            if (this.eui64 != null)
            {
                byte[] address = this.eui64.getBytes();
                for (int i = 0; i < address.Length; i++)
                {
                    this.payload[index++] = address[i];
                }
            }
            else
            {
                index += 8;
            }
        }

        protected override void parse()
        {
            // A payload under 8 bytes leaves the address unchanged, which is null on a new
            // instance; bytes past offset 7 are ignored.
            if (this.payload.Length < PAYLOAD_LENGTH) return;
            int index = 0;
            byte[] address = new byte[8];
            for (int i = 0; i < address.Length; i++)
            {
                address[i] = this.payload[index++];
            }
            this.eui64 = new EUI64(address);
        }

        public EUI64 Eui64
        {
            get
            {
                return this.eui64;
            }

            set
            {
                this.eui64 = value;
            }
        }
    }
}
