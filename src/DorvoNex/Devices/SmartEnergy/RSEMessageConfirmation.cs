/*
 * Represents a message confirmation under frame bytes 254, 3, 18 with an empty payload, so
 * buildPayload and parse read and write no bytes.
 */
using Zigbee;

namespace DorvoNex.Devices.SmartEnergy{
	public class RSEMessageConfirmation : AbstractRSECommand{
		
		private static int PAYLOAD_LENGTH=0;

		public RSEMessageConfirmation() : base(254,
				3,
				18,
				PAYLOAD_LENGTH){
		}
		
		public RSEMessageConfirmation(byte[] payload) : base(254,
				3,
				18,
				payload) {
			parse();
		}
		
		protected override void buildPayload() {
			if(payload.Length<PAYLOAD_LENGTH) {
				return;
			}
		}
		protected override void parse() {
			if(payload.Length<PAYLOAD_LENGTH) {
				return;
			}
		}
	}
}
