/*
 * Converts a cached event record between typed fields and a fixed 24-byte little-endian payload.
 * The byte-array constructor decodes immediately through parse. The empty constructor leaves the
 * fields at their defaults for a caller to fill before buildPayload writes them. Start time is the
 * only field not copied as raw bytes: TimeUtilities.getAMITimeSpan turns the DateTime into a
 * 32-bit count on write, and getDateTimeForAMITimeSpan turns it back on read. A round trip is
 * therefore only as exact as that conversion. buildPayload and parse must keep the same field
 * order.
 */
using System;
using Zigbee;

namespace DorvoNex.Devices.SmartEnergy
{
    public class RSEDRLCCachedEventResponse : AbstractRSECommand
    {
        /// <summary>
        /// Field offsets: event id 0-3, device class 4-5, enrolment group 6, start time 7-10,
        /// duration 11-12, criticality 13, cooling and heating offsets 14 and 15, cooling and
        /// heating set points 16-17 and 18-19, load adjustment 20, duty cycle 21, event control 22,
        /// event state 23.
        /// </summary>
        private static int PAYLOAD_LENGTH = 24;

        private uint issuerEventId;
        private short deviceClass;
        private byte utilityEnrolmentGroup;
        /// <summary>
        /// Held as a DateTime but carried in the payload as the 32-bit value produced by
        /// TimeUtilities.getAMITimeSpan.
        /// </summary>
        private DateTime startTime;
        private ushort duration;
        private byte criticalityLevel;
        private byte coolingTemperatureOffset;
        private byte heatingTemperatureOffset;
        private short coolingTemperatureSetPoint;
        private short heatingTemperatureSetPoint;
        private byte averageLoadAdjustmentPercentage;
        private byte dutyCycle;
        private byte eventControl;
        private byte eventState;

        public RSEDRLCCachedEventResponse() : base((byte)0xFE, (byte)0x03, (byte)0x0A, PAYLOAD_LENGTH) 
        {
        }

        /// <summary>
        /// Decodes the given bytes straight away. If there are fewer than 24, every field stays at
        /// its default, and StartTime stays at default(DateTime).
        /// </summary>
        public RSEDRLCCachedEventResponse(byte[] payload) : base((byte)0xFE, (byte)0x03, (byte)0x0A, payload)
        {
            parse();
        }

        /// <summary>
        /// Writes each multi-byte field low byte first. For example, an IssuerEventId of 0x0A0B0C0D
        /// goes out as 0x0D, 0x0C, 0x0B, 0x0A.
        /// </summary>
        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int offset = 0;
            payload[offset++] = (byte)(this.issuerEventId & 0xFF);
            payload[offset++] = (byte)((this.issuerEventId >> 8) & 0xFF);
            payload[offset++] = (byte)((this.issuerEventId >> 16) & 0xFF);
            payload[offset++] = (byte)((this.issuerEventId >> 24) & 0xFF);
            // The signed device class is shifted as a sign-extended int, so its two's-complement
            // pattern is written unchanged: -2 becomes 0xFE, 0xFF.
            payload[offset++] = (byte)(this.deviceClass & 0xFF);
            payload[offset++] = (byte)((this.deviceClass >> 8) & 0xFF);
            payload[offset++] = (byte)(this.utilityEnrolmentGroup & 0xFF);
            // getAMITimeSpan is called again for each of the four bytes, always on the same
            // startTime. The result is shifted right by 0, 8, 16 or 24 bits to take one byte at a
            // time.
            payload[offset++] = (byte)((TimeUtilities.getAMITimeSpan(this.startTime)) & 0xFF);
            payload[offset++] = (byte)((TimeUtilities.getAMITimeSpan(this.startTime) >> 8) & 0xFF);
            payload[offset++] = (byte)((TimeUtilities.getAMITimeSpan(this.startTime) >> 16) & 0xFF);
            payload[offset++] = (byte)((TimeUtilities.getAMITimeSpan(this.startTime) >> 24) & 0xFF);
            payload[offset++] = (byte)(this.duration & 0xFF);
            payload[offset++] = (byte)((this.duration >> 8) & 0xFF);
            payload[offset++] = (byte)(this.criticalityLevel & 0xFF);
            payload[offset++] = (byte)(this.coolingTemperatureOffset & 0xFF);
            payload[offset++] = (byte)(this.heatingTemperatureOffset & 0xFF);
            payload[offset++] = (byte)(this.coolingTemperatureSetPoint & 0xFF);
            payload[offset++] = (byte)((this.coolingTemperatureSetPoint >> 8) & 0xFF);
            payload[offset++] = (byte)(this.heatingTemperatureSetPoint & 0xFF);
            payload[offset++] = (byte)((this.heatingTemperatureSetPoint >> 8) & 0xFF);
            payload[offset++] = (byte)(this.averageLoadAdjustmentPercentage & 0xFF);
            payload[offset++] = (byte)(this.dutyCycle & 0xFF);
            payload[offset++] = (byte)(this.eventControl & 0xFF);
            payload[offset++] = (byte)(this.eventState & 0xFF);
        }

        /// <summary>
        /// Reads the fields back in write order. Each field is zeroed before its bytes are added
        /// in, so calling parse again replaces the old values and does not add to them.
        /// </summary>
        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int offset = 0;
            this.issuerEventId = 0;
            this.issuerEventId += (uint)((payload[offset++] & 0xFF) << 0);
            this.issuerEventId += (uint)((payload[offset++] & 0xFF) << 8);
            this.issuerEventId += (uint)((payload[offset++] & 0xFF) << 16);
            this.issuerEventId += (uint)((payload[offset++] & 0xFF) << 24);
            this.deviceClass = 0;
            // Casting each shifted byte to short keeps the 16-bit pattern, so the bytes 0xFE, 0xFF
            // give back -2: 254 plus (short)0xFF00, which is -256.
            this.deviceClass += (short)((payload[offset++] & 0xFF) << 0);
            this.deviceClass += (short)((payload[offset++] & 0xFF) << 8);
            this.utilityEnrolmentGroup = 0;
            this.utilityEnrolmentGroup += (byte)((payload[offset++] & 0xFF) << 0);

            {
                // The start time is first assembled in a local int, low byte first, and only then
                // handed to getDateTimeForAMITimeSpan to become a DateTime.
                int value = 0;
                value += (int)(((payload[offset++] & 0xFF) << 0));
                value += (int)(((payload[offset++] & 0xFF) << 8));
                value += (int)(((payload[offset++] & 0xFF) << 16));
                value += (int)(((payload[offset++] & 0xFF) << 24));

                this.startTime = TimeUtilities.getDateTimeForAMITimeSpan(value);
            }
            this.duration = 0;
            this.duration += (ushort)((payload[offset++] & 0xFF) << 0);
            this.duration += (ushort)((payload[offset++] & 0xFF) << 8);
            this.criticalityLevel = 0;
            this.criticalityLevel += (byte)((payload[offset++] & 0xFF) << 0);
            this.coolingTemperatureOffset = 0;
            this.coolingTemperatureOffset += (byte)((payload[offset++] & 0xFF) << 0);
            this.heatingTemperatureOffset = 0;
            this.heatingTemperatureOffset += (byte)((payload[offset++] & 0xFF) << 0);
            this.coolingTemperatureSetPoint = 0;
            // The set points are signed and rebuilt the same way as the device class, so a high
            // byte of 0x80 or more yields a negative value.
            this.coolingTemperatureSetPoint += (short)((payload[offset++] & 0xFF) << 0);
            this.coolingTemperatureSetPoint += (short)((payload[offset++] & 0xFF) << 8);
            this.heatingTemperatureSetPoint = 0;
            this.heatingTemperatureSetPoint += (short)((payload[offset++] & 0xFF) << 0);
            this.heatingTemperatureSetPoint += (short)((payload[offset++] & 0xFF) << 8);
            this.averageLoadAdjustmentPercentage = 0;
            this.averageLoadAdjustmentPercentage += (byte)((payload[offset++] & 0xFF) << 0);
            this.dutyCycle = 0;
            this.dutyCycle += (byte)((payload[offset++] & 0xFF) << 0);
            this.eventControl = 0;
            this.eventControl += (byte)((payload[offset++] & 0xFF) << 0);
            this.eventState = 0;
            // Event state is the last byte, at offset 23, which is why this record needs one byte
            // more than the event-start command.
            this.eventState += (byte)((payload[offset++] & 0xFF) << 0);
        }

        #region IssuerEventId

        public uint IssuerEventId
        {
            get { return this.issuerEventId; }
            set { this.issuerEventId = value; }
        }

        #endregion
        #region DeviceClass

        public short DeviceClass
        {
            get { return this.deviceClass; }
            set { this.deviceClass = value; }
        }

        #endregion
        #region UtilityEnrolmentGroup

        public byte UtilityEnrolmentGroup
        {
            get { return this.utilityEnrolmentGroup; }
            set { this.utilityEnrolmentGroup = value; }
        }

        #endregion
        #region StartTime

        /// <summary>
        /// The setter only changes the field. The payload bytes change the next time buildPayload
        /// runs.
        /// </summary>
        public DateTime StartTime
        {
            get { return this.startTime; }
            set { this.startTime = value; }
        }

        #endregion
        #region Duration

        public ushort Duration
        {
            get { return this.duration; }
            set { this.duration = value; }
        }

        #endregion
        #region CriticalityLevel

        public byte CriticalityLevel
        {
            get { return this.criticalityLevel; }
            set { this.criticalityLevel = value; }
        }

        #endregion
        #region CoolingTemperatureOffset

        public byte CoolingTemperatureOffset
        {
            get { return this.coolingTemperatureOffset; }
            set { this.coolingTemperatureOffset = value; }
        }

        #endregion
        #region HeatingTemperatureOffset

        public byte HeatingTemperatureOffset
        {
            get { return this.heatingTemperatureOffset; }
            set { this.heatingTemperatureOffset = value; }
        }

        #endregion
        #region CoolingTemperatureSetPoint

        public short CoolingTemperatureSetPoint
        {
            get { return this.coolingTemperatureSetPoint; }
            set { this.coolingTemperatureSetPoint = value; }
        }

        #endregion
        #region HeatingTemperatureSetPoint

        public short HeatingTemperatureSetPoint
        {
            get { return this.heatingTemperatureSetPoint; }
            set { this.heatingTemperatureSetPoint = value; }
        }

        #endregion
        #region AverageLoadAdjustmentPercentage

        public byte AverageLoadAdjustmentPercentage
        {
            get { return this.averageLoadAdjustmentPercentage; }
            set { this.averageLoadAdjustmentPercentage = value; }
        }

        #endregion
        #region DutyCycle

        public byte DutyCycle
        {
            get { return this.dutyCycle; }
            set { this.dutyCycle = value; }
        }

        #endregion
        #region EventControl

        public byte EventControl
        {
            get { return this.eventControl; }
            set { this.eventControl = value; }
        }

        #endregion
        #region EventState

        public byte EventState
        {
            get { return this.eventState; }
            set { this.eventState = value; }
        }

        #endregion
    }
}
