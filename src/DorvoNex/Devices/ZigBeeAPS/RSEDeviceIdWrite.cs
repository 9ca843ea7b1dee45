/*
 * Carries one 16-bit device id as a 2-byte little-endian payload. buildPayload and parse convert
 * it to and from the bytes, and the byte-array constructor parses at once.
 */
namespace DorvoNex.Devices.ZigBeeAPS
{
    public class RSEDeviceIdWrite : AbstractRSECommand
    {
        /// <summary>
        /// Device id is 2 bytes, low byte first.
        /// </summary>
        private static int PAYLOAD_LENGTH = 2;
        /// <summary>
        /// This is 0 after the empty constructor. It keeps its previous value when parse sees fewer
        /// than 2 bytes.
        /// </summary>
        private ushort deviceId;

        public RSEDeviceIdWrite()
            : base(0xFE, 0x06, 0x02, PAYLOAD_LENGTH)
        {
        }

        public RSEDeviceIdWrite(byte[] payload)
            : base(0xFE, 0x06, 0x02, payload)
        {
            parse();
        }

        override protected void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                // A short payload is left untouched; no partial id is written.
                return;
            }

            int index = 0;

            // Little-endian: 0x1234 is written as 0x34, 0x12.
            payload[index++] = (byte)(deviceId & 0xff);
            payload[index++] = (byte)(((deviceId >> 8) & 0xff));
        }

        override protected void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;

            deviceId = 0x00;
            // Reads back the same order, so 0x34, 0x12 gives 0x1234.
            deviceId += (ushort)(payload[index++] & 0xff);
            // The high byte shifted by 8 is at most 0xFF00, so the sum always fits a ushort.
            deviceId += (ushort)((payload[index++] & 0xff) << 8);
        }

        #region Getters and Setters

        #region Device Id

        public ushort DeviceId
        {
            get { return deviceId; }
            set { deviceId = value; }
        }

        #endregion

        #endregion Getters and Setters
    }

}
