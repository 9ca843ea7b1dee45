/*
 * Carries a cluster id and a cluster type in a three-byte payload, with the id in bytes 0 and 1
 * and the type in byte 2. buildPayload writes the fields into the inherited payload array, and
 * parse reads them back in that order.
 */
using Zigbee;
using DorvoNex;

namespace DorvoNex.Devices.ZigbeeNetwork{
	public class RSEDeviceDiscoveryNegativeResponse : AbstractRSECommand{
		
		private static int PAYLOAD_LENGTH=3;
		
		private ClusterId clusterId;
		private byte clusterType;

		public RSEDeviceDiscoveryNegativeResponse() : base(254,
				1,
				12,
				PAYLOAD_LENGTH){
		}
		
		public RSEDeviceDiscoveryNegativeResponse(byte[] payload) : base(254,
				1,
				12,
				payload) {
			parse();
		}
		
		protected override void buildPayload() {
			if(payload.Length<PAYLOAD_LENGTH) {
				return;
			}
			int i=0;
			if(clusterId!=null) {
				byte [] tmpByte = clusterId.getBytes();

				for(int tmp=0; tmp<tmpByte.Length;tmp++) {
					payload[i++] = tmpByte[tmp];
				}
			} else {
				// Skipping two bytes keeps the type at byte 2, which is the offset parse expects.
				// The id bytes keep their current contents.
				i=i + 2;
			}
			payload[i++] = (byte)(clusterType & 0xFF);
		}
		protected override void parse() {
			if(payload.Length<PAYLOAD_LENGTH) {
				return;
			}
			int i=0;
			byte [] tmpByte = new byte[2];

			for(int tmp=0; tmp<tmpByte.Length;tmp++) {
				tmpByte[tmp] = payload[i++];
			}
			clusterId = new ClusterId(tmpByte);	
			clusterType = 0;
			clusterType +=(byte) ((payload[i++] & 0xFF));
		}
		
		public ClusterId ClusterId {
			get{return clusterId;}
			set{clusterId = value;}
		}
		public byte ClusterType {
			get{return clusterType;}
			set{clusterType = value;}
		}
	}
}
