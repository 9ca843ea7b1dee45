/// <summary>
///  Response from an Device ID (0x000E) Message Request (0x0006)
/// </summary>
using System.Linq;
using Zigbee;

namespace DorvoNex.Devices.ZigBeeAPS {
	/// <summary>
	/// Serializes a two-byte payload holding only a device id, stored least significant byte first.
	/// </summary>
	public class RSEDeviceIdResponse : AbstractRSECommand {

		/// <summary>
		/// Device ID (0x0002)
		/// </summary>
		private ushort deviceId;

		private static int PAYLOAD_LENGTH = 2;

		/// <summary>
		/// Constructor for the class
		/// </summary>
		public RSEDeviceIdResponse()
			: base(0xFE, 0x06, 0x01, PAYLOAD_LENGTH) {
		}

		/// <summary>
		/// Constructor for the class
		/// </summary>
		public RSEDeviceIdResponse(byte[] payload)
			: base(0xFE, 0x06, 0x01, payload)
		{
			this.parse();
		}

		/// <summary>
		/// Builds the payload bytes based on the data members
		/// </summary>
		protected override void buildPayload() {			
			// A payload shorter than two bytes is left untouched rather than partly written, so
			// the id is silently not sent.
			if (payload.Length < PAYLOAD_LENGTH) return;			
			int index = 0;

			// Low byte first: an id of 0x1234 goes out as 0x34 then 0x12.
			payload[index++] = (byte)(deviceId & 0xFF);
			payload[index++] = (byte)((deviceId >> 8) & 0xFF);			
		}

		/// <summary>
		/// Parses the payload bytes and assigns the corresponding data members
		/// </summary>
		protected override void parse() {
			// A short payload leaves the id at its previous value instead of throwing, so a
			// truncated reply reads as id 0.
			if (payload.Length < PAYLOAD_LENGTH) return;
			int index = 0;

			this.deviceId = 0;
			this.deviceId += (ushort)(payload[index++] & 0xff);
			this.deviceId += (ushort)((payload[index++] & 0xff) << 8);			
		}
			
		public ushort DeviceId {
			get { return deviceId; }
			set { deviceId = value; }
		}
	}
}
