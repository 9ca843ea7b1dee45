/*
 * Maps an event-start command to and from a 23-byte little-endian payload. The payload holds an
 * event id, targeting fields, a start time, a duration and the control values for the event. The
 * byte-array constructor decodes at once through parse. The parameterless constructor is for
 * composing a command, whose properties a caller sets before buildPayload writes them. The start
 * time goes through TimeUtilities in both directions; every other field is a plain integer split
 * into bytes or rebuilt from them. The layout matches RSEDRLCCachedEventResponse up to offset 22
 * but ends there, with no event-state byte.
 */
using System;
using Zigbee;

namespace DorvoNex.Devices.SmartEnergy
{
    public class RSEDRLCEventStart : AbstractRSECommand
    {
        /// <summary>
        /// Offsets: id 0-3, device class 4-5, enrolment group 6, start time 7-10, duration 11-12,
        /// then single bytes at 13-15, the two set points at 16-17 and 18-19, and single bytes at
        /// 20-22.
        /// </summary>
        private static int PAYLOAD_LENGTH = 23;

        private uint issuerEventId;
        private short deviceClass;
        private byte utilityEnrolmentGroup;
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

        /// <summary>
        /// Fields start at their defaults. StartTime is default(DateTime) until set, and that is
        /// the value buildPayload would convert.
        /// </summary>
        public RSEDRLCEventStart() : base(DEVICES_START_OF_FRAME, (byte)0x03, (byte)0x00, PAYLOAD_LENGTH) 
        {
        }

        /// <summary>
        /// parse runs here, so a payload of 23 bytes or more is fully decoded by the time the
        /// constructor returns; a shorter one leaves the defaults.
        /// </summary>
        public RSEDRLCEventStart(byte[] payload) : base(DEVICES_START_OF_FRAME, (byte)0x03, (byte)0x00, payload)
        {
            parse();
        }

        /// <summary>
        /// Every multi-byte field is written low byte first. For example, a Duration of 0x003C is
        /// written as 0x3C, 0x00.
        /// </summary>
        protected override void buildPayload()
        {
            // Returning here stops the method from indexing past a short array; nothing is encoded
            // in that case.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int offset = 0;

            payload[offset++] = (byte)(this.issuerEventId & 0xFF);
            payload[offset++] = (byte)((this.issuerEventId >> 8) & 0xFF);
            payload[offset++] = (byte)((this.issuerEventId >> 16) & 0xFF);
            payload[offset++] = (byte)((this.issuerEventId >> 24) & 0xFF);
            payload[offset++] = (byte)(this.deviceClass & 0xFF);
            payload[offset++] = (byte)((this.deviceClass >> 8) & 0xFF);
            payload[offset++] = (byte)(this.utilityEnrolmentGroup & 0xFF);
            // Each of these four lines converts startTime again and keeps one byte of the result,
            // shifted right by 0, 8, 16 or 24 bits.
            payload[offset++] = (byte)((TimeUtilities.getAMITimeSpan(this.startTime)) & 0xFF);
            payload[offset++] = (byte)((TimeUtilities.getAMITimeSpan(this.startTime) >> 8) & 0xFF);
            payload[offset++] = (byte)((TimeUtilities.getAMITimeSpan(this.startTime) >> 16) & 0xFF);
            payload[offset++] = (byte)((TimeUtilities.getAMITimeSpan(this.startTime) >> 24) & 0xFF);
            payload[offset++] = (byte)(this.duration & 0xFF);
            payload[offset++] = (byte)((this.duration >> 8) & 0xFF);
            payload[offset++] = (byte)(this.criticalityLevel & 0xFF);
            payload[offset++] = (byte)(this.coolingTemperatureOffset & 0xFF);
            payload[offset++] = (byte)(this.heatingTemperatureOffset & 0xFF);
            // Negative set points come out as their two's-complement bytes, because the shift is
            // done on the sign-extended int.
            payload[offset++] = (byte)(this.coolingTemperatureSetPoint & 0xFF);
            payload[offset++] = (byte)((this.coolingTemperatureSetPoint >> 8) & 0xFF);
            payload[offset++] = (byte)(this.heatingTemperatureSetPoint & 0xFF);
            payload[offset++] = (byte)((this.heatingTemperatureSetPoint >> 8) & 0xFF);
            payload[offset++] = (byte)(this.averageLoadAdjustmentPercentage & 0xFF);
            payload[offset++] = (byte)(this.dutyCycle & 0xFF);
            payload[offset++] = (byte)(this.eventControl & 0xFF);
        }

        /// <summary>
        /// Each field is cleared before its bytes are summed in. Without that, a repeated parse
        /// would add to the earlier value.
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
            this.deviceClass += (short)((payload[offset++] & 0xFF) << 0);
            this.deviceClass += (short)((payload[offset++] & 0xFF) << 8);
            this.utilityEnrolmentGroup = 0;
            this.utilityEnrolmentGroup += (byte)((payload[offset++] & 0xFF) << 0);

            {
                // The 32-bit start value is built in a local int and converted to a DateTime in
                // one step once all four bytes are in.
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
            // Set points are rebuilt as shorts, so a high byte of 0x80 or more yields a negative
            // value; for example, 0x38, 0xFF gives -200.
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
            // Event control at offset 22 is the final byte; parse reads nothing beyond it.
            this.eventControl += (byte)((payload[offset++] & 0xFF) << 0);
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
    }
}
