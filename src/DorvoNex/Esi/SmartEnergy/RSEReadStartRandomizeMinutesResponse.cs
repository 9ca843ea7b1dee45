/*
 * Holds an EUI64 and one minutes byte in a 9-byte payload: the EUI64 fills offsets 0 to 7 and the
 * minutes value offset 8. The byte-array constructor parses immediately; otherwise the properties
 * are set and buildPayload writes them.
 */
using Zigbee;

namespace DorvoNex.Esi.SmartEnergy
{
    public class RSEReadStartRandomizeMinutesResponse : AbstractRSECommand
    {
        private EUI64 eui64;
        private byte startRandomizeMinutes;

        private static int PAYLOAD_LENGTH = 9;

        public RSEReadStartRandomizeMinutesResponse()
            : base(255, 16, 23, PAYLOAD_LENGTH)
        { }
        
        public RSEReadStartRandomizeMinutesResponse(byte[] payload)
            : base(255, 16, 23, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            { /* Error! */ return; }
            int index = 0;

            if (eui64 != null)
            {
                byte[] b = eui64.getBytes();
                for (int i = 0; i < b.Length; i++)
                {
                    payload[index++] = b[i];
                }
            }
            else
            {
                // Skipping keeps the minutes byte at offset 8 even when no EUI64 is set.
                index += 8;
            }

            payload[index++] = (byte)(startRandomizeMinutes & 0xFF);
        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            { /* Error! */ return; }
            int index = 0;

            // The first eight bytes always become a new EUI64, replacing any object set earlier.
            byte[] b = new byte[8];
            for (int i = 0; i < b.Length; i++)
            {
                b[i] = payload[index++];
            }
            eui64 = new EUI64(b);

            // Zeroing and then adding is, for a single byte, the same as a plain copy of offset 8.
            startRandomizeMinutes = 0;
            startRandomizeMinutes += (byte)((payload[index++] & 0xFF));
        }

        public EUI64 Eui64 { get { return eui64; } set { eui64 = value; } }
        public byte StartRandomizeMinutes { get { return startRandomizeMinutes; } set { startRandomizeMinutes = value; } }
    }
}
