/*
 * Encodes and decodes a ten-byte payload: an eight-byte EUI64 copied byte for byte, then a
 * little-endian two-byte device class. The byte-array constructor parses at once, and buildPayload
 * writes the fields back at the same offsets.
 */
using Zigbee;

namespace DorvoNex.Esi.SmartEnergy
{
    public class RSEReadDeviceClassResponse : AbstractRSECommand
    {
        // Fields

        private EUI64 eui64;
        private short deviceClass;


        // Length
        private static int PAYLOAD_LENGTH = 10;

        // Constructors

        public RSEReadDeviceClassResponse() :
            base(0xFF, 0x10, 0x1C, PAYLOAD_LENGTH)
        {

        }

        public RSEReadDeviceClassResponse(byte[] payload) :
            base(0xFF, 0x10, 0x1C, payload)
        {
            parse();
        }

        // Methods
        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int pos = 0;
            if (eui64 != null)
            {
                byte[] eui64Bytes = eui64.getBytes();
                for (int i = 0; i < eui64Bytes.Length; i++)
                    payload[pos++] = eui64Bytes[i];
            }
            else
                pos += 8;
            payload[pos++] = (byte)(((deviceClass) & (0xFF)));
            payload[pos++] = (byte)(((deviceClass) >> 8) & 0xFF);
        }

        protected override void parse()
        {
            // Anything shorter than ten bytes leaves eui64 and deviceClass unchanged.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int pos = 0;
            // The eight bytes are passed to EUI64 in payload order, without reversal.
            byte[] eui64Bytes = new byte[8];
            for (int i = 0; i < eui64Bytes.Length; i++)
                eui64Bytes[i] = payload[pos++];
            eui64 = new EUI64(eui64Bytes);
            deviceClass = 0;
            // Little-endian: bytes 0A 00 at offsets 8-9 give a device class of 10, and bytes 00 80
            // wrap to -32768.
            deviceClass += (short)(((payload[pos++] & 0xFF)));
            deviceClass += (short)(((payload[pos++] & 0xFF) << 8));
        }

        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }

        public short DeviceClass
        {
            get { return deviceClass; }
            set { deviceClass = value; }
        }
    }
}
