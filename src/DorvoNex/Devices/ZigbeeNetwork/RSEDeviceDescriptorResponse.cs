/*
 * Converts between typed fields and a payload made of a two-byte node id, an eight-byte EUI64, an
 * endpoint byte, little-endian profile and device ids, a version byte, and then two count-prefixed
 * lists of cluster ids. buildPayload grows the buffer to fit both lists and writes them in the
 * order that parse reads them. parse clamps each count to the bytes left, so a short frame yields
 * fewer clusters instead of a read out of range.
 */
using System;
using System.Collections.Generic;
using Zigbee;
using DorvoNex;

namespace DorvoNex.Devices.ZigbeeNetwork{
	
	public class RSEDeviceDescriptorResponse : AbstractRSECommand{
		
		/// <summary>
		/// Minimum buffer length checked before parsing or building. The fixed fields plus both
		/// count bytes take 18 of it.
		/// </summary>
		private static int PAYLOAD_LENGTH=20;
		
		private NodeId nodeId;
		private EUI64 eui64;
		private byte endpoint;
		private ushort profileId;
		private ushort deviceId;
		private byte deviceVersion;
		private List<ClusterId> serverClusters;
		private List<ClusterId> clientClusters;

		public RSEDeviceDescriptorResponse() : base(254,
				1,
				15,
				PAYLOAD_LENGTH){
		}
		
		public RSEDeviceDescriptorResponse(byte[] payload) : base(254,
				1,
				15,
				payload) {
			parse();
		}
		
		protected override void buildPayload() {
			if(payload.Length<PAYLOAD_LENGTH) {
				return;
			}
			// Size is 16 fixed bytes, two count bytes and two bytes per cluster, so 2 server and 1
			// client cluster need 18 + 4 + 2 = 24. Counts are masked to 8 bits to match the count
			// bytes written below.
			int needed = 18 + 2 * (serverClusters==null ? 0 : (0xFF & serverClusters.Count))
					+ 2 * (clientClusters==null ? 0 : (0xFF & clientClusters.Count));
			// The buffer only grows here. Existing bytes are copied over, and a longer buffer
			// keeps its length.
			if(payload.Length<needed) {
				byte [] grown = new byte[needed];
				Array.Copy(payload, grown, payload.Length);
				payload = grown;
			}
			int i=0;
			byte tmpLength = (byte)0;
			byte j = (byte)0;
			if(nodeId!=null) {
				byte [] tmpByte = nodeId.getBytes();

				for(int tmp=0; tmp<tmpByte.Length;tmp++) {
					payload[i++] = tmpByte[tmp];
				}
			} else {
				// A null id skips its bytes and leaves whatever the buffer already held at those
				// offsets.
				i=i + 2;
			}
			if(eui64!=null) {
				byte [] tmpByte = eui64.getBytes();

				for(int tmp=0; tmp<tmpByte.Length;tmp++) {
					payload[i++] = tmpByte[tmp];
				}
			} else {
				i=i + 8;
			}
			payload[i++] = (byte)(endpoint & 0xFF);
			payload[i++] = (byte)(profileId & 0xFF);
			payload[i++] = (byte) ((profileId >> 8 ) & 0xFF);
			payload[i++] = (byte)(deviceId & 0xFF);
			payload[i++] = (byte) ((deviceId >> 8 ) & 0xFF);
			payload[i++] = (byte)(deviceVersion & 0xFF);
			if(serverClusters==null) {
				payload[i++] = (byte)0;
			} else {			
				// Only the low 8 bits of the list size are written and iterated, so at most 255
				// clusters are encoded.
				tmpLength = (byte)(0xFF & serverClusters.Count);
				payload[i++] = (byte) (tmpLength);

				for(j=(byte)0;j<tmpLength;j++) {
					if(serverClusters!=null) {
						byte [] tmpByte = serverClusters[(int)j].getBytes();

						for(int tmp=0; tmp<tmpByte.Length;tmp++) {
							payload[i++] = tmpByte[tmp];
						}
					} else {
						i=i + 2;
					}
				}
			}
			if(clientClusters==null) {
				payload[i++] = (byte)0;
			} else {			
				tmpLength = (byte)(0xFF & clientClusters.Count);
				payload[i++] = (byte) (tmpLength);

				for(j=(byte)0;j<tmpLength;j++) {
					if(clientClusters!=null) {
						byte [] tmpByte = clientClusters[(int)j].getBytes();

						for(int tmp=0; tmp<tmpByte.Length;tmp++) {
							payload[i++] = tmpByte[tmp];
						}
					} else {
						i=i + 2;
					}
				}
			}
		}
		protected override void parse() {
			if(payload.Length<PAYLOAD_LENGTH) {
				return;
			}
			int i=0;
			byte tmpLength = (byte)0;
			byte j = (byte)0;
			byte [] tmpByte = new byte[2];

			for(int tmp=0; tmp<tmpByte.Length;tmp++) {
				tmpByte[tmp] = payload[i++];
			}
			nodeId = new NodeId(tmpByte);	
			byte [] tmpByte2 = new byte[8];

			for(int tmp=0; tmp<tmpByte2.Length;tmp++) {
				tmpByte2[tmp] = payload[i++];
			}
			eui64 = new EUI64(tmpByte2);	
			endpoint = 0;
			endpoint +=(byte) ((payload[i++] & 0xFF));
			profileId = 0;
			profileId +=(ushort) ((payload[i++] & 0xFF));
			profileId +=(ushort) (((payload[i++] & 0xFF)) << 8);
			deviceId = 0;
			deviceId +=(ushort) ((payload[i++] & 0xFF));
			deviceId +=(ushort) (((payload[i++] & 0xFF)) << 8);
			deviceVersion = 0;
			deviceVersion +=(byte) ((payload[i++] & 0xFF));
			tmpLength = payload[i++];
			// The count is clamped to the whole two-byte ids left. With a 22-byte payload and a
			// count of 5, i is 17, five bytes remain, and only 2 clusters are read.
			if(tmpLength > (payload.Length - i) / 2) {
				tmpLength = (byte)((payload.Length - i) / 2);
			}
			serverClusters = new List<ClusterId>();

			for(j=(byte)0;j<tmpLength;j++) {
				byte [] tmpByte3 = new byte[2];

				for(int tmp=0; tmp<tmpByte3.Length;tmp++) {
					tmpByte3[tmp] = payload[i++];
				}
				serverClusters.Add(new ClusterId(tmpByte3)); 
			}	
			// Continuing that example, i is 21, so the client count comes from offset 21 and is
			// then clamped to 0. When no byte is left at all, the count is 0.
			tmpLength = i < payload.Length ? payload[i++] : (byte)0;
			if(tmpLength > (payload.Length - i) / 2) {
				tmpLength = (byte)((payload.Length - i) / 2);
			}
			clientClusters = new List<ClusterId>();

			for(j=(byte)0;j<tmpLength;j++) {
				byte [] tmpByte4 = new byte[2];

				for(int tmp=0; tmp<tmpByte4.Length;tmp++) {
					tmpByte4[tmp] = payload[i++];
				}
				clientClusters.Add(new ClusterId(tmpByte4)); 
			}	
		}
		
		public NodeId NodeId {
			get{return nodeId;}
			set{nodeId = value;}
		}
		public EUI64 Eui64 {
			get{return eui64;}
			set{eui64 = value;}
		}
		public byte Endpoint {
			get{return endpoint;}
			set{endpoint = value;}
		}
		public ushort ProfileId {
			get{return profileId;}
			set{profileId = value;}
		}
		public ushort DeviceId {
			get{return deviceId;}
			set{deviceId = value;}
		}
		public byte DeviceVersion {
			get{return deviceVersion;}
			set{deviceVersion = value;}
		}
		public List<ClusterId> ServerClusters {
			get{return serverClusters;}
			set{serverClusters = value;}
		}
		public List<ClusterId> ClientClusters {
			get{return clientClusters;}
			set{clientClusters = value;}
		}
	}
}
