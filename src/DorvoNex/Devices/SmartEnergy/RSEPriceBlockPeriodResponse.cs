/*
 * Converts the fixed 16-byte body of a price block period frame to and from typed properties. The
 * byte-array constructor calls parse immediately, so the properties reflect those bytes. The empty
 * constructor leaves the numeric fields at zero and StartTime at default(DateTime). buildPayload
 * writes the current values into the base-class payload array, turning StartTime into a count with
 * TimeUtilities.getAMITimeSpan. parse hands the stored count to
 * TimeUtilities.getDateTimeForAMITimeSpan. Both methods do nothing when the array holds fewer than
 * 16 bytes.
 */
using System;
using System.Linq;

using Zigbee;

namespace DorvoNex.Devices.SmartEnergy
{
    /// <summary>
    /// Price block period frame of exactly 16 little-endian bytes: two 4-byte ids, 4-byte start
    /// time, 2-byte duration, then two single bytes.
    /// </summary>
    public class RSEPriceBlockPeriodResponse : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 16;        

        //MEMBER VARIABLES
        private uint       providerId               = 0;
        private uint       issuerEventId            = 0;
        /// <summary>
        /// This field has no initializer, so it holds default(DateTime) until parse or the setter
        /// assigns it.
        /// </summary>
        private DateTime   startTime;
        private ushort     duration	            = 0;
        /// <summary>
        /// Stored and sent as one whole byte; nothing in this class splits it into parts.
        /// </summary>
        private byte       numberofPriceTiersandNumberofBlockThresholds  = 0x00;
        private byte       blockPeriodControl       = 0x00;

        //EMPTY CONSTRUCTOR
        public RSEPriceBlockPeriodResponse() : base(0xFE, 0x03, 0x2B, PAYLOAD_LENGTH)
        {
            

        }//end empty constructor
                
        //BYTE ARRAY CONSTRUCTOR
        public RSEPriceBlockPeriodResponse(byte[] payload) : base(0xFE, 0x03, 0x2B, payload)
        {            
            parse();
        
        }//end byte array constructor


        //BUILD PAYLOAD FROM METHODS
        protected override void buildPayload()
        {
            // Payloads shorter than 16 bytes are left unwritten.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                //ERROR
            }
            else
            {

                // index ends at 16 after the last write, matching PAYLOAD_LENGTH exactly. In a
                // longer array, the bytes past 15 keep whatever they held.
                int index = 0;

                            payload[index++] = (byte)(providerId & 0xFF);
            // Shifting right and masking takes one byte at a time, so 0x12345678 goes out as 78 56
            // 34 12.
            payload[index++] = (byte)((providerId >> 8) & 0xFF);
            payload[index++] = (byte)((providerId >> 16) & 0xFF);
            payload[index++] = (byte)((providerId >> 24) & 0xFF);
            

                            payload[index++] = (byte)(issuerEventId & 0xFF);
            payload[index++] = (byte)((issuerEventId >> 8) & 0xFF);
            payload[index++] = (byte)((issuerEventId >> 16) & 0xFF);
            payload[index++] = (byte)((issuerEventId >> 24) & 0xFF);
            

                            // The start time is converted once per byte through TimeUtilities; all
                            // four bytes must come from the same value.
                            payload[index++] = (byte)(TimeUtilities.getAMITimeSpan(startTime) & 0xFF);
            payload[index++] = (byte)((TimeUtilities.getAMITimeSpan(startTime) >> 8) & 0xFF);
            payload[index++] = (byte)((TimeUtilities.getAMITimeSpan(startTime) >> 16) & 0xFF);
            payload[index++] = (byte)((TimeUtilities.getAMITimeSpan(startTime) >> 24) & 0xFF);
            

                            payload[index++] = (byte)(duration & 0xFF);
            // Duration takes offsets 12 and 13; for example, 90 becomes 5A 00.
            payload[index++] = (byte)((duration >> 8) & 0xFF);
            

                            payload[index++] = (byte)(numberofPriceTiersandNumberofBlockThresholds & 0xFF);
            

                            payload[index++] = (byte)(blockPeriodControl & 0xFF);
            }
        }//end method build payload from members
        

        //PARSE FRAME MEMBERS FROM PAYLOAD
        protected override void parse()
        {
            // Offsets here must mirror buildPayload byte for byte: 0 provider id, 4 event id, 8
            // start time, 12 duration, 14 and 15 single bytes.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                //ERROR
            }
            else
            {

                int index = 0;

                            providerId = 0;
            providerId += (uint)((payload[index++] & 0xFF) << 0);
            providerId += (uint)((payload[index++] & 0xFF) << 8);
            providerId += (uint)((payload[index++] & 0xFF) << 16);
            // Shifting the top byte left by 24 gives a negative int for 0x80 or more. The cast to
            // uint keeps the bit pattern, so providerId reads back as an unsigned value.
            providerId += (uint)((payload[index++] & 0xFF) << 24);
            

                            issuerEventId = 0;
            issuerEventId += (uint)((payload[index++] & 0xFF) << 0);
            issuerEventId += (uint)((payload[index++] & 0xFF) << 8);
            issuerEventId += (uint)((payload[index++] & 0xFF) << 16);
            issuerEventId += (uint)((payload[index++] & 0xFF) << 24);
            

                    // Start time is read as a signed 32-bit value, so a high byte of 0x80 or above
                    // gives a negative count.
                    int start_time_ts = 0x00000000;
            start_time_ts += (int)((payload[index++] & 0xFF) << 0);
            start_time_ts += (int)((payload[index++] & 0xFF) << 8);
            start_time_ts += (int)((payload[index++] & 0xFF) << 16);
            start_time_ts += (int)((payload[index++] & 0xFF) << 24);
            // The assembled signed count goes to TimeUtilities unchanged to produce StartTime.
            startTime = TimeUtilities.getDateTimeForAMITimeSpan(start_time_ts);
            

                            duration = 0;
            duration += (ushort)((payload[index++] & 0xFF) << 0);
            duration += (ushort)((payload[index++] & 0xFF) << 8);

            numberofPriceTiersandNumberofBlockThresholds = 0x00;
            // Shifting by 0 and masking with 0xFF change nothing, so each single-byte field is a
            // plain copy.
            numberofPriceTiersandNumberofBlockThresholds += (byte)((payload[index++] & 0xFF) << 0);
            

                            blockPeriodControl = 0x00;
            blockPeriodControl += (byte)((payload[index++] & 0xFF) << 0);
            }//end if else payload length
        }//end parse method
                    

        //GETTERS AND SETTERS
              public uint ProviderId
        {
            get {return providerId;}
            set {providerId = value;}
        }
        public uint IssuerEventId
        {
            get {return issuerEventId;}
            set {issuerEventId = value;}
        }
        /// <summary>
        /// Setting this only updates the field; the four start time bytes change at the next
        /// buildPayload.
        /// </summary>
        public DateTime StartTime
        {
            get {return startTime;}
            set {startTime = value;}
        }
        public ushort Duration
        {
            get {return duration;}
            set {duration = value;}
        }
        public byte NumberofPriceTiersandNumberofBlockThresholds
        {
            get { return numberofPriceTiersandNumberofBlockThresholds; }
            set { numberofPriceTiersandNumberofBlockThresholds = value; }
        }
        public byte BlockPeriodControl
        {
            get {return blockPeriodControl;}
            set {blockPeriodControl = value;}
        }
    



    }
}
