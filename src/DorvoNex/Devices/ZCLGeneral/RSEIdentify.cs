using System;
using Zigbee;

namespace DorvoNex.Devices.ZCLGeneral {
	/// <summary>
	/// Same identify layout as the other RSEIdentify, but with the first header byte 0xFE and
	/// an unsigned time.
	/// </summary>
	public class RSEIdentify : AbstractRSECommand {
		private static int PAYLOAD_LENGTH = 2;

		private UInt16 identifyTime;
		
		public RSEIdentify() : base(0xFE,0x04,0x10,PAYLOAD_LENGTH) {}
	
		public RSEIdentify(Byte[] payload) :base(0xFE,0x04,0x10,payload) { 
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
			this.identifyTime += (UInt16)(((Int32)this.payload[tmpCnt++]) & 0xFF);
			// Unsigned, so 0xFF,0xFF reads as 65535 rather than a negative number.
			this.identifyTime += (UInt16)((((Int32)this.payload[tmpCnt++]) & 0xFF) << 8);
		}

		public UInt16 IdentifyTime {
		    get {
		        return this.identifyTime;
		    }
		    set {
		        this.identifyTime = value; 
		    }
		}
	}			
}
