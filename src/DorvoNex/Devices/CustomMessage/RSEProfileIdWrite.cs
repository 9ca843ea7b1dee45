/*
 * Carries four 16-bit profile IDs in an eight-byte payload, with each ID stored low byte first.
 * buildPayload writes the property values into the inherited payload array, and parse reads them
 * back in the same order, so the two methods must keep matching layouts. The constructor that
 * takes bytes runs parse immediately, which leaves the properties filled from the received
 * message.
 */
using System.Diagnostics;
using System.Reflection;
namespace DorvoNex.Devices.CustomMessage
{
	public class RSEProfileIdWrite : AbstractRSECommand
	{
		/// <summary>
		/// Four IDs of two bytes each. A shorter payload is only logged, and no field is written or
		/// read.
		/// </summary>
		private static int PAYLOAD_LENGTH = 8;

		// Payload
		private ushort profileId1;
		private ushort profileId2;
		private ushort profileId3;
		private ushort profileId4;
		
		public RSEProfileIdWrite(): base(254, 10, 2, PAYLOAD_LENGTH ){
		}

		public RSEProfileIdWrite(byte[] payload) : base(254, 10, 2, payload){
			parse();
		}
		
		protected override void buildPayload()
		{
			if (payload.Length < PAYLOAD_LENGTH)
			{
                Debug.WriteLine("RSEProfileIdWrite.cs - payload length not valid --> " + payload.Length + " vs " + PAYLOAD_LENGTH + " for " + MethodBase.GetCurrentMethod().Name);
			}else{
				int index = 0;
				
				// Little-endian: profileId1 = 0x1234 is written as 0x34 and then 0x12. The other
				// IDs follow at offsets 2, 4 and 6.
				payload[index++] = (byte)( (profileId1 & 0xFF) );
				payload[index++] = (byte)( (profileId1 >> 8) & 0xFF );
				payload[index++] = (byte)( (profileId2 & 0xFF) );
				payload[index++] = (byte)( (profileId2 >> 8) & 0xFF );
				payload[index++] = (byte)( (profileId3 & 0xFF) );
				payload[index++] = (byte)( (profileId3 >> 8) & 0xFF );
				payload[index++] = (byte)( (profileId4 & 0xFF) );
				payload[index++] = (byte)( (profileId4 >> 8) & 0xFF );
			}
		}

		protected override void parse()
		{
			// When this check fails, the properties keep the values they held before.
			if (payload.Length < PAYLOAD_LENGTH)
			{
                Debug.WriteLine("RSEProfileIdWrite.cs - payload length not valid --> " + payload.Length + " vs " + PAYLOAD_LENGTH + " for " + MethodBase.GetCurrentMethod().Name);
			}else{
				int index = 0;
				
				/******* Get profileId1 *******/
				profileId1 = 0;
				// Rebuilds each ID from its low byte plus its high byte shifted left by 8, which
				// reverses buildPayload.
				profileId1 += (ushort) ((payload[index++] & 0xFF));
				profileId1 += (ushort) ((payload[index++] & 0xFF) << 8);
				
				/******* Get profileId2 *******/
				profileId2 = 0;
				profileId2 += (ushort) ((payload[index++] & 0xFF));
				profileId2 += (ushort) ((payload[index++] & 0xFF) << 8);
				
				/******* Get profileId3 *******/
				profileId3 = 0;
				profileId3 += (ushort) ((payload[index++] & 0xFF));
				profileId3 += (ushort) ((payload[index++] & 0xFF) << 8);
				
				/******* Get profileId4 *******/
				profileId4 = 0;
				profileId4 += (ushort) ((payload[index++] & 0xFF));
				profileId4 += (ushort) ((payload[index++] & 0xFF) << 8);
			}
		}
        
        public ushort ProfileId1
        {
			get{ return profileId1; }
			set{ profileId1 = value; }
        }
        
        public ushort ProfileId2
        {
			get{ return profileId2; }
			set{ profileId2 = value; }
        }
        
        public ushort ProfileId3
        {
			get{ return profileId3; }
			set{ profileId3 = value; }
        }
        
        public ushort ProfileId4
        {
			get{ return profileId4; }
			set{ profileId4 = value; }
        }
	}
}
