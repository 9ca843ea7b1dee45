/*
 * Holds one byte count, written to and read from the first payload byte. The byte array
 * constructor parses it at once, and an empty payload is left unchanged in both directions.
 */
using Zigbee;

namespace DorvoNex.Devices.SmartEnergy{
	public class RSEPriceCachedEventCountResponse : AbstractRSECommand{
		
		private static int PAYLOAD_LENGTH=1;
		
		private byte eventCount;

		public RSEPriceCachedEventCountResponse() : base(254,
				3,
				35,
				PAYLOAD_LENGTH){
		}
		
		public RSEPriceCachedEventCountResponse(byte[] payload) : base(254,
				3,
				35,
				payload) {
			parse();
		}
		
		protected override void buildPayload() {
			// An empty buffer is left as it is rather than written to.
			if(payload.Length<PAYLOAD_LENGTH) {
				return;
			}
			int i=0;
			payload[i++] = (byte)(eventCount & 0xFF);
		}
		protected override void parse() {
			if(payload.Length<PAYLOAD_LENGTH) {
				return;
			}
			int i=0;
			eventCount = 0;
			eventCount +=(byte) ((payload[i++] & 0xFF));
		}
		
		public byte EventCount {
			get{return eventCount;}
			set{eventCount = value;}
		}
	}
}
