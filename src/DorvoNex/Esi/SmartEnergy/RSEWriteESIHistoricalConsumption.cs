/*
 * Converts between nine meter readings and a 29-byte little-endian RSE payload, using the fixed
 * bytes 0xFF, 0x10 and 0x0E. buildPayload and parse walk the same field order with one running
 * offset, so both must change together if a field is added, moved or resized. The byte-array
 * constructor parses immediately; property setters only store values, and the payload bytes change
 * only when buildPayload runs. The two start times take 4 bytes each, every other field 3.
 */
using System;

namespace DorvoNex.Esi.SmartEnergy
{
    public class RSEWriteESIHistoricalConsumption : AbstractRSECommand
    {
        /// <summary>
        /// 29 = seven 3-byte fields (21) plus two 4-byte start times (8).
        /// </summary>
        private static int PAYLOAD_LENGTH = (29);
        
        /// <summary>
        /// These are 24-bit on the wire: only the low 3 bytes survive a write, so a value above
        /// 16777215 or below zero does not round-trip, and parse always yields 0 to 16777215.
        /// </summary>
        private Int32 instantaneousDemand;
        private Int32 currentDayConsumptionDelivered;
        private Int32 currentDayConsumptionReceived;
        private Int32 previousDayConsumptionDelivered;
        private Int32 previousDayConsumptionReceived;
        /// <summary>
        /// The two start times are the only fields stored with all 4 bytes, at offsets 15-18 and
        /// 19-22.
        /// </summary>
        private Int32 currentPartialProfileIntervalStartTimeDelivered;
        private Int32 currentPartialProfileIntervalStartTimeReceived;
        /// <summary>
        /// The interval values are 24-bit again, at offsets 23-25 and 26-28.
        /// </summary>
        private Int32 currentPartialProfileIntervalValueDelivered;
        private Int32 currentPartialProfileIntervalValueReceived;

        /// <summary>
        /// Passes the 29-byte length to the base for outgoing commands; every field starts at zero.
        /// </summary>
        public RSEWriteESIHistoricalConsumption() : base((Byte)0xFF, (Byte)0x10, (Byte)0x0E, PAYLOAD_LENGTH)
        {
        }

        /// <summary>
        /// Parsing here fills every field from the incoming bytes; a payload under 29 bytes leaves
        /// them all at zero.
        /// </summary>
        public RSEWriteESIHistoricalConsumption(Byte[] payload) : base((Byte)0xFF, (Byte)0x10, (Byte)0x0E, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            // Short payloads are skipped whole, so no field is ever half written.
            if (payload.Length < PAYLOAD_LENGTH)
                return;

            Int32 offset = 0;
            // Lowest byte first: instantaneousDemand 0x012345 is written as 0x45, 0x23, 0x01 at
            // offsets 0-2, each byte picked out by shifting and then masking with 0xFF.
            payload[offset++] = (Byte)((instantaneousDemand      ) & 0xFF);
            payload[offset++] = (Byte)((instantaneousDemand >>  8) & 0xFF);
            payload[offset++] = (Byte)((instantaneousDemand >> 16) & 0xFF);
            payload[offset++] = (Byte)((currentDayConsumptionDelivered      ) & 0xFF);
            payload[offset++] = (Byte)((currentDayConsumptionDelivered >>  8) & 0xFF);
            payload[offset++] = (Byte)((currentDayConsumptionDelivered >> 16) & 0xFF);
            payload[offset++] = (Byte)((currentDayConsumptionReceived      ) & 0xFF);
            payload[offset++] = (Byte)((currentDayConsumptionReceived >>  8) & 0xFF);
            payload[offset++] = (Byte)((currentDayConsumptionReceived >> 16) & 0xFF);
            payload[offset++] = (Byte)((previousDayConsumptionDelivered      ) & 0xFF);
            payload[offset++] = (Byte)((previousDayConsumptionDelivered >>  8) & 0xFF);
            payload[offset++] = (Byte)((previousDayConsumptionDelivered >> 16) & 0xFF);
            payload[offset++] = (Byte)((previousDayConsumptionReceived      ) & 0xFF);
            payload[offset++] = (Byte)((previousDayConsumptionReceived >>  8) & 0xFF);
            payload[offset++] = (Byte)((previousDayConsumptionReceived >> 16) & 0xFF);
            // A fourth byte, shifted by 24, is needed here: 0x5F3A1C00 becomes 0x00, 0x1C, 0x3A,
            // 0x5F.
            payload[offset++] = (Byte)((currentPartialProfileIntervalStartTimeDelivered      ) & 0xFF);
            payload[offset++] = (Byte)((currentPartialProfileIntervalStartTimeDelivered >>  8) & 0xFF);
            payload[offset++] = (Byte)((currentPartialProfileIntervalStartTimeDelivered >> 16) & 0xFF);
            payload[offset++] = (Byte)((currentPartialProfileIntervalStartTimeDelivered >> 24) & 0xFF);
            payload[offset++] = (Byte)((currentPartialProfileIntervalStartTimeReceived      ) & 0xFF);
            payload[offset++] = (Byte)((currentPartialProfileIntervalStartTimeReceived >>  8) & 0xFF);
            payload[offset++] = (Byte)((currentPartialProfileIntervalStartTimeReceived >> 16) & 0xFF);
            payload[offset++] = (Byte)((currentPartialProfileIntervalStartTimeReceived >> 24) & 0xFF);
            // Back to 3 bytes per field, so currentPartialProfileIntervalValueReceived ends on the
            // last byte, offset 28.
            payload[offset++] = (Byte)((currentPartialProfileIntervalValueDelivered      ) & 0xFF);
            payload[offset++] = (Byte)((currentPartialProfileIntervalValueDelivered >>  8) & 0xFF);
            payload[offset++] = (Byte)((currentPartialProfileIntervalValueDelivered >> 16) & 0xFF);
            payload[offset++] = (Byte)((currentPartialProfileIntervalValueReceived      ) & 0xFF);
            payload[offset++] = (Byte)((currentPartialProfileIntervalValueReceived >>  8) & 0xFF);
            payload[offset++] = (Byte)((currentPartialProfileIntervalValueReceived >> 16) & 0xFF);
        }

        protected override void parse()
        {
            // Same 29-byte precondition as buildPayload; on a short payload every field keeps its
            // prior value.
            if (payload.Length < PAYLOAD_LENGTH)
                return;

            Int32 offset = 0;
            // Each field is reset to zero and then built by adding shifted bytes; the shifted
            // bytes never overlap, so addition acts like a bitwise OR. Bytes 0x45, 0x23, 0x01 give
            // 0x45 + 0x2300 + 0x010000 = 0x012345.
            instantaneousDemand = 0;
            instantaneousDemand = instantaneousDemand + ((payload[offset++]      ) & 0xFF);
            instantaneousDemand = instantaneousDemand + ((payload[offset++] & 0xFF) <<  8);
            instantaneousDemand = instantaneousDemand + ((payload[offset++] & 0xFF) << 16);
            currentDayConsumptionDelivered = 0;
            currentDayConsumptionDelivered = currentDayConsumptionDelivered + ((payload[offset++]      ) & 0xFF);
            currentDayConsumptionDelivered = currentDayConsumptionDelivered + ((payload[offset++] & 0xFF) <<  8);
            currentDayConsumptionDelivered = currentDayConsumptionDelivered + ((payload[offset++] & 0xFF) << 16);
            currentDayConsumptionReceived = 0;
            currentDayConsumptionReceived = currentDayConsumptionReceived + ((payload[offset++]      ) & 0xFF);
            currentDayConsumptionReceived = currentDayConsumptionReceived + ((payload[offset++] & 0xFF) <<  8);
            currentDayConsumptionReceived = currentDayConsumptionReceived + ((payload[offset++] & 0xFF) << 16);
            previousDayConsumptionDelivered = 0;
            previousDayConsumptionDelivered = previousDayConsumptionDelivered + ((payload[offset++]      ) & 0xFF);
            previousDayConsumptionDelivered = previousDayConsumptionDelivered + ((payload[offset++] & 0xFF) <<  8);
            previousDayConsumptionDelivered = previousDayConsumptionDelivered + ((payload[offset++] & 0xFF) << 16);
            previousDayConsumptionReceived = 0;
            previousDayConsumptionReceived = previousDayConsumptionReceived + ((payload[offset++]      ) & 0xFF);
            previousDayConsumptionReceived = previousDayConsumptionReceived + ((payload[offset++] & 0xFF) <<  8);
            previousDayConsumptionReceived = previousDayConsumptionReceived + ((payload[offset++] & 0xFF) << 16);
            currentPartialProfileIntervalStartTimeDelivered = 0;
            currentPartialProfileIntervalStartTimeDelivered = currentPartialProfileIntervalStartTimeDelivered + ((payload[offset++]      ) & 0xFF);
            currentPartialProfileIntervalStartTimeDelivered = currentPartialProfileIntervalStartTimeDelivered + ((payload[offset++] & 0xFF) <<  8);
            currentPartialProfileIntervalStartTimeDelivered = currentPartialProfileIntervalStartTimeDelivered + ((payload[offset++] & 0xFF) << 16);
            // The top byte lands in bits 24-31, so a stored byte of 0x80 or more makes the Int32
            // negative: bytes 00 00 00 80 read as -2147483648. Writing that value back reproduces
            // the same 4 bytes.
            currentPartialProfileIntervalStartTimeDelivered = currentPartialProfileIntervalStartTimeDelivered + ((payload[offset++] & 0xFF) << 24);
            currentPartialProfileIntervalStartTimeReceived = 0;
            currentPartialProfileIntervalStartTimeReceived = currentPartialProfileIntervalStartTimeReceived + ((payload[offset++]      ) & 0xFF);
            currentPartialProfileIntervalStartTimeReceived = currentPartialProfileIntervalStartTimeReceived + ((payload[offset++] & 0xFF) <<  8);
            currentPartialProfileIntervalStartTimeReceived = currentPartialProfileIntervalStartTimeReceived + ((payload[offset++] & 0xFF) << 16);
            currentPartialProfileIntervalStartTimeReceived = currentPartialProfileIntervalStartTimeReceived + ((payload[offset++] & 0xFF) << 24);
            currentPartialProfileIntervalValueDelivered = 0;
            currentPartialProfileIntervalValueDelivered = currentPartialProfileIntervalValueDelivered + ((payload[offset++]      ) & 0xFF);
            currentPartialProfileIntervalValueDelivered = currentPartialProfileIntervalValueDelivered + ((payload[offset++] & 0xFF) <<  8);
            currentPartialProfileIntervalValueDelivered = currentPartialProfileIntervalValueDelivered + ((payload[offset++] & 0xFF) << 16);
            // The last field reads offsets 26-28, leaving offset at 29, exactly PAYLOAD_LENGTH.
            currentPartialProfileIntervalValueReceived = 0;
            currentPartialProfileIntervalValueReceived = currentPartialProfileIntervalValueReceived + ((payload[offset++]      ) & 0xFF);
            currentPartialProfileIntervalValueReceived = currentPartialProfileIntervalValueReceived + ((payload[offset++] & 0xFF) <<  8);
            currentPartialProfileIntervalValueReceived = currentPartialProfileIntervalValueReceived + ((payload[offset++] & 0xFF) << 16);
        }

        /// <summary>
        /// Setters store any Int32 without range checks; the 24-bit limit applies once buildPayload
        /// writes the value.
        /// </summary>
        public Int32 InstantaneousDemand
        {
            get { return instantaneousDemand; }
            set { this.instantaneousDemand = value; }
        }

        public Int32 CurrentDayConsumptionDelivered
        {
            get { return currentDayConsumptionDelivered; }
            set { this.currentDayConsumptionDelivered = value; }
        }

        public Int32 CurrentDayConsumptionReceived
        {
            get { return currentDayConsumptionReceived; }
            set { this.currentDayConsumptionReceived = value; }
        }

        public Int32 PreviousDayConsumptionDelivered
        {
            get { return previousDayConsumptionDelivered; }
            set { this.previousDayConsumptionDelivered = value; }
        }

        public Int32 PreviousDayConsumptionReceived
        {
            get { return previousDayConsumptionReceived; }
            set { this.previousDayConsumptionReceived = value; }
        }

        /// <summary>
        /// Start times keep all 32 bits, negative values included, through a build and parse round
        /// trip.
        /// </summary>
        public Int32 CurrentPartialProfileIntervalStartTimeDelivered
        {
            get { return currentPartialProfileIntervalStartTimeDelivered; }
            set { this.currentPartialProfileIntervalStartTimeDelivered = value; }
        }

        public Int32 CurrentPartialProfileIntervalStartTimeReceived
        {
            get { return currentPartialProfileIntervalStartTimeReceived; }
            set { this.currentPartialProfileIntervalStartTimeReceived = value; }
        }

        public Int32 CurrentPartialProfileIntervalValueDelivered
        {
            get { return currentPartialProfileIntervalValueDelivered; }
            set { this.currentPartialProfileIntervalValueDelivered = value; }
        }

        public Int32 CurrentPartialProfileIntervalValueReceived
        {
            get { return currentPartialProfileIntervalValueReceived; }
            set { this.currentPartialProfileIntervalValueReceived = value; }
        }
    }
}
