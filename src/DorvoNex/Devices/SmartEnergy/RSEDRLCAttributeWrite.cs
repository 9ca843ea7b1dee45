/*
 * Holds the six-byte payload of a device command built with the codes 0x03 and 0x05 and maps it to
 * four single-byte settings and a two-byte device class. A received payload is decoded by parse as
 * soon as the byte-array constructor runs. The parameterless constructor starts with all fields at
 * zero, callers set them through the properties, and buildPayload then writes them back in the
 * same order. Both directions share one fixed layout and do nothing when the payload is shorter
 * than six bytes.
 */
using System.Runtime.CompilerServices;
using Zigbee;

namespace DorvoNex.Devices.SmartEnergy
{
    public class RSEDRLCAttributeWrite : AbstractRSECommand
    {
        /// <summary>
        /// Six bytes: four single-byte fields followed by the two-byte device class.
        /// </summary>
        private static int PAYLOAD_LENGTH = 6;
        private byte writeControl;
        private byte utilityEnrolmentGroup;
        private byte startRandomizeMinutes;
        private byte stopRandomizeMinutes;
        /// <summary>
        /// Carried low byte first, at payload offsets 4 and 5.
        /// </summary>
        private ushort deviceClass;
        public RSEDRLCAttributeWrite()
            : base(DEVICES_START_OF_FRAME, 0x03, 0x05, PAYLOAD_LENGTH)
        {

        }


        public RSEDRLCAttributeWrite(byte[] payload)
            : base(DEVICES_START_OF_FRAME, 0x03, 0x05, payload)
        {
            // If the payload is shorter than six bytes, parse reads nothing and every property
            // stays at zero.
            parse();
        }


        /// <summary>
        /// Build the payload of the command so that the instance may be sent to an external node.
        /// It may be necessary to override this method in subclasses. 
        /// </summary>
        protected override void buildPayload()
        {
            // A payload that is too short is left untouched rather than partly written.
            if (this.payload.Length < PAYLOAD_LENGTH)
            {

            }
            else
            {
                // Offsets 0 to 5 are written in field order; parse reads them back in the same
                // order.
                int attributePosition = 0;
                payload[attributePosition++] = (byte)((writeControl & 0xFF));
                payload[attributePosition++] = (byte)((utilityEnrolmentGroup & 0xFF));
                payload[attributePosition++] = (byte)((startRandomizeMinutes & 0xFF));
                payload[attributePosition++] = (byte)((stopRandomizeMinutes & 0xFF));
                // Little-endian split: a device class of 0x1234 is written as 0x34 at offset 4 and
                // then 0x12 at offset 5.
                payload[attributePosition++] = (byte)((deviceClass & 0xFF));
                payload[attributePosition++] = (byte)((deviceClass >> 8) & 0xFF);
            }
        }


        /// <summary>
        /// Parse the payload into its individual members. 
        /// It may be necessary to override this method in subclasses.
        /// </summary>
        protected override void parse()
        {

            if (this.payload.Length < PAYLOAD_LENGTH)
            {

            }
            else
            {
                int attributePosition = 0;

                // Each field is reset to zero before the add, so it ends up equal to its payload
                // byte and does not accumulate across repeated parse calls.
                this.writeControl = 0;
                this.writeControl += (byte)((this.payload[attributePosition++] & 0xFF));

                this.utilityEnrolmentGroup = 0;
                this.utilityEnrolmentGroup += (byte)((this.payload[attributePosition++] & 0xFF));

                this.startRandomizeMinutes = 0;
                this.startRandomizeMinutes += (byte)((this.payload[attributePosition++] & 0xFF));

                this.stopRandomizeMinutes = 0;
                this.stopRandomizeMinutes += (byte)((this.payload[attributePosition++] & 0xFF));

                this.deviceClass = 0;
                // Reverses buildPayload: bytes 0x34 and 0x12 give 0x34 + (0x12 << 8) = 0x1234.
                this.deviceClass += (ushort)((this.payload[attributePosition++] & 0xFF));
                this.deviceClass += (ushort)((this.payload[attributePosition++] & 0xFF) << 8);
            }
        }


        #region Accessor and Mutator Methods

        public byte WriteControl
        {
            get { return writeControl; }
            set { writeControl = value; }
        }


        public byte UtilityEnrolmentGroup
        {
            get { return utilityEnrolmentGroup; }
            set { this.utilityEnrolmentGroup = value; }
        }


        public byte StartRandomizeMinutes
        {
            get { return startRandomizeMinutes; }
            set { startRandomizeMinutes = value; }
        }


        public byte StopRandomizeMinutes
        {
            get { return stopRandomizeMinutes; }
            set { stopRandomizeMinutes = value; }
        }


        public ushort DeviceClass
        {
            get { return deviceClass; }
            set { deviceClass = value; }
        }

        #endregion
    }
}
