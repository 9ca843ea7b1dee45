/*
 * Converts an over-the-air version configuration command between its properties and a 16-byte
 * little-endian payload. The no-argument constructor passes PAYLOAD_LENGTH to the base, and
 * buildPayload then fills the payload from the properties. The byte-array constructor calls parse
 * at once, so the properties reflect the received bytes. Both directions share one layout: image
 * type at offsets 0-1, firmware version at 2-5, hardware version at 6-7 and the signer EUI64 at
 * 8-15.
 */
using System;

namespace DorvoNex.Devices.Bootload
{
    public class RSEOTAVersionConfigurationWrite : AbstractRSECommand
    {
        public RSEOTAVersionConfigurationWrite()
            : base(0xFE, 0x0B, 0x26, PAYLOAD_LENGTH)
        {
        }

        public RSEOTAVersionConfigurationWrite(byte[] payload)
            : base(0xFE, 0x0B, 0x26, payload)
        {
            // Because parse runs here, an instance built from received bytes needs no further call
            // before its properties are read. A payload under 16 bytes leaves them at zero and
            // null.
            this.parse();
        }

        protected override void buildPayload()
        {
            // A payload shorter than 16 bytes is left untouched instead of being written past its
            // end.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int p = 0;

            // Multi-byte values go out low byte first, so an imageType of 0x1234 puts 0x34 at
            // offset 0 and 0x12 at offset 1.
            payload[p++] = (byte)((imageType) & 0xFF);
            payload[p++] = (byte)((imageType >> 8) & 0xFF);
            payload[p++] = (byte)((firmwareVersion) & 0xFF);
            payload[p++] = (byte)((firmwareVersion >> 8) & 0xFF);
            payload[p++] = (byte)((firmwareVersion >> 16) & 0xFF);
            payload[p++] = (byte)((firmwareVersion >> 24) & 0xFF);
            payload[p++] = (byte)((hardwareVersion) & 0xFF);
            payload[p++] = (byte)((hardwareVersion >> 8) & 0xFF);
            // A null signer skips offsets 8-15 and leaves whatever bytes the payload already holds
            // there.
            if (signerEUI != null)
            {
                byte[] signerEuiArray = signerEUI.getBytes();
                for (int k = 0; k < signerEuiArray.Length; k++)
                {
                    payload[p++] = signerEuiArray[k];
                }
            }
            else
            {
                p += 8;
            }
        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            // Each field is set to zero before its bytes are added, so parsing the same instance
            // again replaces the old value instead of adding to it.
            int p = 0;

            // Image Type
            imageType = 0;
            imageType += (ushort)((payload[p++] & 0xFF));
            imageType += (ushort)((payload[p++] & 0xFF) << 8);
            // Firmware Version
            firmwareVersion = 0;
            firmwareVersion += (uint)((payload[p++] & 0xFF));
            firmwareVersion += (uint)((payload[p++] & 0xFF) << 8);
            firmwareVersion += (uint)((payload[p++] & 0xFF) << 16);
            // The top byte is shifted as an int, so a 0x80 here yields a negative int. The uint
            // cast keeps its bit pattern, giving 0x80000000.
            firmwareVersion += (uint)((payload[p++] & 0xFF) << 24);
            // Hardware Version
            hardwareVersion = 0;
            hardwareVersion += (ushort)((payload[p++] & 0xFF));
            hardwareVersion += (ushort)((payload[p++] & 0xFF) << 8);
            // Signer EUI
            byte[] signerEuiArray = new byte[8];
            for (int k = 0; k < signerEuiArray.Length; k++)
            {
                signerEuiArray[k] = payload[p++];
            }
            // The EUI64 is built from the eight bytes in payload order, with no reversal.
            signerEUI = new Zigbee.EUI64(signerEuiArray);
        }

        /// <summary>
        /// Getter and Setter for the ImageType
        /// </summary>
        public ushort ImageType
        {
            get
            {
                return imageType;
            }
            set
            {
                imageType = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the FirmwareVersion
        /// </summary>
        public uint FirmwareVersion
        {
            get
            {
                return firmwareVersion;
            }
            set
            {
                firmwareVersion = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the HardwareVersion
        /// </summary>
        public ushort HardwareVersion
        {
            get
            {
                return hardwareVersion;
            }
            set
            {
                hardwareVersion = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the SignerEUI
        /// </summary>
        public Zigbee.EUI64 SignerEUI
        {
            get
            {
                return signerEUI;
            }
            set
            {
                signerEUI = value;
            }
        }
        /// <summary>
        /// Both constructors pass this length to the base, and both methods refuse payloads shorter
        /// than it. It is the 2 + 4 + 2 + 8 bytes of the layout.
        /// </summary>
        private static int PAYLOAD_LENGTH = 16;
        private ushort imageType;
        private uint firmwareVersion;
        private ushort hardwareVersion;
        private Zigbee.EUI64 signerEUI;
    }	// End of class
}		// End of package
