
/*
 * Represents a firmware information response: three one-byte version parts followed by a two-byte
 * hardware code. The fields are mapped to a 5-byte payload in a fixed order, and the byte-array
 * constructor parses them straight away. Payloads shorter than 5 bytes are ignored by both
 * buildPayload and parse.
 */
namespace DorvoNex.Esi.ZigBeeNetwork
{
    public class RSEFirmwareInformationResponse : AbstractRSECommand
    {
        #region ESI Specification Values
        private byte majorFirmwareVersion;
        private byte minorFirmwareVersion;
        private byte buildFirmwareVersion;
        private short hardwareCode;
        #endregion
        #region Constructors
        public RSEFirmwareInformationResponse()
             :
             base(0xFF, 0x00, 0x0C, PAYLOAD_LENGTH)
        { }

        public RSEFirmwareInformationResponse(byte[] payload)
            :
            base(0xFF, 0x00, 0x0C, payload)
        {
            this.parse();
        }
        #endregion

        protected override void buildPayload()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;

            // The order is major, minor, build at offsets 0 to 2, then the hardware code at
            // offsets 3 and 4, low byte first.
            payload[index++] = (byte)((this.majorFirmwareVersion) & 0xff);
            payload[index++] = (byte)((this.minorFirmwareVersion) & 0xff);
            payload[index++] = (byte)((this.buildFirmwareVersion) & 0xff);
            payload[index++] = (byte)((this.hardwareCode) & 0xff);
            payload[index++] = (byte)((this.hardwareCode >> 8) & 0xff);
        }

        protected override void parse()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;

            this.majorFirmwareVersion = 0;
            this.majorFirmwareVersion += (byte)((this.payload[index++]) & 0xff);

            this.minorFirmwareVersion = 0;
            this.minorFirmwareVersion += (byte)((this.payload[index++]) & 0xff);

            this.buildFirmwareVersion = 0;
            this.buildFirmwareVersion += (byte)((this.payload[index++]) & 0xff);

            this.hardwareCode = 0;
            this.hardwareCode += (short)((this.payload[index++]) & 0xff);
            // The high byte is shifted by 8 and added to the low byte: bytes 01 02 give 0x0201 =
            // 513, and a high byte of 0x80 or more gives a negative code.
            this.hardwareCode += (short)(((this.payload[index++]) & 0xff) << 8);

        }

        #region Properties
        public byte MajorFirmwareVersion
        {
            get { return this.majorFirmwareVersion; }
            set { this.majorFirmwareVersion = value; }
        }

        public byte MinorFirmwareVersion
        {
            get { return this.minorFirmwareVersion; }
            set { this.minorFirmwareVersion = value; }
        }

        public byte BuildFirmwareVersion
        {
            get { return this.buildFirmwareVersion; }
            set { this.buildFirmwareVersion = value; }
        }

        public short HardwareCode
        {
            get { return this.hardwareCode; }
            set { this.hardwareCode = value; }
        } 
        #endregion

        /// <summary>
        /// 5 = 3 version bytes + 2 hardware code bytes.
        /// </summary>
        private static int PAYLOAD_LENGTH = 5;
    }
}
