/*
 * Carries a node id, an EUI64, an endpoint number, a profile id, a device id and a version, packed
 * in that order into the first 16 bytes of the payload. buildPayload writes the fields, with
 * 16-bit values low byte first. parse, run from the byte-array constructor, reads them back at the
 * same offsets. Both methods return at once when the payload is shorter than PAYLOAD_LENGTH.
 */
using System;
using Zigbee;

namespace DorvoNex.Esi.ZigBeeNetwork {
	public class RSEDeviceDescriptorResponse : AbstractRSECommand {
		private static int PAYLOAD_LENGTH = 20;

		private NodeId nodeId;
		private EUI64 eui64 = null;
		private Byte endpoint;
		private Int16 profileId;
		private Int16 deviceId;
		private Byte deviceVersion;
		private ClusterId serverClusters;
		private ClusterId clientClusters;
		
		public RSEDeviceDescriptorResponse() : base(0xFF,0x00,0x21,PAYLOAD_LENGTH) {}
	
		public RSEDeviceDescriptorResponse(Byte[] payload) :base(0xFF,0x00,0x21,payload) { 
			parse ();
		}

		protected override void buildPayload() {
            if (this.payload.Length < PAYLOAD_LENGTH) {
                return;
            }
			
			//Fill the byte array
			Int32 tmpCnt = 0;
			
			//Node ID
			if(this.nodeId != null) {
				Byte[] tmp = this.nodeId.getBytes();
				for(Int32 i=0;i<tmp.Length;i++) {
					this.payload[tmpCnt++] = tmp[i];
				}
			} else {
				// Unlike the thermostat read commands, the node id comes first here, in bytes 0
				// and 1. The EUI64 follows in bytes 2 to 9.
				tmpCnt = tmpCnt + 2;
			}
			//EUI64
			if(this.eui64 != null) {
				Byte[] tmp = this.eui64.getBytes();
				for(Int32 i=0;i<tmp.Length;i++) {
					this.payload[tmpCnt++] = tmp[i];
				}
			} else {
				// Each skip for a null reference matches the width parse reads. This keeps the
				// endpoint at byte 10, the profile id at bytes 11 and 12, the device id at bytes
				// 13 and 14 and the version at byte 15.
				tmpCnt = tmpCnt + 8;
			}
			//Endpoint
			this.payload[tmpCnt++] = (Byte)(this.endpoint & 0xFF);
			//Profile ID
			this.payload[tmpCnt++] = (Byte)(this.profileId & 0xFF);
			// A profile id of 0x0104 is written as 04 01. The right shift on a negative Int16
			// copies the sign bit, but the mask keeps only the eight bits wanted.
			this.payload[tmpCnt++] = (Byte)((this.profileId >> 8) & 0xFF);
			//Device ID
			this.payload[tmpCnt++] = (Byte)(this.deviceId & 0xFF);
			this.payload[tmpCnt++] = (Byte)((this.deviceId >> 8) & 0xFF);
			//Device Version
			this.payload[tmpCnt++] = (Byte)(this.deviceVersion & 0xFF);
		}
		
		protected override void parse () {
            if (this.payload.Length < PAYLOAD_LENGTH) {
                return;
            }
			
			Int32 tmpCnt = 0;
			
			//Node ID
			Byte[] tmpNodeIdPayload = new Byte[2];
			for(Int32 i=0;i<tmpNodeIdPayload.Length;i++) {
				tmpNodeIdPayload[i] = this.payload[tmpCnt++];
			}
			this.nodeId = new NodeId(tmpNodeIdPayload);
			//EUI64
			Byte[] tmpEui64Payload = new Byte[8];
			for(Int32 i=0;i<tmpEui64Payload.Length;i++) {
				tmpEui64Payload[i] = this.payload[tmpCnt++];
			}
			this.eui64 = new EUI64(tmpEui64Payload);
			//Endoint
			this.endpoint = 0;
			this.endpoint += (Byte)(((Int32)this.payload[tmpCnt++]) & 0xFF);
			//Profile ID
			this.profileId = 0;
			this.profileId += (Int16)(((Int32)this.payload[tmpCnt++]) & 0xFF);
			// The shifted high byte is cast to Int16 before adding. In the default unchecked
			// context, bytes 04 01 give 0x0104 and bytes 00 80 give -32768.
			this.profileId += (Int16)((((Int32)this.payload[tmpCnt++]) & 0xFF) << 8);
			//Device ID
			this.deviceId = 0;
			this.deviceId += (Int16)(((Int32)this.payload[tmpCnt++]) & 0xFF);
			this.deviceId += (Int16)((((Int32)this.payload[tmpCnt++]) & 0xFF) << 8);
			//Device Version
			this.deviceVersion = 0;
			this.deviceVersion  += (Byte)(((Int32)this.payload[tmpCnt++]) & 0xFF);
		}

		public NodeId NodeId {
		    get {
		        return this.nodeId;
		    }
		    set {
		        this.nodeId = value; 
		    }
		}

		public EUI64 Eui64 {
		    get {
		        return this.eui64;
		    }
		    set {
		        this.eui64 = value; 
		    }
		}

		public Byte Endpoint {
		    get {
		        return this.endpoint;
		    }
		    set {
		        this.endpoint = value; 
		    }
		}

		public Int16 ProfileId {
		    get {
		        return this.profileId;
		    }
		    set {
		        this.profileId = value; 
		    }
		}

		public Int16 DeviceId {
		    get {
		        return this.deviceId;
		    }
		    set {
		        this.deviceId = value; 
		    }
		}

		public Byte DeviceVersion {
		    get {
		        return this.deviceVersion;
		    }
		    set {
		        this.deviceVersion = value; 
		    }
		}

		public ClusterId ServerClusters {
		    get {
		        return this.serverClusters;
		    }
		    set {
		        this.serverClusters = value; 
		    }
		}

		public ClusterId ClientClusters {
		    get {
		        return this.clientClusters;
		    }
		    set {
		        this.clientClusters = value; 
		    }
		}
	}
}
