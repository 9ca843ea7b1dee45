/// <summary>
///  Report Event Status when an event is changed.
/// </summary>
using System;
using Zigbee;

namespace DorvoNex.Devices.SmartEnergy{
	/// <summary>
	/// Serializes a 23-byte load-control event report with all multi-byte fields in little-endian
	/// order.
	/// </summary>
	public class RSEDRLCEventReceived : AbstractRSECommand {

		/// <summary>
		/// Unique identifier that originated at the source identified in the
		/// shed-command message. [Part 1] (0x0024)
		/// </summary>
		private uint issuerEventId;

		/// <summary>
		/// The type of device (and device behavior) that will utilize this Event. (0x0028)
		/// </summary>
		private short deviceClass;

		/// <summary>
		/// An enumerated value indicating which control group the device whose device class is indicated above must belong to.
		/// </summary>
		private byte utilityEnrolmentGroup;

		/// <summary>
		/// The time when shed starts.  DR-shed may have specific coordination parameters with local distribution utility’s load management (0x0166)
		/// </summary>
		private DateTime startTime;

		/// <summary>
		/// Indication of duration of event – a duration of 0 indicates never ending (0x0168)
		/// </summary>
		private ushort duration;

		/// <summary>
		/// (0x016A)
		/// </summary>
		private byte criticalityLevel;

		/// <summary>
		/// (0x016B)
		/// </summary>
		private byte coolingTemperatureOffset;

		/// <summary>
		/// (0x016C)
		/// </summary>
		private byte heatingTemperatureOffset;

		/// <summary>
		/// (0x016D)
		/// </summary>
		private short coolingTemperatureSetPoint;

		/// <summary>
		/// (0x016F)
		/// </summary>
		private short heatingTemperatureSetPoint;

		/// <summary>
		/// (0x0171)
		/// </summary>
		private byte averageLoadAdjustmentPercentage;

		/// <summary>
		/// (0x0172)
		/// </summary>
		private byte dutyCycle;

		/// <summary>
		/// (0x0173)
		/// </summary>
		private byte eventControl;

		/// <summary>
		/// Adds up to 4+2+1+4+2+1+1+1+2+2+1+1+1 = 23, one entry per field in write order.
		/// </summary>
		private static int PAYLOAD_LENGTH = 23;

		/// <summary>
		/// Constructor for the class
		/// </summary>
		public RSEDRLCEventReceived()
			: base(0xFE, 0x03, 0x06, PAYLOAD_LENGTH) {
		}

		/// <summary>
		/// Constructor for the class
		/// </summary>
		public RSEDRLCEventReceived(byte[] payload)
			: base(0xFE, 0x03, 0x06, payload)
		{
			this.parse();
		}

		/// <summary>
		/// Builds the payload bytes based on the data members
		/// </summary>
		protected override void buildPayload() {			
			// A short payload is skipped whole, so no field is partly written.
			if (payload.Length < PAYLOAD_LENGTH) return;			
			int index = 0;

			payload[index++] = (byte)(issuerEventId & 0xFF);
			payload[index++] = (byte)((issuerEventId >> 8) & 0xFF);
			payload[index++] = (byte)((issuerEventId >> 16) & 0xFF);
			payload[index++] = (byte)((issuerEventId >> 24) & 0xFF);

			// deviceClass is signed, but masking each byte keeps the two bytes identical to its
			// unsigned bit pattern.
			payload[index++] = (byte)(deviceClass & 0xFF);
			payload[index++] = (byte)((deviceClass >> 8) & 0xFF);
			
			payload[index++] = (byte)(utilityEnrolmentGroup & 0xFF);

			// Start time goes out as seconds past 2000 in four little-endian bytes, computed once
			// for each byte.
			payload[index++] = (byte)(TimeUtilities.getAMITimeSpan(startTime) & 0xFF);
			payload[index++] = (byte)((TimeUtilities.getAMITimeSpan(startTime) >> 8) & 0xFF);
			payload[index++] = (byte)((TimeUtilities.getAMITimeSpan(startTime) >> 16) & 0xFF);
			payload[index++] = (byte)((TimeUtilities.getAMITimeSpan(startTime) >> 24) & 0xFF);

			payload[index++] = (byte)(duration & 0xFF);
			payload[index++] = (byte)((duration >> 8) & 0xFF);

			payload[index++] = (byte)(criticalityLevel & 0xFF);
			payload[index++] = (byte)(coolingTemperatureOffset & 0xFF);
			payload[index++] = (byte)(heatingTemperatureOffset & 0xFF);
			// Set points are signed 16-bit values; a negative value such as -1 goes out as 0xFF
			// 0xFF.
			payload[index++] = (byte)(coolingTemperatureSetPoint & 0xFF);
			payload[index++] = (byte)((coolingTemperatureSetPoint >> 8) & 0xFF);

			payload[index++] = (byte)(heatingTemperatureSetPoint & 0xFF);
			payload[index++] = (byte)((heatingTemperatureSetPoint >> 8) & 0xFF);

			payload[index++] = (byte)(averageLoadAdjustmentPercentage & 0xFF);
			payload[index++] = (byte)(dutyCycle & 0xFF);
			payload[index++] = (byte)(eventControl & 0xFF);			
		}

		/// <summary>
		/// Parses the payload bytes and assigns the corresponding data members
		/// </summary>
		protected override void parse() {
			// On a short payload every field keeps its earlier value and no exception is raised.
			if (payload.Length < PAYLOAD_LENGTH) return;
			int index = 0;

			this.issuerEventId = 0;
			this.issuerEventId += (uint)((payload[index++] & 0xff));
			this.issuerEventId += (uint)((payload[index++] & 0xff) << 8);
			this.issuerEventId += (uint)((payload[index++] & 0xff) << 16);
			this.issuerEventId += (uint)((payload[index++] & 0xff) << 24);

			this.deviceClass = 0;
			this.deviceClass += (short)((payload[index++] & 0xff));
			// Shifting the high byte into a short can wrap: a high byte of 0x80 or more yields a
			// negative device class.
			this.deviceClass += (short)((payload[index++] & 0xff) << 8);

			this.utilityEnrolmentGroup = 0;
			this.utilityEnrolmentGroup += (byte)((payload[index++] & 0xff));

			// Read as a signed int, so a value with the top bit set gives a negative count of
			// seconds.
			int uTCDateAndTimeTime_SecondsPast2000 = 0;
			uTCDateAndTimeTime_SecondsPast2000 += (int)(payload[index++] & 0xff);
			uTCDateAndTimeTime_SecondsPast2000 += (int)((payload[index++] & 0xff) << 8);
			uTCDateAndTimeTime_SecondsPast2000 += (int)((payload[index++] & 0xff) << 16);
			uTCDateAndTimeTime_SecondsPast2000 += (int)((payload[index++] & 0xff) << 24);
			this.startTime = TimeUtilities.getDateTimeForAMITimeSpan(uTCDateAndTimeTime_SecondsPast2000);
			this.duration = 0;
			this.duration += (ushort)((payload[index++] & 0xff));
			this.duration += (ushort)((payload[index++] & 0xff) << 8);

			this.criticalityLevel = 0;
			this.criticalityLevel += (byte)((payload[index++] & 0xff));

			this.coolingTemperatureOffset = 0;
			this.coolingTemperatureOffset += (byte)((payload[index++] & 0xff));

			this.heatingTemperatureOffset = 0;
			this.heatingTemperatureOffset += (byte)((payload[index++] & 0xff));

			this.coolingTemperatureSetPoint = 0;
			// The low byte is added first and the shifted high byte second, so 0xFF 0xFF reads
			// back as -1.
			this.coolingTemperatureSetPoint += (short)((payload[index++] & 0xff));
			this.coolingTemperatureSetPoint += (short)((payload[index++] & 0xff) << 8);

			this.heatingTemperatureSetPoint = 0;
			this.heatingTemperatureSetPoint += (short)((payload[index++] & 0xff));
			this.heatingTemperatureSetPoint += (short)((payload[index++] & 0xff) << 8);

			this.averageLoadAdjustmentPercentage = 0;
			this.averageLoadAdjustmentPercentage += (byte)((payload[index++] & 0xff));

			this.dutyCycle = 0;
			this.dutyCycle += (byte)((payload[index++] & 0xff));

			this.eventControl = 0;
			this.eventControl += (byte)((payload[index++] & 0xff));

		}
			
		public uint IssuerEventId {
			get { return issuerEventId; }
			set { issuerEventId = value; }
		}

		public short DeviceClass {
			get { return deviceClass; }
			set { deviceClass = value; }
		}

		public byte UtilityEnrolmentGroup {
			get { return utilityEnrolmentGroup; }
			set { utilityEnrolmentGroup = value; }
		}

		public DateTime StartTime {
			get { return startTime; }
			set { startTime = value; }
		}

		public ushort Duration {
			get { return duration; }
			set { duration = value; }
		}

		public byte CriticalityLevel {
			get { return criticalityLevel; }
			set { criticalityLevel = value; }
		}

		public byte CoolingTemperatureOffset {
			get { return coolingTemperatureOffset; }
			set { coolingTemperatureOffset = value; }
		}

		public byte HeatingTemperatureOffset {
			get { return heatingTemperatureOffset; }
			set { heatingTemperatureOffset = value; }
		}

		public short CoolingTemperatureSetPoint {
			get { return coolingTemperatureSetPoint; }
			set { coolingTemperatureSetPoint = value; }
		}

		public short HeatingTemperatureSetPoint {
			get { return heatingTemperatureSetPoint; }
			set { heatingTemperatureSetPoint = value; }
		}

		public byte AverageLoadAdjustmentPercentage {
			get { return averageLoadAdjustmentPercentage; }
			set { averageLoadAdjustmentPercentage = value; }
		}

		public byte DutyCycle {
			get { return dutyCycle; }
			set { dutyCycle = value; }
		}

		public byte EventControl {
			get { return eventControl; }
			set { eventControl = value; }
		}
	}
}
