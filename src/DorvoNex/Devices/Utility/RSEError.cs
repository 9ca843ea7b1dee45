/// <summary>
///  Reports an error (when the original message is errant)
/// </summary>
using Zigbee;

namespace DorvoNex.Devices.Utility{
	/// <summary>
	/// Serializes a two-byte error report: the error condition byte followed by the sub error byte.
	/// </summary>
	public class RSEError : AbstractRSECommand {

		/// <summary>
		/// Error condition describing the type of frame rejected
		/// </summary>
		private byte errorCondition;

		/// <summary>
		/// Sub error (for future expansion)
		/// </summary>
		private byte subError;

		private static int PAYLOAD_LENGTH = 2;

		/// <summary>
		/// Constructor for the class
		/// </summary>
		public RSEError()
			: base(0xFE, 0x55, 0xE0, PAYLOAD_LENGTH) {
		}

		/// <summary>
		/// Constructor for the class
		/// </summary>
		public RSEError(byte[] payload)
			: base(0xFE, 0x55, 0xE0, payload)
		{
			this.parse();
		}

		/// <summary>
		/// Builds the payload bytes based on the data members
		/// </summary>
		protected override void buildPayload() {			
			// A payload shorter than two bytes is skipped entirely, so no partial error frame is
			// produced.
			if (payload.Length < PAYLOAD_LENGTH) return;			
			int index = 0;

			payload[index++] = (byte)(errorCondition & 0xFF);
			payload[index++] = (byte)(subError & 0xFF);			
		}

		/// <summary>
		/// Parses the payload bytes and assigns the corresponding data members
		/// </summary>
		protected override void parse() {
			// On a short payload both fields keep their defaults of 0, which a caller cannot tell
			// apart from a real zero condition.
			if (payload.Length < PAYLOAD_LENGTH) return;
			int index = 0;

			this.errorCondition = 0;
			this.errorCondition += (byte)(payload[index++] & 0xff);

			this.subError = 0;
			this.subError += (byte)(payload[index++] & 0xff);			
		}
			
		public byte ErrorCondition {
			get { return errorCondition; }
			set { errorCondition = value; }
		}

		public byte SubError {
			get { return subError; }
			set { subError = value; }
		}
	}
}
