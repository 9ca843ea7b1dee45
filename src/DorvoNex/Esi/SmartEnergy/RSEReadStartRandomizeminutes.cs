/*
 * Carries one 8-byte EUI64 as the whole command payload. The payload constructor decodes it at
 * once through parse. The empty constructor leaves eui64 null until the Eui64 property is set and
 * buildPayload copies it in. Both directions use the same layout: bytes 0 to 7, in the order the
 * EUI64 holds them.
 */
using System;

namespace DorvoNex.Esi.SmartEnergy
{
    public class RSEReadStartRandomizeminutes : AbstractRSECommand
    {
        /// <summary>
        /// The payload is just the 8-byte EUI64.
        /// </summary>
        private static int PAYLOAD_LENGTH =
            8
            ;

        /// <summary>
        /// Stays null after a parse of a payload shorter than 8 bytes, and until the property is
        /// set.
        /// </summary>
        private Zigbee.EUI64 eui64;

        public RSEReadStartRandomizeminutes() : base((byte)0xFF, (byte)0x10, (byte)0x16, PAYLOAD_LENGTH)
        {
        }
        public RSEReadStartRandomizeminutes(byte[] payload) : base((byte)0xFF, (byte)0x10, (byte)0x16, payload)
        {
            // Decoding here means Eui64 is already filled when a received payload is wrapped.
            parse();
        }

        protected override void buildPayload()
        {
            // A buffer shorter than 8 bytes is left untouched rather than partly written.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }
            else
            {
                int fieldPos = 0;
                byte[] tempBytes;
                int i;
                if (eui64 != null) {
                    tempBytes = eui64.getBytes();
                    for (i = 0; i < tempBytes.Length; i++)
                        payload[fieldPos++] = tempBytes[i];
                }
                else
                {
                    // A null EUI64 leaves all 8 bytes as the buffer already holds them.
                    fieldPos += 8;
                }
      
            }

        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }
            else
            {
                int fieldPos = 0;
                byte[] tempBytes;
           
                // eui64: UInt64 Extended 64-bit IEEE Address
                tempBytes = new byte[8];
                for (int ii = 0; ii < tempBytes.Length; ii++)
                {
                    tempBytes[ii] = payload[fieldPos++];
                }
                eui64 = new Zigbee.EUI64(tempBytes);
            }
        }


        public Zigbee.EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }
    }
}
