/*
 * Encodes and decodes a simple-descriptor response for a device. It holds an 8-byte EUI64, an
 * endpoint, 16-bit profile and device IDs stored low byte first, a device version, and the server
 * and client cluster counts. buildPayload and parse walk these fields in the same order from
 * offset 0. The byte-taking constructor parses immediately, so the properties reflect the received
 * message.
 */
using Zigbee;
using System.Diagnostics;
using System.Reflection;
namespace DorvoNex.Esi.DeviceTableManagement
{
	public class RSEDeviceSimpleDescriptorResponse : AbstractRSECommand
	{
		/// <summary>
		/// Payloads shorter than 20 bytes are only logged, and neither method touches the fields
		/// then.
		/// </summary>
		private static int PAYLOAD_LENGTH = 20;

		// Payload
		private EUI64 eui64;
		private byte endpoint;
		private short profileId;
		/// <summary>
		/// Signed 16-bit. See parse for how values of 0x8000 and above come back.
		/// </summary>
		private short deviceId;
		private byte deviceVersion;
		private byte serverClusterCount;
		private ClusterId serverClusterID;
		private byte clientClusterCount;
		private ClusterId clientClusterID;
		
		public RSEDeviceSimpleDescriptorResponse(): base(255, 64, 65, PAYLOAD_LENGTH ){
		}

		public RSEDeviceSimpleDescriptorResponse(byte[] payload) : base(255, 64, 65, payload){
			parse();
		}
		
		protected override void buildPayload()
		{
			if (payload.Length < PAYLOAD_LENGTH)
			{
                Debug.WriteLine("RSEDeviceSimpleDescriptorResponse.cs - payload length not valid --> " + payload.Length + " vs " + PAYLOAD_LENGTH + " for " + MethodBase.GetCurrentMethod().Name);
			}else{
				int index = 0;

				// A null eui64 skips its eight bytes without writing them, which keeps the later
				// fields at their offsets.
				if (eui64 != null)
				{
					byte[] temp = eui64.getBytes();
					for (int i=0; i<temp.Length; i++)
					{
						payload[index++] = temp[i];
					}
				}else{
					index += 8;
				}
				
				payload[index++] = (byte)( (endpoint & 0xFF) );
				// The mask keeps only the low 8 bits, so negative shorts write their
				// two's-complement bytes: -1 becomes 0xFF, 0xFF.
				payload[index++] = (byte)( (profileId & 0xFF) );
				payload[index++] = (byte)( (profileId >> 8) & 0xFF );
				payload[index++] = (byte)( (deviceId & 0xFF) );
				payload[index++] = (byte)( (deviceId >> 8) & 0xFF );
				payload[index++] = (byte)( (deviceVersion & 0xFF) );
				// The server count precedes the client count, each a single byte.
				payload[index++] = (byte)( (serverClusterCount & 0xFF) );
				payload[index++] = (byte)( (clientClusterCount & 0xFF) );
			}
		}

		protected override void parse()
		{
			if (payload.Length < PAYLOAD_LENGTH)
			{
                Debug.WriteLine("RSEDeviceSimpleDescriptorResponse.cs - payload length not valid --> " + payload.Length + " vs " + PAYLOAD_LENGTH + " for " + MethodBase.GetCurrentMethod().Name);
			}else{
				int index = 0;
				
				/******* Get eui64 *******/
				byte[] tempeui64 = new byte[8];
				for (int i=0; i<tempeui64.Length; i++)
				{
					tempeui64[i] = payload[index++];
				}
				eui64 = new EUI64( tempeui64 );
				
				/******* Get endpoint *******/
				endpoint = 0;
				endpoint += (byte) ((payload[index++] & 0xFF));
				
				/******* Get profileId *******/
				profileId = 0;
				// The two bytes form a 16-bit pattern kept in a signed short, so in the default
				// unchecked context IDs from 0x8000 up read back negative. For example, bytes
				// 0x04, 0x91 give 0x9104, which is -28412.
				profileId += (short) ((payload[index++] & 0xFF));
				profileId += (short) ((payload[index++] & 0xFF) << 8);
				
				/******* Get deviceId *******/
				deviceId = 0;
				deviceId += (short) ((payload[index++] & 0xFF));
				deviceId += (short) ((payload[index++] & 0xFF) << 8);
				
				/******* Get deviceVersion *******/
				deviceVersion = 0;
				deviceVersion += (byte) ((payload[index++] & 0xFF));
				
				/******* Get serverClusterCount *******/
				serverClusterCount = 0;
				serverClusterCount += (byte) ((payload[index++] & 0xFF));
				
				/******* Get clientClusterCount *******/
				clientClusterCount = 0;
				clientClusterCount += (byte) ((payload[index++] & 0xFF));
			}
		}
        
        public EUI64 Eui64
        {
			get{ return eui64; }
			set{ eui64 = value; }
        }
        
        public byte Endpoint
        {
			get{ return endpoint; }
			set{ endpoint = value; }
        }
        
        public short ProfileId
        {
			get{ return profileId; }
			set{ profileId = value; }
        }
        
        public short DeviceId
        {
			get{ return deviceId; }
			set{ deviceId = value; }
        }
        
        public byte DeviceVersion
        {
			get{ return deviceVersion; }
			set{ deviceVersion = value; }
        }
        
        public byte ServerClusterCount
        {
			get{ return serverClusterCount; }
			set{ serverClusterCount = value; }
        }
        
        public ClusterId ServerClusterID
        {
			get{ return serverClusterID; }
			set{ serverClusterID = value; }
        }
        
        public byte ClientClusterCount
        {
			get{ return clientClusterCount; }
			set{ clientClusterCount = value; }
        }
        
        public ClusterId ClientClusterID
        {
			get{ return clientClusterID; }
			set{ clientClusterID = value; }
        }
	}
}
