/*
 * Carries one two-byte manufacturer id, which buildPayload writes little-endian at offsets 0 and 1
 * and parse reads back the same way. The byte array constructor parses at once, and payloads under
 * two bytes are left untouched.
 */
using Zigbee;

namespace DorvoNex.Devices.Utility{
	public class RSEManufacturerIDWrite : AbstractRSECommand{
		
		private static int PAYLOAD_LENGTH=2;
		
		private ushort manufacturerID;
		
		public RSEManufacturerIDWrite() : base(254,
				85,
				34,
				PAYLOAD_LENGTH) {
		}
		
		public RSEManufacturerIDWrite(byte[] payload) : base(254,
				85,
				34,
				payload) {
			parse();
		}
		
		protected override void buildPayload() {
			if(payload.Length<PAYLOAD_LENGTH) {
				return;
			}
			int i=0;
			// Example: 0x1234 is written as 34 12.
			payload[i++] = (byte)(manufacturerID & 0xFF);
			payload[i++] = (byte) ((manufacturerID >> 8 ) & 0xFF);
		}
		protected override void parse() {
			if(payload.Length<PAYLOAD_LENGTH) {
				return;
			}
			int i=0;
			manufacturerID = 0;
			manufacturerID +=(ushort) ((payload[i++] & 0xFF));
			manufacturerID +=(ushort) (((payload[i++] & 0xFF)) << 8);
		}
		
		public ushort ManufacturerID {
			get{return manufacturerID;}
			set{manufacturerID = value;}
		}
	}
}
