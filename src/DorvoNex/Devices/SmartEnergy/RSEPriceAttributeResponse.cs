/*
 * Carries three single-byte price attributes at offsets 0, 1 and 2 of a 3-byte payload under frame
 * bytes 254, 3, 40: increase randomize time, decrease randomize time and commodity type.
 * buildPayload and parse use the same order, and the byte-array constructor parses at once.
 */
using Zigbee;

namespace DorvoNex.Devices.SmartEnergy{
	public class RSEPriceAttributeResponse : AbstractRSECommand{
		
		private static int PAYLOAD_LENGTH=3;
		
		private byte increaseRandomizeTime;
		private byte decreaseRandomizeTime;
		private byte commodityType;
		
		public RSEPriceAttributeResponse() : base(254,
				3,
				40,
				PAYLOAD_LENGTH){
		}
		
		public RSEPriceAttributeResponse(byte[] payload) : base(254,
				3,
				40,
				payload) {
			parse();
		}
		
		protected override void buildPayload() {
			if(payload.Length<PAYLOAD_LENGTH) {
				return;
			}
			int i=0;
			payload[i++] = (byte)(increaseRandomizeTime & 0xFF);
			payload[i++] = (byte)(decreaseRandomizeTime & 0xFF);
			payload[i++] = (byte)(commodityType & 0xFF);
		}
		protected override void parse() {
			if(payload.Length<PAYLOAD_LENGTH) {
				return;
			}
			int i=0;
			// The three fields are cleared only after the length check passes, so a short payload
			// keeps the old values.
			increaseRandomizeTime = 0;
			decreaseRandomizeTime = 0;
			commodityType = 0;
			increaseRandomizeTime +=(byte) ((payload[i++] & 0xFF));
			decreaseRandomizeTime +=(byte) ((payload[i++] & 0xFF));
			commodityType +=(byte) ((payload[i++] & 0xFF));
		}
		
		public byte IncreaseRandomizeTime {
			get{return increaseRandomizeTime;}
			set{increaseRandomizeTime = value;}
		}
		public byte DecreaseRandomizeTime {
			get{return decreaseRandomizeTime;}
			set{decreaseRandomizeTime = value;}
		}
		public byte CommodityType {
			get{return commodityType;}
			set{commodityType = value;}
		}
	}
}
