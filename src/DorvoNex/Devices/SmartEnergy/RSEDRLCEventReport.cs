
/*
 * Holds an event report's fields and converts them to and from a 13-byte payload, with every
 * multi-byte value stored low byte first. The parameterless constructor gives the base class a
 * buffer length for building an outgoing command. The byte-array constructor hands received bytes
 * to the base class and parses them into the fields at once. buildPayload and parse walk the same
 * offsets in the same order, so a change to one must be mirrored in the other. Both return without
 * doing anything when the payload is shorter than 13 bytes, so the fields keep whatever values
 * they already had.
 */
namespace DorvoNex.Devices.SmartEnergy
{
    public class RSEDRLCEventReport : AbstractRSECommand
    {
        #region ESI Specification Values
        private uint issuerEventId;
        private byte eventStatus;
        private byte appliedSettingControl;
        private byte criticalityLevel;
        /// <summary>
        /// Both set points are signed 16-bit values, so negative temperatures survive a round trip
        /// through the two payload bytes.
        /// </summary>
        private short coolingTemperatureSetPoint;
        private short heatingTemperatureSetPoint;
        private byte averageLoadAdjustmentPercentage;
        private byte dutyCycle;
        #endregion
        
        #region Constructors
        /// <summary>
        /// The three constants are shared by both constructors and identify this command to the
        /// base class.
        /// </summary>
        public RSEDRLCEventReport() :
            base(0xFE, 0x03, 0x02, PAYLOAD_LENGTH)
        { }

        public RSEDRLCEventReport(byte[] payload) :
            base(0xFE, 0x03, 0x02, payload)
        { 
            // Parsing runs only after the base constructor has stored the payload; a short payload
            // leaves every field at its default of zero.
            this.parse();
        }
        #endregion

        protected override void buildPayload()
        {
            // This guard avoids an index-out-of-range exception on the 13 writes below; a short
            // buffer is left unchanged.
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;

            // The id is written low byte first: for example, 0x12345678 becomes 78 56 34 12 at
            // offsets 0 to 3.
            payload[index++] = (byte)((this.issuerEventId) & 0xff);
            payload[index++] = (byte)((this.issuerEventId >> 8) & 0xff);
            payload[index++] = (byte)((this.issuerEventId >> 16) & 0xff);
            payload[index++] = (byte)((this.issuerEventId >> 24) & 0xff);

            payload[index++] = (byte)((this.eventStatus) & 0xff);
            payload[index++] = (byte)((this.appliedSettingControl) & 0xff);
            payload[index++] = (byte)((this.criticalityLevel) & 0xff);

            // Masking keeps only the low byte after the shift, so -1 (0xFFFF) is written as FF FF.
            payload[index++] = (byte)((this.coolingTemperatureSetPoint) & 0xff);
            payload[index++] = (byte)((this.coolingTemperatureSetPoint >> 8) & 0xff);

            payload[index++] = (byte)((this.heatingTemperatureSetPoint) & 0xff);
            payload[index++] = (byte)((this.heatingTemperatureSetPoint >> 8) & 0xff);

            payload[index++] = (byte)((this.averageLoadAdjustmentPercentage) & 0xff);
            payload[index++] = (byte)((this.dutyCycle) & 0xff);
        }

        protected override void parse()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;

            this.issuerEventId = 0;
            // The 0xffu mask keeps the sum in unsigned arithmetic, and adding the shifted bytes
            // equals OR-ing them because they never overlap.
            this.issuerEventId += ((this.payload[index++]) & 0xffu);
            this.issuerEventId += ((this.payload[index++]) & 0xffu) << 8;
            this.issuerEventId += ((this.payload[index++]) & 0xffu) << 16;
            this.issuerEventId += ((this.payload[index++]) & 0xffu) << 24;

            this.eventStatus = 0;
            this.eventStatus += (byte)((this.payload[index++]) & 0xff); 

            this.appliedSettingControl = 0;
            this.appliedSettingControl += (byte)((this.payload[index++]) & 0xff); 
            
            this.criticalityLevel = 0;
            this.criticalityLevel += (byte)((this.payload[index++]) & 0xff); 

            this.coolingTemperatureSetPoint = 0;
            this.coolingTemperatureSetPoint += (short)((this.payload[index++]) & 0xff); 
            // In an unchecked context the high byte becomes the sign: bytes FF FF give
            // (short)0xFF00 = -256 plus 255 = -1, and bytes 34 12 give 0x1234 = 4660.
            this.coolingTemperatureSetPoint += (short)(((this.payload[index++]) & 0xff) << 8);

            this.heatingTemperatureSetPoint = 0;
            this.heatingTemperatureSetPoint += (short)((this.payload[index++]) & 0xff); 
            this.heatingTemperatureSetPoint += (short)(((this.payload[index++]) & 0xff) << 8);

            this.averageLoadAdjustmentPercentage = 0;
            this.averageLoadAdjustmentPercentage += (byte)((this.payload[index++]) & 0xff); 

            this.dutyCycle = 0;
            this.dutyCycle += (byte)((this.payload[index++]) & 0xff); 
        }

        #region Properties
        public uint IssuerEventId
        {
            get { return this.issuerEventId; }
            set { this.issuerEventId = value; }
        }

        public byte EventStatus
        {
            get { return this.eventStatus; }
            set { this.eventStatus = value; }
        }

        public byte AppliedSettingControl
        {
            get { return this.appliedSettingControl; }
            set { this.appliedSettingControl = value; }
        }

        public byte CriticalityLevel
        {
            get { return this.criticalityLevel; }
            set { this.criticalityLevel = value; }
        }
        
        public short CoolingTemperatureSetPoint
        {
            get { return this.coolingTemperatureSetPoint; }
            set { this.coolingTemperatureSetPoint = value; }
        }

        public short HeatingTemperatureSetPoint
        {
            get { return this.heatingTemperatureSetPoint; }
            set { this.heatingTemperatureSetPoint = value; }
        }

        public byte AverageLoadAdjustmentPercentage
        {
            get { return this.averageLoadAdjustmentPercentage; }
            set { this.averageLoadAdjustmentPercentage = value; }
        }

        public byte DutyCycle
        {
            get { return this.dutyCycle; }
            set { this.dutyCycle = value; }
        } 
        #endregion

        /// <summary>
        /// 13 = 4 (id) + 1 + 1 + 1 + 2 + 2 + 1 + 1. It is used by the constructor and by both
        /// length guards.
        /// </summary>
        private static int PAYLOAD_LENGTH = 13;
    }
}
