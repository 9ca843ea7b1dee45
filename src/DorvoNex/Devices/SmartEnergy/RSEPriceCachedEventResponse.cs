/// <summary>
///  Cached Event or Current Event Response from a cached event
/// </summary>
using System;
using System.Linq;
using Zigbee;

namespace DorvoNex.Devices.SmartEnergy{
	/// <summary>
	/// Serializes a cached price event with multi-byte integers in little-endian order, fixed
	/// fields first and the length-prefixed rate label last.
	/// </summary>
	public class RSEPriceCachedEventResponse : AbstractRSECommand {

		/// <summary>
		/// Unique identifier for the entity, upstream, that provided this ‘instance’
		/// of the event.  Utilities should be encouraged to keep Provider IDs
		/// unique across multiple service providers. [Part 1] Part of the
		/// identification tuple {ProviderID, IssuerEventID}(0x0024)
		/// </summary>
		private uint providerId;

		/// <summary>
		/// Commodity provider-unique identifier for this instance of the
		/// received-events. [Part 1] Part of the identification tuple
		/// {ProviderID, IssuerEventID}
		/// </summary>
		private uint issuerEventId;

		/// <summary>
		/// Enumeration: 0= Not Defined. 1 = kW - kW(th) in the case of Heat (0x0076)
		/// </summary>
		private byte unitofMeasure;

		/// <summary>
		/// ISO4217 currency code (td:US=840 (0x011D)
		/// </summary>
		private ushort currency;

		/// <summary>
		/// One byte that carries both the price trailing digit and the price tier, packed together
		/// and never split here.
		/// </summary>
		private byte priceTrailingDigitandPriceTier;

		/// <summary>
		/// 0x00 – 0x0F = Number of Price Tiers, 0x00 – 0x0F = Register Tiers (0x01)
		/// </summary>
		private byte numberofPriceTiersandRegisterTier;

		/// <summary>
		/// The time when the provider made this information, or a later version of
		/// it, available to receiving devices.  Because of clock-drift and offline
		/// time-sense (e.g. dead battery or no battery back-up), start times
		/// cannot be used to uniquely identify instances of the event. [Part 2] NOTE:
		/// carried as seconds past 2000, 32-bit little endian (0x0164)
		/// </summary>
		private DateTime startTime;

		/// <summary>
		/// The duration of the ‘event’ - Time has UTC units: seconds (0x0168)
		/// </summary>
		private ushort duration;

		/// <summary>
		/// utility’s Price with up to five digits after the decimal point in an
		/// implied decimal field  (0x016A)
		/// </summary>
		private uint price;

		/// <summary>
		/// Existing contemporaneous De-normalization Ratio to multiply into the
		/// Price value field before converting to ascii for display (0x016E)
		/// </summary>
		private byte priceRatio;

		/// <summary>
		/// Like Price, but for non-‘delivered’ quantities.  Certainly ‘Received’
		/// energy, but could also handle thermal outputs. (0x016F)
		/// </summary>
		private uint generationPrice;

		/// <summary>
		/// Existing contemporaneous De-normalization Ratio to multiply into the
		/// Generation-Price value field before converting to ascii for display.  (0x0173)
		/// </summary>
		private byte generationPriceRatio;

		/// <summary>
		/// Optional representation of cost using different basis of measurement. (0x0174)
		/// </summary>
		private uint alternateCostDelivered;

		/// <summary>
		/// Enumeration: 0= Not Defined. 1 = kW - kW(th) in the case of Heat (0x0178)
		/// </summary>
		private byte alternateCostUnit;

		/// <summary>
		/// (0x0179)
		/// </summary>
		private byte alternateCostTrailingDigit;

		/// <summary>
		/// (0x017A)
		/// </summary>
		private byte numberofBlockThresholds;

		/// <summary>
		/// (0x017B)
		/// </summary>
		private byte priceControl;

		/// <summary>
		/// (0x017C)
		/// </summary>
		private byte eventState;

		/// <summary>
		/// Label / name for the ‘pricing’ used by the upstream utility.  May be a
		/// ‘removal’ notice to delete the last label and amounts sent down within
		/// the default durations allotted for exploring for messages.  Label is necessary.  Leading length byte
		/// is distinct from the label encoding itself. (0x017D)
		/// </summary>
		private string rateLabel;

		/// <summary>
		/// Counts only the fixed fields; the label length byte and label text come after these 39
		/// bytes.
		/// </summary>
		private static int PAYLOAD_LENGTH = 39;

		/// <summary>
		/// Constructor for the class
		/// </summary>
		public RSEPriceCachedEventResponse()
			: base(0xFE, 0x03, 0x25, PAYLOAD_LENGTH) {
		}

		/// <summary>
		/// Constructor for the class
		/// </summary>
		public RSEPriceCachedEventResponse(byte[] payload)
			: base(0xFE, 0x03, 0x25, payload)
		{
			this.parse();
		}

		/// <summary>
		/// Builds the payload bytes based on the data members
		/// </summary>
		protected override void buildPayload() {			
			// The 39 fixed bytes are followed by the rate label's length byte and text.
			if (payload.Length < PAYLOAD_LENGTH) return;			
			byte[] raw_rateLabel = StringUtilities.stringToByteArray(rateLabel);
			payload = new byte[PAYLOAD_LENGTH + 1 + raw_rateLabel.Length];
			int index = 0;

			payload[index++] = (byte)(providerId & 0xFF);
			payload[index++] = (byte)((providerId >> 8) & 0xFF);
			payload[index++] = (byte)((providerId >> 16) & 0xFF);
			payload[index++] = (byte)((providerId >> 24) & 0xFF);

			payload[index++] = (byte)(issuerEventId & 0xFF);
			payload[index++] = (byte)((issuerEventId >> 8) & 0xFF);
			payload[index++] = (byte)((issuerEventId >> 16) & 0xFF);
			payload[index++] = (byte)((issuerEventId >> 24) & 0xFF);

			payload[index++] = (byte)(unitofMeasure & 0xFF);
			payload[index++] = (byte)(currency & 0xFF);
			payload[index++] = (byte)((currency >> 8) & 0xFF);

			payload[index++] = (byte)(priceTrailingDigitandPriceTier & 0xFF);
			payload[index++] = (byte)(numberofPriceTiersandRegisterTier & 0xFF);
			// The start time goes out as seconds past 2000 in four little-endian bytes; the
			// conversion runs once per byte, so all four must see the same startTime value.
			payload[index++] = (byte)(TimeUtilities.getAMITimeSpan(startTime) & 0xFF);
			payload[index++] = (byte)((TimeUtilities.getAMITimeSpan(startTime) >> 8) & 0xFF);
			payload[index++] = (byte)((TimeUtilities.getAMITimeSpan(startTime) >> 16) & 0xFF);
			payload[index++] = (byte)((TimeUtilities.getAMITimeSpan(startTime) >> 24) & 0xFF);

			payload[index++] = (byte)(duration & 0xFF);
			payload[index++] = (byte)((duration >> 8) & 0xFF);
			payload[index++] = (byte)(price & 0xFF);
			payload[index++] = (byte)((price >> 8) & 0xFF);
			payload[index++] = (byte)((price >> 16) & 0xFF);
			payload[index++] = (byte)((price >> 24) & 0xFF);

			payload[index++] = (byte)(priceRatio & 0xFF);
			payload[index++] = (byte)(generationPrice & 0xFF);
			payload[index++] = (byte)((generationPrice >> 8) & 0xFF);
			payload[index++] = (byte)((generationPrice >> 16) & 0xFF);
			payload[index++] = (byte)((generationPrice >> 24) & 0xFF);
			payload[index++] = (byte)(generationPriceRatio & 0xFF);
			payload[index++] = (byte)(alternateCostDelivered & 0xFF);
			payload[index++] = (byte)((alternateCostDelivered >> 8) & 0xFF);
			payload[index++] = (byte)((alternateCostDelivered >> 16) & 0xFF);
			payload[index++] = (byte)((alternateCostDelivered >> 24) & 0xFF);
			payload[index++] = (byte)(alternateCostUnit & 0xFF);
			payload[index++] = (byte)(alternateCostTrailingDigit & 0xFF);

			payload[index++] = (byte)(numberofBlockThresholds & 0xFF);
			payload[index++] = (byte)(priceControl & 0xFF);
			payload[index++] = (byte)(eventState & 0xFF);			
			payload[index++] = (byte)(raw_rateLabel.Length & 0xFF);
			Array.Copy(raw_rateLabel, 0, payload, index, raw_rateLabel.Length);
		}

		/// <summary>
		/// Parses the payload bytes and assigns the corresponding data members
		/// </summary>
		protected override void parse() {
			// Requires all 39 fixed bytes; a shorter payload leaves every field unchanged,
			// including a null rate label.
			if (payload.Length < PAYLOAD_LENGTH) return;
			int index = 0;

			this.providerId = 0;
			this.providerId += (uint)((payload[index++] & 0xff));
			this.providerId += (uint)((payload[index++] & 0xff) << 8);
			this.providerId += (uint)((payload[index++] & 0xff) << 16);
			this.providerId += (uint)((payload[index++] & 0xff) << 24);

			this.issuerEventId = 0;
			this.issuerEventId += (uint)((payload[index++] & 0xff));
			this.issuerEventId += (uint)((payload[index++] & 0xff) << 8);
			this.issuerEventId += (uint)((payload[index++] & 0xff) << 16);
			this.issuerEventId += (uint)((payload[index++] & 0xff) << 24);

			this.unitofMeasure = 0;
			this.unitofMeasure += (byte)((payload[index++] & 0xff));

			this.currency = 0;
			this.currency += (ushort)((payload[index++] & 0xff));
			this.currency += (ushort)((payload[index++] & 0xff) << 8);

			this.priceTrailingDigitandPriceTier = 0;
			this.priceTrailingDigitandPriceTier += (byte)((payload[index++] & 0xff));

			this.numberofPriceTiersandRegisterTier = 0;
			this.numberofPriceTiersandRegisterTier += (byte)((payload[index++] & 0xff));

			// Assembled as a signed int, so a value with the top bit set becomes negative before
			// conversion to a DateTime.
			int uTCDateAndTimeTime_SecondsPast2000 = 0;
			uTCDateAndTimeTime_SecondsPast2000 += (int)(payload[index++] & 0xff);
			uTCDateAndTimeTime_SecondsPast2000 += (int)((payload[index++] & 0xff) << 8);
			uTCDateAndTimeTime_SecondsPast2000 += (int)((payload[index++] & 0xff) << 16);
			uTCDateAndTimeTime_SecondsPast2000 += (int)((payload[index++] & 0xff) << 24);
			this.startTime = TimeUtilities.getDateTimeForAMITimeSpan(uTCDateAndTimeTime_SecondsPast2000);
			// Duration follows the four start-time bytes directly, at offset 19.
			this.duration = 0;
			this.duration += (ushort)((payload[index++] & 0xff));
			this.duration += (ushort)((payload[index++] & 0xff) << 8);

			this.price = 0;
			this.price += (uint)((payload[index++] & 0xff));
			this.price += (uint)((payload[index++] & 0xff) << 8);
			this.price += (uint)((payload[index++] & 0xff) << 16);
			this.price += (uint)((payload[index++] & 0xff) << 24);

			this.priceRatio = 0;
			this.priceRatio += (byte)((payload[index++] & 0xff));

			this.generationPrice = 0;
			this.generationPrice += (uint)((payload[index++] & 0xff));
			this.generationPrice += (uint)((payload[index++] & 0xff) << 8);
			this.generationPrice += (uint)((payload[index++] & 0xff) << 16);
			this.generationPrice += (uint)((payload[index++] & 0xff) << 24);

			this.generationPriceRatio = 0;
			this.generationPriceRatio += (byte)((payload[index++] & 0xff));

			this.alternateCostDelivered = 0;
			this.alternateCostDelivered += (uint)((payload[index++] & 0xff));
			this.alternateCostDelivered += (uint)((payload[index++] & 0xff) << 8);
			this.alternateCostDelivered += (uint)((payload[index++] & 0xff) << 16);
			this.alternateCostDelivered += (uint)((payload[index++] & 0xff) << 24);

			this.alternateCostUnit = 0;
			this.alternateCostUnit += (byte)((payload[index++] & 0xff));

			this.alternateCostTrailingDigit = 0;
			this.alternateCostTrailingDigit += (byte)((payload[index++] & 0xff));

			this.numberofBlockThresholds = 0;
			this.numberofBlockThresholds += (byte)((payload[index++] & 0xff));

			this.priceControl = 0;
			this.priceControl += (byte)((payload[index++] & 0xff));

			this.eventState = 0;
			this.eventState += (byte)((payload[index++] & 0xff));

			// The label length byte sits at offset 39, so a payload of exactly 39 bytes makes this
			// read go past the end of the array.
			int length_rateLabel = (int)(payload[index++] & 0xff);
			// Clamps the declared length to the bytes left, so a label of length 10 with only 4
			// bytes remaining reads just those 4 instead of throwing.
			length_rateLabel = Math.Min(length_rateLabel, payload.Length - index);
			byte[] raw_rateLabel = new byte[length_rateLabel];
			for (int i = 0; i < length_rateLabel; i++) {
				raw_rateLabel[i] = payload[index++];
			}
			// A length byte of zero gives an empty byte array to the string conversion.
			this.rateLabel = StringUtilities.byteArrayToString(raw_rateLabel);
			
		}
			
		public uint ProviderId {
			get { return providerId; }
			set { providerId = value; }
		}

		public uint IssuerEventId {
			get { return issuerEventId; }
			set { issuerEventId = value; }
		}

		public byte UnitofMeasure {
			get { return unitofMeasure; }
			set { unitofMeasure = value; }
		}

		public ushort Currency {
			get { return currency; }
			set { currency = value; }
		}

		public byte PriceTrailingDigitandPriceTier {
			get { return priceTrailingDigitandPriceTier; }
			set { priceTrailingDigitandPriceTier = value; }
		}

		public byte NumberofPriceTiersandRegisterTier {
			get { return numberofPriceTiersandRegisterTier; }
			set { numberofPriceTiersandRegisterTier = value; }
		}

		public DateTime StartTime {
			get { return startTime; }
			set { startTime = value; }
		}

		public ushort Duration {
			get { return duration; }
			set { duration = value; }
		}

		public uint Price {
			get { return price; }
			set { price = value; }
		}

		public byte PriceRatio {
			get { return priceRatio; }
			set { priceRatio = value; }
		}

		public uint GenerationPrice {
			get { return generationPrice; }
			set { generationPrice = value; }
		}

		public byte GenerationPriceRatio {
			get { return generationPriceRatio; }
			set { generationPriceRatio = value; }
		}

		public uint AlternateCostDelivered {
			get { return alternateCostDelivered; }
			set { alternateCostDelivered = value; }
		}

		public byte AlternateCostUnit {
			get { return alternateCostUnit; }
			set { alternateCostUnit = value; }
		}

		public byte AlternateCostTrailingDigit {
			get { return alternateCostTrailingDigit; }
			set { alternateCostTrailingDigit = value; }
		}

		public byte NumberofBlockThresholds {
			get { return numberofBlockThresholds; }
			set { numberofBlockThresholds = value; }
		}

		public byte PriceControl {
			get { return priceControl; }
			set { priceControl = value; }
		}

		public byte EventState {
			get { return eventState; }
			set { eventState = value; }
		}

		public string RateLabel {
			get { return rateLabel; }
			set { rateLabel = value; }
		}
	}
}
