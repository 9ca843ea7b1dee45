/*
 * Encodes and decodes a 9-byte event-stop payload. The payload carries an issuer event id (4
 * bytes, little-endian), a device class (2 bytes, little-endian), and one byte each for enrolment
 * group, stop reason and cancel control. The parameterless constructor passes the length to the
 * base for an empty command. The byte[] constructor hands received bytes to the base and parses
 * them at once. buildPayload and parse use the same byte order, and both do nothing when the
 * payload is shorter than 9 bytes.
 */
using System;

namespace DorvoNex.Devices.SmartEnergy
{
    public class RSEDRLCEventStop : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 9;
        public RSEDRLCEventStop() : base(0xFE, 0x03, 0x01, PAYLOAD_LENGTH) { }

        public RSEDRLCEventStop(byte[] payload) : base(0xFE, 0x03, 0x01, payload)
        {
            // Properties are filled straight from the supplied bytes, so they can be read right
            // after construction.
            this.parse();
        }
        protected override void buildPayload()
        {
            // A payload shorter than 9 bytes is left unwritten and no error is raised.
            if (this.payload.Length < PAYLOAD_LENGTH) return;

            int pos = 0;
            // Least significant byte goes first, so an id of 0x12345678 is written as 0x78, 0x56,
            // 0x34, 0x12 at positions 0 to 3.
            payload[pos++] = ((byte)(this.issuerEventId & 0xFF));
            payload[pos++] = ((byte)((this.issuerEventId >> 8) & 0xFF));
            payload[pos++] = ((byte)((this.issuerEventId >> 16) & 0xFF));
            payload[pos++] = ((byte)((this.issuerEventId >> 24) & 0xFF));
            payload[pos++] = ((byte)(this.deviceClass & 0xFF));
            payload[pos++] = ((byte)((this.deviceClass >> 8) & 0xFF));
            payload[pos++] = ((byte)(this.utilityEnrolmentGroup & 0xFF));
            payload[pos++] = ((byte)(this.stopReason & 0xFF));
            payload[pos++] = ((byte)(this.cancelControl & 0xFF));
        }

        //Method will attempt to parse the internal byte buffer 'payload' into object properties
        //This is intended for use when a command is received and the payload bytes can then be represented as properties in the CLR object 
        protected override void parse()
        {
            // On a short payload the properties keep whatever values they held before.
            if (this.payload.Length < PAYLOAD_LENGTH) return;
            int pos = 0;
            issuerEventId = 0;
            issuerEventId += ((UInt32)(this.payload[pos++] & 0xFF));
            issuerEventId += ((UInt32)((this.payload[pos++] & 0xFF) << 8));
            issuerEventId += ((UInt32)((this.payload[pos++] & 0xFF) << 16));
            issuerEventId += ((UInt32)((this.payload[pos++] & 0xFF) << 24));

            deviceClass = 0x0000;
            // The compound assignment narrows to Int16 in the default unchecked context, so a high
            // byte of 0x80 or more gives a negative value; bytes 0x01, 0x80 read as -32767.
            deviceClass += ((Int16)(this.payload[pos++] & 0xFF));
            deviceClass += ((Int16)((this.payload[pos++] & 0xFF) << 8));

            utilityEnrolmentGroup = 0x00;
            utilityEnrolmentGroup += ((byte)(this.payload[pos++] & 0xFF));

            stopReason = 0x00;
            stopReason += ((byte)(this.payload[pos++] & 0xFF));

            cancelControl = 0x00;
            cancelControl += ((byte)(this.payload[pos++] & 0xFF));
        }


        private uint issuerEventId;

        public uint IssuerEventId
        {
            get { return issuerEventId; }
            set { issuerEventId = value; }
        }

        /// <summary>
        /// Signed 16-bit, so device classes with the top bit set show as negative numbers.
        /// </summary>
        private Int16 deviceClass;

        public Int16 DeviceClass
        {
            get { return deviceClass; }
            set { deviceClass = value; }
        }
        private byte utilityEnrolmentGroup;

        public byte UtilityEnrolmentGroup
        {
            get { return utilityEnrolmentGroup; }
            set { utilityEnrolmentGroup = value; }
        }

        private byte stopReason;

        public byte StopReason
        {
            get { return stopReason; }
            set { stopReason = value; }
        }
        private byte cancelControl;

        public byte CancelControl
        {
            get { return cancelControl; }
            set { cancelControl = value; }
        }


    }
}
