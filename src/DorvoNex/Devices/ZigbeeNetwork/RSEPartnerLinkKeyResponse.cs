/*
 * Carries an EUI64, a status byte and a partner link key in a 25-byte payload: bytes 0 to 7 hold
 * the EUI64, byte 8 the status and bytes 9 to 24 the key. parse runs from the byte-array
 * constructor and reads the fields in the same order buildPayload writes them.
 */
using Zigbee;
using DorvoNex;

namespace DorvoNex.Devices.ZigbeeNetwork{
	public class RSEPartnerLinkKeyResponse : AbstractRSECommand{
		
		private static int PAYLOAD_LENGTH=25;
		
		private EUI64 eui64;
		private byte status;
		private LinkKey partnerLinkKey;

		public RSEPartnerLinkKeyResponse() : base(254,
				1,
				66,
				PAYLOAD_LENGTH){
		}
		
		public RSEPartnerLinkKeyResponse(byte[] payload) : base(254,
				1,
				66,
				payload) {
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
				// A null EUI64 or key skips its 8 or 16 bytes and leaves them as they are. This
				// keeps the status at byte 8 and the key at byte 9.
				i=i + 8;
			}
			payload[i++] = (byte)(status & 0xFF);
			if(partnerLinkKey!=null) {
				byte [] tmpByte = partnerLinkKey.getBytes();

				for(int tmp=0; tmp<tmpByte.Length;tmp++) {
					payload[i++] = tmpByte[tmp];
				}
			} else {
				i=i + 16;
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
			status = 0;
			status +=(byte) ((payload[i++] & 0xFF));
			byte [] tmpByte2 = new byte[16];

			for(int tmp=0; tmp<tmpByte2.Length;tmp++) {
				tmpByte2[tmp] = payload[i++];
			}
			partnerLinkKey = new LinkKey(tmpByte2);	
		}
		
		public EUI64 Eui64 {
			get{return eui64;}
			set{eui64 = value;}
		}
		public byte Status {
			get{return status;}
			set{status = value;}
		}
		public LinkKey PartnerLinkKey {
			get{return partnerLinkKey;}
			set{partnerLinkKey = value;}
		}
	}
}
