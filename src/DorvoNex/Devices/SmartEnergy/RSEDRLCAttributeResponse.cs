/*
 * Maps a demand response attribute response to and from a five-byte payload. The utility
 * enrollment group sits at offset 0, the start and stop randomize minutes at 1 and 2, and a
 * little-endian device class at 3-4. The byte-array constructor parses immediately so the
 * properties mirror the received bytes, and buildPayload writes the properties back into the same
 * offsets.
 */
namespace DorvoNex.Devices.SmartEnergy
{
    public class RSEDRLCAttributeResponse : AbstractRSECommand
    {
        public RSEDRLCAttributeResponse()
            : base(0xFE, 0x03, 0x04, PAYLOAD_LENGTH)
        {
        }

        public RSEDRLCAttributeResponse(byte[] payload)
            : base(0xFE, 0x03, 0x04, payload)
        {
            // Parsing during construction makes the properties usable right away; a payload under
            // five bytes leaves them all at zero.
            this.parse();
        }

        protected override void buildPayload()
        {
            // If the payload is shorter than five bytes nothing is written, so the buffer keeps
            // its previous contents.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int p = 0;

            payload[p++] = (byte)((utilityEnrollmentGroup) & 0xFF);
            payload[p++] = (byte)((startRandomizeMinutes) & 0xFF);
            payload[p++] = (byte)((stopRandomizeMinutes) & 0xFF);
            // Device class is split low byte first, so 0x0102 writes 0x02 at offset 3 and 0x01 at
            // offset 4.
            payload[p++] = (byte)((deviceClass) & 0xFF);
            payload[p++] = (byte)((deviceClass >> 8) & 0xFF);
        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int p = 0;

            // Utility Enrollment Group
            utilityEnrollmentGroup = 0;
            // Resetting to zero first keeps a second parse from adding to the first result. Since
            // one byte is added to zero, the value equals payload[0].
            utilityEnrollmentGroup += (byte) ((payload[p++] & 0xFF));
            // Start Randomize Minutes
            startRandomizeMinutes = 0;
            startRandomizeMinutes += (byte) ((payload[p++] & 0xFF));
            // Stop Randomize Minutes
            stopRandomizeMinutes = 0;
            stopRandomizeMinutes += (byte) ((payload[p++] & 0xFF));
            // Device Class
            deviceClass = 0;
            deviceClass += (ushort)((payload[p++] & 0xFF));
            // Reading 0x02 and 0x01 back from offsets 3 and 4 rebuilds 0x0102, the inverse of
            // buildPayload.
            deviceClass += (ushort)((payload[p++] & 0xFF) << 8);
        }

        /// <summary>
        /// Getter and Setter for the UtilityEnrollmentGroup
        /// </summary>
        public byte UtilityEnrollmentGroup
        {
            get
            {
                return utilityEnrollmentGroup;
            }
            set
            {
                utilityEnrollmentGroup = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the StartRandomizeMinutes
        /// </summary>
        public byte StartRandomizeMinutes
        {
            get
            {
                return startRandomizeMinutes;
            }
            set
            {
                startRandomizeMinutes = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the StopRandomizeMinutes
        /// </summary>
        public byte StopRandomizeMinutes
        {
            get
            {
                return stopRandomizeMinutes;
            }
            set
            {
                stopRandomizeMinutes = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the DeviceClass
        /// </summary>
        public ushort DeviceClass
        {
            get
            {
                return deviceClass;
            }
            set
            {
                deviceClass = value;
            }
        }
        /// <summary>
        /// The layout's 1 + 1 + 1 + 2 bytes; both methods compare the payload length against it.
        /// </summary>
        private static int PAYLOAD_LENGTH = 5;
        private byte utilityEnrollmentGroup;
        private byte startRandomizeMinutes;
        private byte stopRandomizeMinutes;
        private ushort deviceClass;
    }	// End of class
}		// End of package
