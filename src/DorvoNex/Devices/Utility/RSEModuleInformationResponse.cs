/*
 * Decodes and encodes a 15-byte module information record: three firmware version bytes, a
 * two-byte application value, an EUI64 and two type bytes. parse also accepts a 13-byte form that
 * ends after the EUI64, and it reads the two type bytes only when all 15 are there. buildPayload
 * writes the same layout in the same order and needs the full 15 bytes. The properties carry
 * values between the two methods.
 */
using Zigbee;

namespace DorvoNex.Devices.Utility
{
    public class RSEModuleInformationResponse : AbstractRSECommand
    {
        private const byte COMMAND_OWNER_ID = 0xFE;
        private const byte COMMAND_CLASS_ID = 0x55;
        private const byte COMMAND_ID = 0x03;
        private static int PAYLOAD_LENGTH = 15;

        private byte majorFirmwareVersion;
        private byte minorFirmwareVersion;
        private byte buildFirmwareVersion;
        /// <summary>
        /// Stored as a signed short, so a high byte of 0x80 or more reads back as a negative
        /// number.
        /// </summary>
        private short applicationInformation;
        private EUI64 eui64;
        private byte hardwareType;
        private byte bootloaderType;
            
        public RSEModuleInformationResponse()
            : base(COMMAND_OWNER_ID, COMMAND_CLASS_ID, COMMAND_ID, PAYLOAD_LENGTH)
        {
        }

        /// <summary>
        /// parse runs here after the base class has the bytes; any field it skips keeps its default
        /// of zero.
        /// </summary>
        public RSEModuleInformationResponse(byte[] payload)
            : base(COMMAND_OWNER_ID, COMMAND_CLASS_ID, COMMAND_ID, payload)
        {
            this.parse();
        }

        /// <summary>
        /// Layout: versions at offsets 0-2, application information at 3-4 low byte first, EUI64 at
        /// 5-12, hardware type at 13, bootloader type at 14. A null EUI64 skips 8 bytes and leaves
        /// them as they were.
        /// </summary>
        protected override void buildPayload()
        {
            if (this.payload.Length < PAYLOAD_LENGTH) return;
            int index = 0;
            payload[index++] = (byte)((this.majorFirmwareVersion >> 0) & 0xFF);
            payload[index++] = (byte)((this.minorFirmwareVersion >> 0) & 0xFF);
            payload[index++] = (byte)((this.buildFirmwareVersion >> 0) & 0xFF);
            payload[index++] = (byte)((this.applicationInformation >> 0) & 0xFF);
            payload[index++] = (byte)((this.applicationInformation >> 8) & 0xFF);
            if (this.eui64 != null)
            {
                // parse takes exactly 8 bytes here, so getBytes must return 8 for the type bytes
                // to land at 13 and 14.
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
            payload[index++] = (byte)((this.hardwareType >> 0) & 0xFF);
            payload[index++] = (byte)((this.bootloaderType >> 0) & 0xFF);
        }

        protected override void parse()
        {
            // Accepts 13 bytes as the shortest form; anything shorter leaves every field
            // unchanged.
            if (this.payload.Length < PAYLOAD_LENGTH - 2) return;
            int index = 0;
            this.majorFirmwareVersion = (byte)((payload[index++] & 0xFF) << 0);
            this.minorFirmwareVersion = (byte)((payload[index++] & 0xFF) << 0);
            this.buildFirmwareVersion = (byte)((payload[index++] & 0xFF) << 0);
            this.applicationInformation = (short)((payload[index++] & 0xFF) << 0);
            // Example: bytes 0x34, 0x12 give 0x1234, and bytes 0x00, 0x80 give 0x8000, which the
            // short cast turns into -32768.
            this.applicationInformation = (short)(this.applicationInformation | ((payload[index++] & 0xFF) << 8));
            byte[] address = new byte[8];
            for (int i = 0; i < address.Length; i++)
            {
                address[i] = this.payload[index++];
            }
            this.eui64 = new EUI64(address);

            // A 13- or 14-byte payload stops here, so hardware type and bootloader type keep their
            // earlier values, which are zero on a new instance.
            if (this.payload.Length < PAYLOAD_LENGTH) return;
            this.hardwareType = (byte)((payload[index++] & 0xFF) << 0);
            this.bootloaderType = (byte)((payload[index++] & 0xFF) << 0);
        }

        #region GETTERS_AND_SETTERS

        public byte MajorFirmwareVersion
        {
            get { return majorFirmwareVersion; }
            set { majorFirmwareVersion = value; }
        }

        public byte MinorFirmwareVersion
        {
            get { return minorFirmwareVersion; }
            set { minorFirmwareVersion = value; }
        }

        public byte BuildFirmwareVersion
        {
            get { return buildFirmwareVersion; }
            set { buildFirmwareVersion = value; }
        }

        public short ApplicationInformation
        {
            get { return applicationInformation; }
            set { applicationInformation = value; }
        }

        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }
        public byte HardwareType
        {
            get { return hardwareType; }
            set { hardwareType = value; }
        }

        public byte BootloaderType
        {
            get { return bootloaderType; }
            set { bootloaderType = value; }
        } 

        #endregion
    }
}
