/*
 * Converts between the bytes of a price event frame and typed properties for ids, unit, currency,
 * tiers, start time, duration, prices, ratios, alternate cost values, block thresholds, price
 * control and a rate label. Constructing from bytes runs parse immediately: it fills the fields
 * from fixed little-endian offsets and then reads a variable-length label from the end.
 * buildPayload writes the fixed fields back into the base-class payload array in the same order.
 * Both methods need at least 38 bytes and otherwise change nothing.
 */
using System;
using System.Linq;

using Zigbee;

namespace DorvoNex.Devices.SmartEnergy
{
    /// <summary>
    /// Price event frame: 38 fixed bytes of little-endian fields, then a length-prefixed rate label
    /// that parse reads but buildPayload does not write.
    /// </summary>
    public class RSEPriceEventReceived : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 38;        

        //MEMBER VARIABLES
        private uint       providerId               = 0;
        private uint       issuerEventId            = 0;
        private byte       unitofMeasure            = 0x00;
        private ushort     currency                 = 0;
        private byte       priceTrailingDigitandPriceTier = 0x00;
        private byte       numberofPriceTiersandRegisterTier  = 0x00;
        /// <summary>
        /// StartTime is kept as a DateTime and becomes a 4-byte count through TimeUtilities only
        /// when building, and is converted back only when parsing.
        /// </summary>
        private DateTime   startTime;
        private ushort     duration	            = 0;
        private uint       price	                = 0;
        private byte       priceRatio	            = 0x00;
        private uint       generationPrice          = 0;
        private byte       generationPriceRatio     = 0x00;
        private uint       alternateCostDelivered   = 0;
        private byte       alternateCostUnit        = 0x00;
        private byte       alternateCostTrailingDigit  = 0x00;
        private byte       numberofBlockThresholds  = 0x00;
        private byte       priceControl             = 0x00;
        /// <summary>
        /// This is null until parse runs on a frame of at least 38 bytes. A label length of zero
        /// gives parse an empty array to convert.
        /// </summary>
        private string     rateLabel;

        //EMPTY CONSTRUCTOR
        public RSEPriceEventReceived() : base(0xFE, 0x03, 0x26, PAYLOAD_LENGTH)
        {
            

        }//end empty constructor
                
        //BYTE ARRAY CONSTRUCTOR
        public RSEPriceEventReceived(byte[] payload) : base(0xFE, 0x03, 0x26, payload)
        {            
            parse();
        
        }//end byte array constructor


        //BUILD PAYLOAD FROM METHODS
        protected override void buildPayload()
        {
            // Payloads shorter than 38 bytes are left as they are.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                //ERROR
            }
            else
            {

                // The fixed fields fill offsets 0 to 36, so index finishes at 37. Offset 37 and
                // anything after it keep their earlier contents, so a later parse reads whatever
                // length byte was already there.
                int index = 0;

                            // Multi-byte fields are written least significant byte first, e.g.
                            // providerId 0x12345678 goes out as 78 56 34 12.
                            payload[index++] = (byte)(providerId & 0xFF);
            payload[index++] = (byte)((providerId >> 8) & 0xFF);
            payload[index++] = (byte)((providerId >> 16) & 0xFF);
            payload[index++] = (byte)((providerId >> 24) & 0xFF);
            

                            payload[index++] = (byte)(issuerEventId & 0xFF);
            payload[index++] = (byte)((issuerEventId >> 8) & 0xFF);
            payload[index++] = (byte)((issuerEventId >> 16) & 0xFF);
            payload[index++] = (byte)((issuerEventId >> 24) & 0xFF);
            

                            // Unit of measure is at offset 8. Currency follows, with its low byte
                            // at 9 and its high byte at 10.
                            payload[index++] = (byte)(unitofMeasure & 0xFF);
            

                            payload[index++] = (byte)(currency & 0xFF);
            payload[index++] = (byte)((currency >> 8) & 0xFF);
            

                            // This byte and the next pack two values each; they are copied through
                            // whole without splitting the nibbles.
                            payload[index++] = (byte)(priceTrailingDigitandPriceTier & 0xFF);
            

                            payload[index++] = (byte)(numberofPriceTiersandRegisterTier & 0xFF);
            

                            // The start time is converted through TimeUtilities four times, once
                            // per byte, so every byte must come from the same converted value.
                            payload[index++] = (byte)(TimeUtilities.getAMITimeSpan(startTime) & 0xFF);
            payload[index++] = (byte)((TimeUtilities.getAMITimeSpan(startTime) >> 8) & 0xFF);
            payload[index++] = (byte)((TimeUtilities.getAMITimeSpan(startTime) >> 16) & 0xFF);
            payload[index++] = (byte)((TimeUtilities.getAMITimeSpan(startTime) >> 24) & 0xFF);
            

                            // Duration takes offsets 17 and 18, right after the start time at 13
                            // to 16.
                            payload[index++] = (byte)(duration & 0xFF);
            payload[index++] = (byte)((duration >> 8) & 0xFF);
            

                            // Price goes out at offsets 19 to 22; for example, 1000 (0x3E8) is
                            // written as E8 03 00 00.
                            payload[index++] = (byte)(price & 0xFF);
            payload[index++] = (byte)((price >> 8) & 0xFF);
            payload[index++] = (byte)((price >> 16) & 0xFF);
            payload[index++] = (byte)((price >> 24) & 0xFF);
            

                            // Ratio bytes are copied whole; nothing in this class scales the price
                            // by them.
                            payload[index++] = (byte)(priceRatio & 0xFF);
            

                            // Generation price takes offsets 24 to 27, and its ratio is at 28.
                            payload[index++] = (byte)(generationPrice & 0xFF);
            payload[index++] = (byte)((generationPrice >> 8) & 0xFF);
            payload[index++] = (byte)((generationPrice >> 16) & 0xFF);
            payload[index++] = (byte)((generationPrice >> 24) & 0xFF);
            

                            payload[index++] = (byte)(generationPriceRatio & 0xFF);
            

                            // Alternate cost delivered takes offsets 29 to 32. The four single
                            // bytes that follow fill 33 to 36.
                            payload[index++] = (byte)(alternateCostDelivered & 0xFF);
            payload[index++] = (byte)((alternateCostDelivered >> 8) & 0xFF);
            payload[index++] = (byte)((alternateCostDelivered >> 16) & 0xFF);
            payload[index++] = (byte)((alternateCostDelivered >> 24) & 0xFF);
            

                            payload[index++] = (byte)(alternateCostUnit & 0xFF);
            

                            payload[index++] = (byte)(alternateCostTrailingDigit & 0xFF);
            

                            payload[index++] = (byte)(numberofBlockThresholds & 0xFF);
            

                            // This is the last byte written, at offset 36.
                            payload[index++] = (byte)(priceControl & 0xFF);

            }
        }//end method build payload from members
        

        //PARSE FRAME MEMBERS FROM PAYLOAD
        protected override void parse()
        {
            // Parsing reads the same offsets in the same order as buildPayload; changing one side
            // without the other shifts every later field.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                //ERROR
            }
            else
            {

                // index also drives the label read at the end, so the fixed reads must leave it at
                // exactly 37.
                int index = 0;

                            providerId = 0;
            providerId += (uint)((payload[index++] & 0xFF) << 0);
            providerId += (uint)((payload[index++] & 0xFF) << 8);
            providerId += (uint)((payload[index++] & 0xFF) << 16);
            // The uint cast keeps the bit pattern of the shifted top byte, so a top byte of 0x80
            // gives 0x80000000 rather than a negative number.
            providerId += (uint)((payload[index++] & 0xFF) << 24);
            

                            issuerEventId = 0;
            issuerEventId += (uint)((payload[index++] & 0xFF) << 0);
            issuerEventId += (uint)((payload[index++] & 0xFF) << 8);
            issuerEventId += (uint)((payload[index++] & 0xFF) << 16);
            issuerEventId += (uint)((payload[index++] & 0xFF) << 24);
            

                            unitofMeasure = 0x00;
            unitofMeasure += (byte)((payload[index++] & 0xFF) << 0);
            

                            currency = 0;
            currency += (ushort)((payload[index++] & 0xFF) << 0);
            // The high byte shifted by 8 is at most 0xFF00, which still fits a ushort, so currency
            // reads back as an unsigned value.
            currency += (ushort)((payload[index++] & 0xFF) << 8);
            

                            priceTrailingDigitandPriceTier = 0x00;
            priceTrailingDigitandPriceTier += (byte)((payload[index++] & 0xFF) << 0);
            

                            numberofPriceTiersandRegisterTier = 0x00;
            numberofPriceTiersandRegisterTier += (byte)((payload[index++] & 0xFF) << 0);
            

                    // The start time is assembled as a signed int before conversion, so a top byte
                    // of 0x80 or more gives a negative value.
                    int start_time_ts = 0x00000000;
            start_time_ts += (int)((payload[index++] & 0xFF) << 0);
            start_time_ts += (int)((payload[index++] & 0xFF) << 8);
            start_time_ts += (int)((payload[index++] & 0xFF) << 16);
            start_time_ts += (int)((payload[index++] & 0xFF) << 24);
            // The signed count goes straight to TimeUtilities to build StartTime. Duration is read
            // next, from offset 17.
            startTime = TimeUtilities.getDateTimeForAMITimeSpan(start_time_ts);
                            duration = 0;
            duration += (ushort)((payload[index++] & 0xFF) << 0);
            duration += (ushort)((payload[index++] & 0xFF) << 8);
            

                            price = 0;
            price += (uint)((payload[index++] & 0xFF) << 0);
            price += (uint)((payload[index++] & 0xFF) << 8);
            price += (uint)((payload[index++] & 0xFF) << 16);
            // Read back low byte first, so E8 03 00 00 gives 1000.
            price += (uint)((payload[index++] & 0xFF) << 24);
            

                            priceRatio = 0x00;
            priceRatio += (byte)((payload[index++] & 0xFF) << 0);
            

                            generationPrice = 0;
            generationPrice += (uint)((payload[index++] & 0xFF) << 0);
            generationPrice += (uint)((payload[index++] & 0xFF) << 8);
            generationPrice += (uint)((payload[index++] & 0xFF) << 16);
            generationPrice += (uint)((payload[index++] & 0xFF) << 24);
            

                            generationPriceRatio = 0x00;
            generationPriceRatio += (byte)((payload[index++] & 0xFF) << 0);
            

                            alternateCostDelivered = 0;
            alternateCostDelivered += (uint)((payload[index++] & 0xFF) << 0);
            alternateCostDelivered += (uint)((payload[index++] & 0xFF) << 8);
            alternateCostDelivered += (uint)((payload[index++] & 0xFF) << 16);
            alternateCostDelivered += (uint)((payload[index++] & 0xFF) << 24);
            

                            alternateCostUnit = 0x00;
            alternateCostUnit += (byte)((payload[index++] & 0xFF) << 0);
            

                            alternateCostTrailingDigit = 0x00;
            alternateCostTrailingDigit += (byte)((payload[index++] & 0xFF) << 0);
            

                            numberofBlockThresholds = 0x00;
            numberofBlockThresholds += (byte)((payload[index++] & 0xFF) << 0);
            

                            priceControl = 0x00;
            // After this read, index is 37 and points at the label length byte.
            priceControl += (byte)((payload[index++] & 0xFF) << 0);
            
            // The rate label length byte sits at offset 37, the last byte of the 38-byte minimum.
            int rate_label_length = (payload[index++] & 0xFF);
            // The clamp keeps a length byte that is larger than the remaining data from reading
            // past the array. With a 40-byte payload, index is 38 here, so a stated length of 5 is
            // cut to 2. A 38-byte payload always gives 0.
            rate_label_length = Math.Min(rate_label_length, payload.Length - index);
            byte[] rate_label_array = new byte[rate_label_length];
            // The label loop reads no more than the bytes left in the payload.
            for(int a = 0; a < rate_label_length; a++)
            {
                rate_label_array[a] = payload[index++];
            }//end loop through frame bytes
            // The label bytes are decoded as UTF-8; a zero length gives an empty string.
            rateLabel = StringUtilities.byteArrayToString(rate_label_array);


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
        public byte UnitofMeasure
        {
            get {return unitofMeasure;}
            set {unitofMeasure = value;}
        }
        public ushort Currency
        {
            get {return currency;}
            set {currency = value;}
        }
        public byte PriceTrailingDigitandPriceTier
        {
            get {return priceTrailingDigitandPriceTier;}
            set {priceTrailingDigitandPriceTier = value;}
        }
        public byte NumberofPriceTiersandRegisterTier
        {
            get {return numberofPriceTiersandRegisterTier;}
            set {numberofPriceTiersandRegisterTier = value;}
        }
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
        public uint Price
        {
            get {return price;}
            set {price = value;}
        }
        public byte PriceRatio
        {
            get {return priceRatio;}
            set {priceRatio = value;}
        }
        public uint GenerationPrice
        {
            get {return generationPrice;}
            set {generationPrice = value;}
        }
        public byte GenerationPriceRatio
        {
            get {return generationPriceRatio;}
            set {generationPriceRatio = value;}
        }
        public uint AlternateCostDelivered
        {
            get {return alternateCostDelivered;}
            set {alternateCostDelivered = value;}
        }
        public byte AlternateCostUnit
        {
            get {return alternateCostUnit;}
            set {alternateCostUnit = value;}
        }
        public byte AlternateCostTrailingDigit
        {
            get {return alternateCostTrailingDigit;}
            set {alternateCostTrailingDigit = value;}
        }
        public byte NumberofBlockThresholds
        {
            get {return numberofBlockThresholds;}
            set {numberofBlockThresholds = value;}
        }
        public byte PriceControl
        {
            get {return priceControl;}
            set {priceControl = value;}
        }
        /// <summary>
        /// Setting this changes only the field; no frame byte is produced from it.
        /// </summary>
        public string RateLabel
        {
            get {return rateLabel;}
            set {rateLabel = value;}
        }
    



    }
}
