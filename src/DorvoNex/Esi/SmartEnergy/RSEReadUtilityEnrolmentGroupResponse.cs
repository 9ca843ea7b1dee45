/*
 * Encodes and decodes a 10-byte reply: the module's EUI64 in bytes 0 to 7, then the enrolment
 * group as a little-endian 16-bit value in bytes 8 and 9. Both methods return without touching
 * anything when the payload is shorter than 10 bytes, and the byte-array constructor parses at
 * once.
 */
using Zigbee;

namespace DorvoNex.Esi.SmartEnergy
{
    /// <summary>
    /// • EUI64 : (U64) – EUI64 address of the EM250/357 Module.
    /// • Utility Enrollment Group: (U16) – The utility enrollment group.
    /// </summary>
    public class RSEReadUtilityEnrolmentGroupResponse : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 10; //8 Bytes + 2 Bytes

        private EUI64 eui64;
        private short utilityEnrolmentGroup;

        public RSEReadUtilityEnrolmentGroupResponse()
            : base(0xFF, 0x10, 0x14, PAYLOAD_LENGTH)
        {

        }

        public RSEReadUtilityEnrolmentGroupResponse(byte[] payload)
            : base(0xFF, 0x10, 0x14, payload)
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

            // A null EUI64 leaves the first 8 bytes as they were and only moves the index, so the
            // group still lands at offset 8.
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

            // The low byte goes first: a group of 0x1234 writes 0x34 and then 0x12.
            payload[index++] = (byte)(utilityEnrolmentGroup & 0xFF);
            payload[index++] = (byte)((utilityEnrolmentGroup >> 8) & 0xFF);
            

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
            eui64 = new EUI64(tmpBytes);
             
            // The shifted high byte is cast to short, so values above 0x7FFF come back negative:
            // bytes 0xFF, 0xFF give 255 + (-256) = -1.
            utilityEnrolmentGroup = 0;
            utilityEnrolmentGroup += (short)((payload[index++] & 0xFF));
            utilityEnrolmentGroup += (short)(((payload[index++] & 0xFF) << 8));
        }
        
        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }

        public short UtilityEnrolmentGroup
        {
            get { return utilityEnrolmentGroup; }
            set { utilityEnrolmentGroup = value; }
        }
    }
}
