/*
 * Carries two time values and a status byte in a nine-byte payload: bytes 0 to 3 hold the UTC
 * value, byte 4 the status and bytes 5 to 8 the local value. When building, TimeUtilities turns
 * each time into a number, which is stored lowest byte first. When parsing, the number is turned
 * back into a DateTime.
 */
using System;
using Zigbee;
using DorvoNex;

namespace DorvoNex.Devices.ZigbeeNetwork{
	
	public class RSETimeReadResponse : AbstractRSECommand{
		
		private static int PAYLOAD_LENGTH=9;
		
		private DateTime uTCTime;
		private byte timeStatus;
		private DateTime localTime;

		public RSETimeReadResponse() : base(254,
				1,
				6,
				PAYLOAD_LENGTH) {
		}
		
		public RSETimeReadResponse(byte[] payload) : base(254,
				1,
				6,
				payload) {
			parse();
		}
		
		protected override void buildPayload() {
			if(payload.Length<PAYLOAD_LENGTH) {
				return;
			}
			int i=0;
			// The conversion is called once per byte, and each shift takes the next 8 bits. A
			// result of 0x01020304 is written as 04 03 02 01.
			payload[i++] = (byte)((TimeUtilities.getAMITimeSpan(uTCTime)) & 0xFF);
			payload[i++] = (byte) (((TimeUtilities.getAMITimeSpan(uTCTime)) >> 8 ) & 0xFF);
			payload[i++] = (byte) (((TimeUtilities.getAMITimeSpan(uTCTime)) >> 16 ) & 0xFF);
			payload[i++] = (byte) (((TimeUtilities.getAMITimeSpan(uTCTime)) >> 24) & 0xFF);
			payload[i++] = (byte)(timeStatus & 0xFF);
			payload[i++] = (byte)((TimeUtilities.getAMITimeSpan(localTime)) & 0xFF);
			payload[i++] = (byte) (((TimeUtilities.getAMITimeSpan(localTime)) >> 8 ) & 0xFF);
			payload[i++] = (byte) (((TimeUtilities.getAMITimeSpan(localTime)) >> 16 ) & 0xFF);
			payload[i++] = (byte) (((TimeUtilities.getAMITimeSpan(localTime)) >> 24) & 0xFF);
		}
		protected override void parse() {
			if(payload.Length<PAYLOAD_LENGTH) {
				return;
			}
			int i=0;
			int tmpInt = 0;
			tmpInt += ((payload[i++] & 0xFF));
			tmpInt += (((payload[i++] & 0xFF)) << 8);
			tmpInt += (((payload[i++] & 0xFF)) << 16);
			// Shifting the top byte by 24 sets the sign bit when that byte is 0x80 or more, so
			// bytes 00 00 00 80 give int.MinValue.
			tmpInt += (((payload[i++] & 0xFF)) << 24);
			uTCTime = TimeUtilities.getDateTimeForAMITimeSpan(tmpInt); 
			timeStatus = 0;
			timeStatus +=(byte) ((payload[i++] & 0xFF));
			tmpInt = 0;
			tmpInt += ((payload[i++] & 0xFF));
			tmpInt += (((payload[i++] & 0xFF)) << 8);
			tmpInt += (((payload[i++] & 0xFF)) << 16);
			tmpInt += (((payload[i++] & 0xFF)) << 24);
			localTime = TimeUtilities.getDateTimeForAMITimeSpan(tmpInt); 
		}
		
		public DateTime UTCTime {
			get{return uTCTime;}
			set{uTCTime = value;}
		}
		public byte TimeStatus {
			get{return timeStatus;}
			set{timeStatus = value;}
		}
		public DateTime LocalTime {
			get{return localTime;}
			set{localTime = value;}
		}
	}
}
