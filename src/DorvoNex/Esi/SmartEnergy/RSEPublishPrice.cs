/*
 * Serialises and parses a published price message whose signed integers and single bytes are
 * packed little-endian at the front of a 34-byte payload. The byte-array constructor calls parse
 * right away; the empty constructor leaves every field at its default. buildPayload and parse walk
 * fieldPos through the same field sequence. Both return without acting when the payload is shorter
 * than 34 bytes.
 */
using System;

namespace DorvoNex.Esi.SmartEnergy
{
    public class RSEPublishPrice : AbstractRSECommand
    {
        /// <summary>
        /// The fields written add up to 26 bytes, which is less than the 34 required. RateLabel,
        /// CurrentTime and StartTime are not serialized, and bytes 26 to 33 are never written or
        /// read.
        /// </summary>
        private static int PAYLOAD_LENGTH =
            34
            ;

        private int providerId;
        /// <summary>
        /// parse never assigns this field or the two DateTime fields. After construction from
        /// bytes, this is null and they hold default(DateTime).
        /// </summary>
        private String rateLabel;
        private int issuerEventId;
        private DateTime currentTime;
        private byte unitofMeasure;
        private short currency;
        private byte priceTrailingDigitandPriceTier;
        private byte numberofPriceTiersandRegisterTier;
        private DateTime startTime;
        private short duration;
        private int price;
        private byte priceRatio;
        private int generationPrice;
        private byte generationPriceRatio;

        public RSEPublishPrice() : base((byte)0xFF, (byte)0x10, (byte)0x08, PAYLOAD_LENGTH)
        {
        }
        public RSEPublishPrice(byte[] payload) : base((byte)0xFF, (byte)0x10, (byte)0x08, payload)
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
                // fieldPos ends at 25 after the last write, one past the generation price ratio at
                // offset 24.
                int fieldPos = 0;
      
                // All multi-byte numbers are little-endian and packed with no gaps, in this order:
                // provider id at offset 0, issuer event id at 4, unit at 8, currency at 9 to 10,
                // two tier bytes at 11 to 12, duration at 13 to 14, price at 15 to 18, price ratio
                // at 19, generation price at 20 to 23, and generation ratio at 25.
                payload[fieldPos++] = (byte)((providerId >> 0) & 0xFF);
                // Right-shifting a negative int fills with sign bits, but masking with 0xFF keeps
                // only the wanted byte, so -2 goes out as FE FF FF FF.
                payload[fieldPos++] = (byte)((providerId >> 8) & 0xFF);
                payload[fieldPos++] = (byte)((providerId >> 16) & 0xFF);
                payload[fieldPos++] = (byte)((providerId >> 24) & 0xFF);
                
                
                payload[fieldPos++] = (byte)((issuerEventId >> 0) & 0xFF);
                payload[fieldPos++] = (byte)((issuerEventId >> 8) & 0xFF);
                payload[fieldPos++] = (byte)((issuerEventId >> 16) & 0xFF);
                payload[fieldPos++] = (byte)((issuerEventId >> 24) & 0xFF);
                
                
                payload[fieldPos++] = (byte)((unitofMeasure) & 0xFF);
                
                
                // Currency is a short, so -1 is written as FF FF.
                payload[fieldPos++] = (byte)((currency >> 0) & 0xFF);
                payload[fieldPos++] = (byte)((currency >> 8) & 0xFF);
                
                
                // This byte and the next are each carried through whole. Any packing of two values
                // within a byte is left to the caller.
                payload[fieldPos++] = (byte)((priceTrailingDigitandPriceTier) & 0xFF);
                
                
                payload[fieldPos++] = (byte)((numberofPriceTiersandRegisterTier) & 0xFF);
                
                
                // Duration is signed like currency; for example, 30 is written as 1E 00.
                payload[fieldPos++] = (byte)((duration >> 0) & 0xFF);
                payload[fieldPos++] = (byte)((duration >> 8) & 0xFF);
                
                
                payload[fieldPos++] = (byte)((price >> 0) & 0xFF);
                payload[fieldPos++] = (byte)((price >> 8) & 0xFF);
                payload[fieldPos++] = (byte)((price >> 16) & 0xFF);
                payload[fieldPos++] = (byte)((price >> 24) & 0xFF);
                
                
                payload[fieldPos++] = (byte)((priceRatio) & 0xFF);
                
                
                payload[fieldPos++] = (byte)((generationPrice >> 0) & 0xFF);
                payload[fieldPos++] = (byte)((generationPrice >> 8) & 0xFF);
                payload[fieldPos++] = (byte)((generationPrice >> 16) & 0xFF);
                payload[fieldPos++] = (byte)((generationPrice >> 24) & 0xFF);
                
                
                // This is the last byte written; the rest of the 34-byte array keeps whatever it
                // already held.
                payload[fieldPos++] = (byte)((generationPriceRatio) & 0xFF);
      
            }

        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }
            else
            {
                // The read order matches buildPayload, so bytes produced by buildPayload parse
                // back to the same numeric fields.
                int fieldPos = 0;
           
                providerId = 0;
                providerId += (payload[fieldPos++] & 0xFF);
                providerId += ((payload[fieldPos++] & 0xFF) << 8);
                providerId += ((payload[fieldPos++] & 0xFF) << 16);
                // A top byte of 0x80 or higher makes the int negative, because the fields are
                // signed.
                providerId += ((payload[fieldPos++] & 0xFF) << 24);
                
                issuerEventId = 0;
                // The four parts never overlap, so FE FF FF FF gives 0x00FFFFFE plus -0x01000000
                // from the top byte, which totals -2.
                issuerEventId += (payload[fieldPos++] & 0xFF);
                issuerEventId += ((payload[fieldPos++] & 0xFF) << 8);
                issuerEventId += ((payload[fieldPos++] & 0xFF) << 16);
                issuerEventId += ((payload[fieldPos++] & 0xFF) << 24);
                
                unitofMeasure = 0;
                unitofMeasure += (byte)(payload[fieldPos++] & 0xFF);
                
                currency = 0;
                currency += (short)(payload[fieldPos++] & 0xFF);
                // Adding two shorts promotes them to int, and the cast back wraps. High bytes of
                // 0x80 or higher therefore give a negative currency. The same applies to duration.
                currency += (short)((payload[fieldPos++] & 0xFF) << 8);
                
                priceTrailingDigitandPriceTier = 0;
                priceTrailingDigitandPriceTier += (byte)(payload[fieldPos++] & 0xFF);
                
                numberofPriceTiersandRegisterTier = 0;
                numberofPriceTiersandRegisterTier += (byte)(payload[fieldPos++] & 0xFF);
                
                duration = 0;
                duration += (short)(payload[fieldPos++] & 0xFF);
                duration += (short)((payload[fieldPos++] & 0xFF) << 8);
                
                price = 0;
                // Price and generation price use the same four-part sum as the ids, so they cover
                // the same signed range.
                price += (payload[fieldPos++] & 0xFF);
                price += ((payload[fieldPos++] & 0xFF) << 8);
                price += ((payload[fieldPos++] & 0xFF) << 16);
                price += ((payload[fieldPos++] & 0xFF) << 24);
                
                priceRatio = 0;
                priceRatio += (byte)(payload[fieldPos++] & 0xFF);
                
                generationPrice = 0;
                generationPrice += (payload[fieldPos++] & 0xFF);
                generationPrice += ((payload[fieldPos++] & 0xFF) << 8);
                generationPrice += ((payload[fieldPos++] & 0xFF) << 16);
                generationPrice += ((payload[fieldPos++] & 0xFF) << 24);
                
                generationPriceRatio = 0;
                // This read at offset 24 is the last byte parse consumes.
                generationPriceRatio += (byte)(payload[fieldPos++] & 0xFF);
            }
        }


        public int ProviderId
        {
            get { return providerId; }
            set { providerId = value; }
        }

        public String RateLabel
        {
            get { return rateLabel; }
            set { rateLabel = value; }
        }

        public int IssuerEventId
        {
            get { return issuerEventId; }
            set { issuerEventId = value; }
        }

        public DateTime CurrentTime
        {
            get { return currentTime; }
            set { currentTime = value; }
        }

        public byte UnitofMeasure
        {
            get { return unitofMeasure; }
            set { unitofMeasure = value; }
        }

        /// <summary>
        /// Negative values are accepted and round-trip through the two bytes as their
        /// two's-complement bits.
        /// </summary>
        public short Currency
        {
            get { return currency; }
            set { currency = value; }
        }

        public byte PriceTrailingDigitandPriceTier
        {
            get { return priceTrailingDigitandPriceTier; }
            set { priceTrailingDigitandPriceTier = value; }
        }

        public byte NumberofPriceTiersandRegisterTier
        {
            get { return numberofPriceTiersandRegisterTier; }
            set { numberofPriceTiersandRegisterTier = value; }
        }

        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        public short Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        /// <summary>
        /// Setting this changes only the field; offsets 15 to 18 are updated at the next
        /// buildPayload.
        /// </summary>
        public int Price
        {
            get { return price; }
            set { price = value; }
        }

        public byte PriceRatio
        {
            get { return priceRatio; }
            set { priceRatio = value; }
        }

        public int GenerationPrice
        {
            get { return generationPrice; }
            set { generationPrice = value; }
        }

        public byte GenerationPriceRatio
        {
            get { return generationPriceRatio; }
            set { generationPriceRatio = value; }
        }
    }
}
