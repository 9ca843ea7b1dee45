using System;

namespace DorvoNex.Devices.Bootload
{
    /// <summary>
    /// Reply to RSEOTAVersionConfigurationRequest, laid out like RSEOTAVersionConfigurationWrite:
    /// image type (0-1), firmware version (2-5), hardware version (6-7), signer EUI64 (8-15). All
    /// numbers are little-endian.
    /// </summary>
    public class RSEOTAVersionConfigurationResponse : AbstractRSECommand
    {
        public RSEOTAVersionConfigurationResponse(byte[] payload)
            : base(DEVICES_START_OF_FRAME, Devices.Bootload.PRIMARY_HEADER, Devices.Bootload.OTA_VERSION_CONFIGURATION_RESPONSE, payload)
        {
            this.parse();
        }

        /// <summary>
        /// The fields are only read from the received payload, which is sent back unchanged.
        /// </summary>
        protected override void buildPayload()
        {
        }

        protected override void parse()
        {
            // A short payload leaves every field at its default.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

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
            signerEUI = new Zigbee.EUI64(signerEuiArray);
        }

        public ushort ImageType
        {
            get { return imageType; }
        }

        public uint FirmwareVersion
        {
            get { return firmwareVersion; }
        }

        public ushort HardwareVersion
        {
            get { return hardwareVersion; }
        }

        public Zigbee.EUI64 SignerEUI
        {
            get { return signerEUI; }
        }

        private static int PAYLOAD_LENGTH = 16;
        private ushort imageType;
        private uint firmwareVersion;
        private ushort hardwareVersion;
        private Zigbee.EUI64 signerEUI;
    }	// End of class
}		// End of package
