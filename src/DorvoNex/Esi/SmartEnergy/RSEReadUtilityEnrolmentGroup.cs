/*
 * Request carrying only an EUI64 as an 8-byte payload; buildPayload copies its bytes to offsets 0
 * to 7, and parse, run by the byte-array constructor, wraps those same bytes in a new EUI64.
 */
using Zigbee;

namespace DorvoNex.Esi.SmartEnergy
{
    public class RSEReadUtilityEnrolmentGroup : AbstractRSECommand
    {
        private EUI64 eui64;

        private static int PAYLOAD_LENGTH = 8;

        public RSEReadUtilityEnrolmentGroup()
            : base(255, 16, 19, PAYLOAD_LENGTH)
        { }
        
        public RSEReadUtilityEnrolmentGroup(byte[] payload)
            : base(255, 16, 19, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            { /* Error! */ return; }
            int index = 0;

            // A null EUI64 writes nothing, so the payload keeps its existing eight bytes.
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
                index += 8;
            }
        }

        protected override void parse()
        {
            // Arrays shorter than eight bytes return before eui64 is assigned.
            if (payload.Length < PAYLOAD_LENGTH)
            { /* Error! */ return; }
            int index = 0;

            byte[] b = new byte[8];
            for (int i = 0; i < b.Length; i++)
            {
                b[i] = payload[index++];
            }
            eui64 = new EUI64(b);

        }

        public EUI64 Eui64 { get { return eui64; } set { eui64 = value; } }
        
    }
}
