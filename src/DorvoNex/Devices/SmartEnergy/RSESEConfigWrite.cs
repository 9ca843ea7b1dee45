/*
 * Holds a 16-bit value and turns it to and from a two-byte little-endian payload; the byte-array
 * constructor decodes it at once.
 */
using Zigbee;
using DorvoNex;

namespace DorvoNex.Devices.SmartEnergy{
	public class RSESEConfigWrite : AbstractRSECommand{
		
		private static int PAYLOAD_LENGTH=2;

		private short sEConfiguration;
		
		public RSESEConfigWrite() : base(254,
				3,
				160,
				PAYLOAD_LENGTH) {
		}
		
		public RSESEConfigWrite(byte[] payload) : base(254,
				3,
				160,
				payload) {
			parse();
		}
		
		protected override void buildPayload() {
			if(payload.Length<PAYLOAD_LENGTH) {
				return;
			}
			int i=0;
			// Low byte first, so 0x1234 becomes {0x34, 0x12}.
			payload[i++] = (byte)(sEConfiguration & 0xFF);
			payload[i++] = (byte) ((sEConfiguration >> 8 ) & 0xFF);
		}
		protected override void parse() {
			if(payload.Length<PAYLOAD_LENGTH) {
				return;
			}
			int i=0;
			sEConfiguration = 0;
			// {0x00, 0xFF} reads back as -256, because the shifted high byte is cast to short.
			sEConfiguration +=(short) ((payload[i++] & 0xFF));
			sEConfiguration +=(short) (((payload[i++] & 0xFF)) << 8);
		}
		
		public short SEConfiguration {
			get{return sEConfiguration;}
			set{sEConfiguration = value;}
		}
	}
}
