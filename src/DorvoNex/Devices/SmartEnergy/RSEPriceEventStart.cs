/*
 * Converts between a byte payload and typed fields in a fixed little-endian layout: 37 bytes of
 * fields, then a one-byte label length, then the label bytes. The byte array constructor stores
 * the payload through the base class and parses it at once. The empty constructor leaves the
 * fields at their defaults for the properties to fill before buildPayload encodes them.
 * buildPayload and parse walk the fields in the same order with a running index, so a field added
 * or moved must change in both. Start time passes through TimeUtilities in each direction.
 */
using System;
using Zigbee;
using DorvoNex;

namespace DorvoNex.Devices.SmartEnergy{
	
	public class RSEPriceEventStart : AbstractRSECommand{
		
		/// <summary>
		/// The 37 fixed field bytes plus the label length byte at offset 37. The label itself
		/// starts at offset 38 and is not counted here.
		/// </summary>
		private static int PAYLOAD_LENGTH=38;
		
		private uint providerId;
		private uint issuerEventId;
		private byte unitofMeasure;
		private ushort currency;
		private byte priceTrailingDigitandPriceTier;
		private byte numberofPriceTiersandRegisterTier;
		private DateTime startTime;
		private ushort duration;
		private uint price;
		private byte priceRatio;
		private uint generationPrice;
		private byte generationPriceRatio;
		private uint alternateCostDelivered;
		private byte alternateCostUnit;
		private byte alternateCostTrailingDigit;
		private byte numberofBlockThresholds;
		private byte priceControl;
		/// <summary>
		/// Variable-length tail of the payload, preceded on the wire by its byte count.
		/// </summary>
		private string rateLabel;

		public RSEPriceEventStart() : base(254,
				3,
				32,
				PAYLOAD_LENGTH){
		}
		
		public RSEPriceEventStart(byte[] payload) : base(254,
				3,
				32,
				payload) {
			parse();
		}
		
		protected override void buildPayload() {
			// With fewer than 38 bytes present, nothing is written. Otherwise the old buffer
			// matters only for this check, because the next lines replace it with one sized to the
			// label.
			if(payload.Length<PAYLOAD_LENGTH) {
				return;
			}
			byte [] tmpBytes = StringUtilities.stringToByteArray(rateLabel);
			// Example: a 5-byte encoded label gives a 43-byte payload, with the label at offsets
			// 38 to 42.
			payload = new byte[PAYLOAD_LENGTH + tmpBytes.Length];
			int i=0;
			// Multi-byte fields go out least significant byte first, so providerId 0x00000201
			// becomes 01 02 00 00.
			payload[i++] = (byte)(providerId & 0xFFU);
			payload[i++] = (byte)((providerId >> 8 ) & 0xFFU);
			payload[i++] = (byte)((providerId >> 16 ) & 0xFFU);
			payload[i++] = (byte)((providerId >> 24) & 0xFFU);
			payload[i++] = (byte)(issuerEventId & 0xFFU);
			payload[i++] = (byte)((issuerEventId >> 8 ) & 0xFFU);
			payload[i++] = (byte)((issuerEventId >> 16 ) & 0xFFU);
			payload[i++] = (byte)((issuerEventId >> 24) & 0xFFU);
			payload[i++] = (byte)(unitofMeasure & 0xFF);
			payload[i++] = (byte)(currency & 0xFF);
			payload[i++] = (byte) ((currency >> 8 ) & 0xFF);
			payload[i++] = (byte)(priceTrailingDigitandPriceTier & 0xFF);
			payload[i++] = (byte)(numberofPriceTiersandRegisterTier & 0xFF);
			// The AMI time span from TimeUtilities is split into four little-endian bytes at
			// offsets 13 to 16. Each line recomputes it from the same startTime.
			payload[i++] = (byte)((TimeUtilities.getAMITimeSpan(startTime)) & 0xFF);
			payload[i++] = (byte) (((TimeUtilities.getAMITimeSpan(startTime)) >> 8 ) & 0xFF);
			payload[i++] = (byte) (((TimeUtilities.getAMITimeSpan(startTime)) >> 16 ) & 0xFF);
			payload[i++] = (byte) (((TimeUtilities.getAMITimeSpan(startTime)) >> 24) & 0xFF);
			payload[i++] = (byte) (duration & 0xFF);
			payload[i++] = (byte) ((duration >> 8) & 0xFF);
			payload[i++] = (byte) (price & 0xFFU);
			payload[i++] = (byte) ((price >> 8 ) & 0xFFU);
			payload[i++] = (byte) ((price >> 16 ) & 0xFFU);
			payload[i++] = (byte) ((price >> 24) & 0xFFU);
			payload[i++] = (byte)(priceRatio & 0xFF);
			payload[i++] = (byte)(generationPrice & 0xFFU);
			payload[i++] = (byte)((generationPrice >> 8 ) & 0xFFU);
			payload[i++] = (byte)((generationPrice >> 16 ) & 0xFFU);
			payload[i++] = (byte)((generationPrice >> 24) & 0xFFU);
			payload[i++] = (byte)(generationPriceRatio & 0xFF);
			payload[i++] = (byte)(alternateCostDelivered & 0xFFU);
			payload[i++] = (byte)((alternateCostDelivered >> 8 ) & 0xFFU);
			payload[i++] = (byte)((alternateCostDelivered >> 16 ) & 0xFFU);
			payload[i++] = (byte)((alternateCostDelivered >> 24) & 0xFFU);
			payload[i++] = (byte)(alternateCostUnit & 0xFF);
			payload[i++] = (byte)(alternateCostTrailingDigit & 0xFF);
			payload[i++] = (byte)(numberofBlockThresholds & 0xFF);
			payload[i++] = (byte)(priceControl & 0xFF);
			// One byte at offset 37 carries the label length, and the encoded label bytes follow
			// directly after it.
			payload[i++] = (byte)(tmpBytes.Length & 0xFF);
			Array.Copy(tmpBytes, 0, payload, i, tmpBytes.Length);
		}
		protected override void parse() {
			// Shorter payloads leave every field as it was, including rateLabel.
			if(payload.Length<PAYLOAD_LENGTH) {
				return;
			}
			int i=0;
			providerId = 0;
			// Bytes are reassembled low byte first, so 01 02 00 00 at offsets 0 to 3 give
			// providerId 513.
			providerId +=(uint) ((int)(payload[i++] & 0xFFU));
			providerId +=(uint) (((int)(payload[i++] & 0xFFU)) << 8);
			providerId +=(uint) (((int)(payload[i++] & 0xFFU)) << 16);
			providerId +=(uint) (((int)(payload[i++] & 0xFFU)) << 24);
			issuerEventId = 0;
			issuerEventId +=(uint) ((int)(payload[i++] & 0xFFU));
			issuerEventId +=(uint) (((int)(payload[i++] & 0xFFU)) << 8);
			issuerEventId +=(uint) (((int)(payload[i++] & 0xFFU)) << 16);
			issuerEventId +=(uint) (((int)(payload[i++] & 0xFFU)) << 24);
			unitofMeasure = 0;
			unitofMeasure +=(byte) ((payload[i++] & 0xFF));
			currency = 0;
			currency +=(ushort) ((payload[i++] & 0xFF));
			currency +=(ushort) (((payload[i++] & 0xFF)) << 8);
			priceTrailingDigitandPriceTier = 0;
			priceTrailingDigitandPriceTier +=(byte) ((payload[i++] & 0xFF));
			numberofPriceTiersandRegisterTier = 0;
			numberofPriceTiersandRegisterTier +=(byte) ((payload[i++] & 0xFF));
			// The start time is gathered into a signed int, so a top byte of 0x80 or above makes
			// it negative before TimeUtilities converts it back to a DateTime.
			int tmpInt = 0;
			tmpInt += ((payload[i++] & 0xFF));
			tmpInt += (((payload[i++] & 0xFF)) << 8);
			tmpInt += (((payload[i++] & 0xFF)) << 16);
			tmpInt += (((payload[i++] & 0xFF)) << 24);
			startTime = TimeUtilities.getDateTimeForAMITimeSpan(tmpInt); 
			// Duration takes offsets 17 and 18, low byte first.
			duration = 0;
			
			duration +=(ushort) ((payload[i++] & 0xFF));
			duration +=(ushort) (((payload[i++] & 0xFF)) << 8);
			price = 0;
			price +=(uint) ((int)(payload[i++] & 0xFFU));
			price +=(uint) (((int)(payload[i++] & 0xFFU)) << 8);
			price +=(uint) (((int)(payload[i++] & 0xFFU)) << 16);
			price +=(uint) (((int)(payload[i++] & 0xFFU)) << 24);
			priceRatio = 0;
			priceRatio +=(byte) ((payload[i++] & 0xFF));
			generationPrice = 0;
			generationPrice +=(uint) ((int)(payload[i++] & 0xFFU));
			generationPrice +=(uint) (((int)(payload[i++] & 0xFFU)) << 8);
			generationPrice +=(uint) (((int)(payload[i++] & 0xFFU)) << 16);
			generationPrice +=(uint) (((int)(payload[i++] & 0xFFU)) << 24);
			generationPriceRatio = 0;
			generationPriceRatio +=(byte) ((payload[i++] & 0xFF));
			// Offsets 29 to 32 hold alternateCostDelivered. Four single-byte fields follow, ending
			// with priceControl at offset 36.
			alternateCostDelivered = 0;
			alternateCostDelivered +=(uint) ((int)(payload[i++] & 0xFFU));
			alternateCostDelivered +=(uint) (((int)(payload[i++] & 0xFFU)) << 8);
			alternateCostDelivered +=(uint) (((int)(payload[i++] & 0xFFU)) << 16);
			alternateCostDelivered +=(uint) (((int)(payload[i++] & 0xFFU)) << 24);
			alternateCostUnit = 0;
			alternateCostUnit +=(byte) ((payload[i++] & 0xFF));
			alternateCostTrailingDigit = 0;
			alternateCostTrailingDigit +=(byte) ((payload[i++] & 0xFF));
			numberofBlockThresholds = 0;
			numberofBlockThresholds +=(byte) ((payload[i++] & 0xFF));
			priceControl = 0;
			priceControl +=(byte) ((payload[i++] & 0xFF));
			// The declared label length is capped at the bytes actually present. A length byte of
			// 10 with only 4 bytes after it yields a 4-byte label instead of a read past the end.
			int length = (payload[i++] & 0xFF);
			length = Math.Min(length, payload.Length - i);
			byte [] tmpBytes = new byte[length];
			for(int j=0;j<length;j++) {
				tmpBytes[j] = payload[i++];
			}
			// Only the copied bytes are decoded, so any data beyond the declared length is
			// ignored.
			rateLabel = StringUtilities.byteArrayToString(tmpBytes);
		}
		
		/// <summary>
		/// The properties only get and set fields. They neither rebuild nor reparse the payload.
		/// </summary>
		public uint ProviderId {
			get{return providerId;}
			set{providerId = value;}
		}
		public uint IssuerEventId {
			get{return issuerEventId;}
			set{issuerEventId = value;}
		}
		public byte UnitofMeasure {
			get{return unitofMeasure;}
			set{unitofMeasure = value;}
		}
		public ushort Currency {
			get{return currency;}
			set{currency = value;}
		}
		public byte PriceTrailingDigitandPriceTier {
			get{return priceTrailingDigitandPriceTier;}
			set{priceTrailingDigitandPriceTier = value;}
		}
		public byte NumberofPriceTiersandRegisterTier {
			get{return numberofPriceTiersandRegisterTier;}
			set{numberofPriceTiersandRegisterTier = value;}
		}
		public DateTime StartTime {
			get{return startTime;}
			set{startTime = value;}
		}
		public ushort Duration {
			get{return duration;}
			set{duration = value;}
		}
		public uint Price {
			get{return price;}
			set{price = value;}
		}
		public byte PriceRatio {
			get{return priceRatio;}
			set{priceRatio = value;}
		}
		public uint GenerationPrice {
			get{return generationPrice;}
			set{generationPrice = value;}
		}
		public byte GenerationPriceRatio {
			get{return generationPriceRatio;}
			set{generationPriceRatio = value;}
		}
		public uint AlternateCostDelivered {
			get{return alternateCostDelivered;}
			set{alternateCostDelivered = value;}
		}
		public byte AlternateCostUnit {
			get{return alternateCostUnit;}
			set{alternateCostUnit = value;}
		}
		public byte AlternateCostTrailingDigit {
			get{return alternateCostTrailingDigit;}
			set{alternateCostTrailingDigit = value;}
		}
		public byte NumberofBlockThresholds {
			get{return numberofBlockThresholds;}
			set{numberofBlockThresholds = value;}
		}
		public byte PriceControl {
			get{return priceControl;}
			set{priceControl = value;}
		}
		public string RateLabel {
			get{return rateLabel;}
			set{rateLabel = value;}
		}
	}
}
