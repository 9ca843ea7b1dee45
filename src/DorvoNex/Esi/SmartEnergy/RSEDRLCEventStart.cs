/*
 * Encodes and decodes a demand-response event-start command as a little-endian RSE payload.
 * buildPayload and parse share one field order, each advancing a single index through the payload,
 * so a field added to one must be added to the other at the same position. Multi-byte integers are
 * split low byte first, and the byte-array constructor runs parse so the properties hold the
 * decoded values immediately.
 */
using System;
using Zigbee;

namespace DorvoNex.Esi.SmartEnergy {
    public class RSEDRLCEventStart : AbstractRSECommand {

        private static int PAYLOAD_LENGTH = 24;

        private int issuerEventId;
        private short deviceClass;
        private short utilityEnrolmentGroup;
        private DateTime startTime;
        private short duration;
        private byte criticalityLevel;
        private byte coolingTemperatureOffset;
        private byte heatingTemperatureOffset;
        private short coolingTemperatureSetPoint;
        private short heatingTemperatureSetPoint;
        private byte averageLoadAdjustmentPercentage;
        private byte dutyCycle;
        private byte eventControl;

        public RSEDRLCEventStart() : base(0xFF, 0x10, 0x00, PAYLOAD_LENGTH){

        }

        public RSEDRLCEventStart(byte[] payload) : base(0xFF, 0x10, 0x00, payload){
            this.parse();
        }

        /// <summary>
        /// Layout written: issuerEventId at offsets 0-3, deviceClass at 4-5, utilityEnrolmentGroup
        /// at 6-7, duration at 8-9, then one byte each for criticalityLevel (10),
        /// coolingTemperatureOffset (11), heatingTemperatureOffset (12), dutyCycle (13) and
        /// eventControl (14).
        /// </summary>
        protected override void buildPayload(){
            if(payload.Length < PAYLOAD_LENGTH){
                return;
            }

            int i = 0;

            // Little-endian split: an issuerEventId of 0x12345678 is written as 0x78, 0x56, 0x34,
            // 0x12; the arithmetic shift does not matter because each shifted value is masked to
            // its low eight bits.
            payload[i++] = (byte)(this.issuerEventId & 0x000000FF);
            payload[i++] = (byte)((this.issuerEventId >> 8) & 0x000000FF);
            payload[i++] = (byte)((this.issuerEventId >> 16) & 0x000000FF);
            payload[i++] = (byte)((this.issuerEventId >> 24) & 0x000000FF);

            // Shorts widen to int before shifting, so a deviceClass of -2 (0xFFFE) still yields
            // 0xFE then 0xFF after masking.
            payload[i++] = (byte)(this.deviceClass & 0x000000FF);
            payload[i++] = (byte)((this.deviceClass >> 8) & 0x000000FF);

            payload[i++] = (byte)(this.utilityEnrolmentGroup & 0x000000FF);
            payload[i++] = (byte)((this.utilityEnrolmentGroup >> 8) & 0x000000FF);

            payload[i++] = (byte)(this.duration & 0x000000FF);
            payload[i++] = (byte)((this.duration >> 8) & 0x000000FF);

            payload[i++] = (byte)(this.criticalityLevel & 0x000000FF);

            payload[i++] = (byte)(this.coolingTemperatureOffset & 0x000000FF);

            payload[i++] = (byte)(this.heatingTemperatureOffset & 0x000000FF);

            payload[i++] = (byte)(this.dutyCycle & 0x000000FF);

            payload[i++] = (byte)(this.eventControl& 0x000000FF);
        }

        /// <summary>
        /// Reads the fields back in exactly the order buildPayload writes them, resetting each to
        /// zero first so the += steps build a fresh value instead of adding to an old one.
        /// </summary>
        protected override void parse(){
            if(payload.Length < PAYLOAD_LENGTH){
                return;
            }

            int i = 0;

            this.issuerEventId = 0x00000000;
            // Reassembles low byte first: payload bytes 0x78, 0x56, 0x34, 0x12 give 0x78 + 0x5600
            // + 0x340000 + 0x12000000 = 0x12345678. A top byte of 0x80 or more shifts into the
            // sign bit, so the int comes out negative, matching the two's-complement value that
            // was written.
            this.issuerEventId += (payload[i++] & 0x000000FF);
            this.issuerEventId += ((payload[i++] & 0x000000FF) << 8);
            this.issuerEventId += ((payload[i++] & 0x000000FF) << 16);
            this.issuerEventId += ((payload[i++] & 0x000000FF) << 24);

            this.deviceClass = 0x0000;
            // The high byte is shifted in int and then cast to short, so bytes 0xFE, 0xFF give 254
            // plus (short)0xFF00, which is 254 + (-256) = -2, the signed 16-bit value.
            this.deviceClass += (short)(payload[i++] & 0x000000FF);
            this.deviceClass += (short)((payload[i++] & 0x000000FF) << 8);

            this.utilityEnrolmentGroup = 0x0000;
            this.utilityEnrolmentGroup += (short)(payload[i++] & 0x000000FF);
            this.utilityEnrolmentGroup += (short)((payload[i++] & 0x000000FF) << 8);

            this.duration = 0x0000;
            this.duration += (short)(payload[i++] & 0x000000FF);
            this.duration += (short)((payload[i++] & 0x000000FF) << 8);

            this.criticalityLevel = 0x00;
            this.criticalityLevel += (byte)(payload[i++] & 0x000000FF);
            this.coolingTemperatureOffset = 0x00;
            this.coolingTemperatureOffset += (byte)(payload[i++] & 0x000000FF);
            this.heatingTemperatureOffset = 0x00;
            this.heatingTemperatureOffset += (byte)(payload[i++] & 0x000000FF);

            this.dutyCycle = 0x00;
            this.dutyCycle += (byte)(payload[i++] & 0x000000FF);
            this.eventControl = 0x00;
            this.eventControl += (byte)(payload[i++] & 0x000000FF);
        }

        public int IssuerEventId{
            get{return issuerEventId;}
            set{this.issuerEventId = value;}
        }

        public short DeviceClass{
            get{return deviceClass;}
            set{this.deviceClass = value;}
        }

        public short UtilityEnrolmentGroup{
            get{return utilityEnrolmentGroup;}
            set{this.utilityEnrolmentGroup = value;}
        }

        public DateTime StartTime{
            get{return startTime;}
            set{this.startTime = value;}
        }

        public short Duration{
            get{return duration;}
            set{this.duration = value;}
        }

        public byte CriticalityLevel{
            get{return criticalityLevel;}
            set{this.criticalityLevel = value;}
        }

        public byte CoolingTemperatureOffset{
            get{return coolingTemperatureOffset;}
            set{this.coolingTemperatureOffset = value;}
        }

        public byte HeatingTemperatureOffset{
            get{return heatingTemperatureOffset;}
            set{this.heatingTemperatureOffset = value;}
        }

        public short CoolingTemperatureSetPoint{
            get{return coolingTemperatureSetPoint;}
            set{this.coolingTemperatureSetPoint = value;}
        }

        public short HeatingTemperatureSetPoint{
            get{return heatingTemperatureSetPoint;}
            set{this.heatingTemperatureSetPoint = value;}
        }

        public byte AverageLoadAdjustmentPercentage{
            get{return averageLoadAdjustmentPercentage;}
            set{this.averageLoadAdjustmentPercentage = value;}
        }

        public byte DutyCycle{
            get{return dutyCycle;}
            set{this.dutyCycle = value;}
        }

        public byte EventControl{
            get{return eventControl;}
            set{this.eventControl = value;}
        }
    }
}
