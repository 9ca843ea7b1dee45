/*
 * Carries a price block period request under frame bytes 0xFE, 0x03, 0x2A in a 5-byte payload. The
 * start time sits at offsets 0-3 as a 32-bit time value, low byte first, and the number of events
 * at offset 4. TimeUtilities converts between the DateTime property and that 32-bit value in both
 * directions.
 */
using System;
using Zigbee;

namespace DorvoNex.Devices.SmartEnergy
{
    public class RSEPriceBlockPeriodRequest : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 5;
        public RSEPriceBlockPeriodRequest() : base(0xFE, 0x03, 0x2A, PAYLOAD_LENGTH) { }

        public RSEPriceBlockPeriodRequest(byte[] payload) : base(0xFE, 0x03, 0x2A, payload)
        {
            this.parse();
        }
        protected override void buildPayload()
        {
            if (this.payload.Length < PAYLOAD_LENGTH) return;

            int pos = 0;
            // Each byte makes its own getAMITimeSpan call on the same startTime and keeps a
            // different eight bits.
            payload[pos++] = ((byte)((TimeUtilities.getAMITimeSpan(this.startTime)) & 0xFF));
            payload[pos++] = ((byte)((TimeUtilities.getAMITimeSpan(this.startTime) >> 8) & 0xFF));
            payload[pos++] = ((byte)((TimeUtilities.getAMITimeSpan(this.startTime) >> 16) & 0xFF));
            payload[pos++] = ((byte)((TimeUtilities.getAMITimeSpan(this.startTime) >> 24) & 0xFF));
            payload[pos++] = ((byte)(this.numberofEvents & 0xFF));
        }

        //Method will attempt to parse the internal byte buffer 'payload' into object properties
        //This is intended for use when a command is received and the payload bytes can then be represented as properties in the CLR object
        protected override void parse()
        {
            // Under five bytes, startTime and numberofEvents stay unchanged.
            if (this.payload.Length < PAYLOAD_LENGTH) return;
            int pos = 0;
            int tempTimeInSpan = 0;
            tempTimeInSpan += ((int)(this.payload[pos++] & 0xFF));
            tempTimeInSpan += ((int)((this.payload[pos++] & 0xFF) << 8));
            tempTimeInSpan += ((int)((this.payload[pos++] & 0xFF) << 16));
            // A top byte of 0x80 or more leaves tempTimeInSpan negative when it reaches
            // getDateTimeForAMITimeSpan.
            tempTimeInSpan += ((int)((this.payload[pos++] & 0xFF) << 24));
            this.startTime = TimeUtilities.getDateTimeForAMITimeSpan(tempTimeInSpan);
            this.numberofEvents = 0x00;
            this.numberofEvents += ((byte)(this.payload[pos++] & 0xFF));
        }
        /// <summary>
        /// Without a parsed payload or a set value, this stays at DateTime.MinValue, the default
        /// for the type.
        /// </summary>
        private DateTime startTime;

        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }
        private byte numberofEvents;

        public byte NumberofEvents
        {
            get { return numberofEvents; }
            set { numberofEvents = value; }
        }


    }
}
