/*
 * Carries only an eight-byte EUI64. buildPayload copies the address bytes into the inherited
 * payload, and parse, run from the byte-array constructor, wraps the first eight bytes in a new
 * EUI64.
 */
using Zigbee;

namespace DorvoNex.Esi.DeviceTableManagement{
	public class RSEDeviceStatusRequest : AbstractRSECommand{
		
		private static int PAYLOAD_LENGTH=8;
		
		private EUI64 eui64;

		public RSEDeviceStatusRequest() : base(255,
				64,
				16,
				PAYLOAD_LENGTH){
		}
		
		public RSEDeviceStatusRequest(byte[] payload) : base(255,
				64,
				16,
				payload) {
			// parse reads the inherited payload field, so it runs after the base constructor. With
			// fewer than eight bytes, eui64 stays null.
			parse();
		}
		
		protected override void buildPayload() {
			if(payload.Length<PAYLOAD_LENGTH) {
				return;
			}
			int i=0;
			if(eui64!=null) {
				byte [] tmpByte = eui64.getBytes();

				for(int tmp=0; tmp<tmpByte.Length;tmp++) {
					payload[i++] = tmpByte[tmp];
				}
			} else {
				i=i + 8;
			}
		}
		protected override void parse() {
			if(payload.Length<PAYLOAD_LENGTH) {
				return;
			}
			int i=0;
			byte [] tmpByte = new byte[8];

			for(int tmp=0; tmp<tmpByte.Length;tmp++) {
				tmpByte[tmp] = payload[i++];
			}
			eui64 = new EUI64(tmpByte);	
		}
		
		public EUI64 Eui64 {
			get{return eui64;}
			set{eui64 = value;}
		}
	}
}
