/*
 * Carries a 16-bit identify time as a two-byte payload, low byte first. buildPayload splits the
 * field into bytes 0 and 1, and parse, run from the byte-array constructor, rebuilds it.
 */
using System;
using Zigbee;

namespace DorvoNex.Esi.ZCLGeneral {
	public class RSEIdentify : AbstractRSECommand {
		private static int PAYLOAD_LENGTH = 2;

		private Int16 identifyTime;
		
		public RSEIdentify() : base(0xFF,0x04,0x10,PAYLOAD_LENGTH) {}
	
		public RSEIdentify(Byte[] payload) :base(0xFF,0x04,0x10,payload) { 
			parse ();
		}

		protected override void buildPayload() {
            if (this.payload.Length < PAYLOAD_LENGTH) {
                return;
            }
			
			Int32 tmpCnt = 0;
			
			//Fill the byte array
			//IdentifyTime
			this.payload[tmpCnt++] = (Byte)((this.identifyTime >> 0) & 0xFF);
			this.payload[tmpCnt++] = (Byte)((this.identifyTime >> 8) & 0xFF);
		}
		
		protected override void parse () {
            if (this.payload.Length < PAYLOAD_LENGTH) {
                return;
            }
			
			Int32 tmpCnt = 0;
			
			//IdentifyTime
			this.identifyTime = 0;
			this.identifyTime += (Int16)(((Int32)this.payload[tmpCnt++]) & 0xFF);
			// In the default unchecked context, casting the shifted high byte to Int16 keeps its
			// sign. So bytes 00 FF parse to -256, and bytes 34 12 parse to 0x1234.
			this.identifyTime += (Int16)((((Int32)this.payload[tmpCnt++]) & 0xFF) << 8);
		}

		public Int16 IdentifyTime {
		    get {
		        return this.identifyTime;
		    }
		    set {
		        this.identifyTime = value; 
		    }
		}
	}			
}
