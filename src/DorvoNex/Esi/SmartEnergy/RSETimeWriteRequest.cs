/*
 * Encodes and decodes a 5-byte command payload: a UTC time, converted by TimeUtilities to a 32-bit
 * span, followed by a status byte. The byte-array constructor gives the received bytes to the base
 * class and parses them at once. The parameterless constructor starts from the 5-byte length, and
 * buildPayload writes the two properties into it.
 */
using System;
using Zigbee;

namespace DorvoNex.Esi.SmartEnergy
{
    public class RSETimeWriteRequest : AbstractRSECommand
    {
        /// <summary>
        /// The length counts a 4-byte time plus a 1-byte status, which sits at offset 4.
        /// </summary>
        private static int PAYLOAD_LENGTH =
            4 +
            1;

        private DateTime uTCTime;
        private byte timeStatus;

        public RSETimeWriteRequest() : base((byte)0xFF, (byte)0x10, (byte)0x05, PAYLOAD_LENGTH)
        {
        }
        public RSETimeWriteRequest(byte[] payload) : base((byte)0xFF, (byte)0x10, (byte)0x05, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }
            else
            {
                int fieldPos = 0;
      
                // The span is computed once and split least significant byte first; a span of
                // 0x12345678 is written as 78 56 34 12.
                int time = TimeUtilities.getAMITimeSpan(uTCTime);
                payload[fieldPos++] = (byte)(time & 0xFF);
                payload[fieldPos++] = (byte)((time >> 8) & 0xFF);
                payload[fieldPos++] = (byte)((time >> 16) & 0xFF);
                payload[fieldPos++] = (byte)((time >> 24) & 0xFF);
                payload[fieldPos++] = (byte)((timeStatus) & 0xFF);
      
            }

        }

        protected override void parse()
        {
            // Under 5 bytes, both uTCTime and timeStatus keep their previous values.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }
            else
            {
                int fieldPos = 0;
           
                int time = 0;
                time += (payload[fieldPos++] & 0xFF);
                time += ((payload[fieldPos++] & 0xFF) << 8);
                time += ((payload[fieldPos++] & 0xFF) << 16);
                // A top byte of 0x80 or more shifts into the sign bit, so the span comes out
                // negative before it is converted.
                time += ((payload[fieldPos++] & 0xFF) << 24);
                uTCTime = TimeUtilities.getDateTimeForAMITimeSpan(time);
                timeStatus = 0;
                timeStatus += (byte)(payload[fieldPos++] & 0xFF);
            }
        }


        public DateTime UTCTime
        {
            get { return uTCTime; }
            set { uTCTime = value; }
        }

        public byte TimeStatus
        {
            get { return timeStatus; }
            set { timeStatus = value; }
        }
    }
}
