/*
 * Encodes and decodes an attribute response. It holds a 2-byte node ID, an 8-byte EUI64, an
 * endpoint, a 2-byte cluster ID, a cluster type, a 2-byte attribute ID, a status, a data type and
 * a variable-length attribute value. buildPayload writes these in that order and then grows the
 * payload to fit the value. parse reads them back at the same offsets and stops after the status
 * when the payload is too short to hold a data type and value. The constructor that takes bytes
 * parses at once.
 */
using Zigbee;
using System.Diagnostics;
using System.Reflection;
namespace DorvoNex.Devices.ZCLGeneral
{
	public class RSEAttributeResponse : AbstractRSECommand
	{
		/// <summary>
		/// 18 fixed bytes plus one byte of attribute value, the smallest value the layout allows.
		/// </summary>
		private static int PAYLOAD_LENGTH = 19;

		// Payload
		private NodeId nodeId;
		private EUI64 eui64;
		private byte endpoint;
		private ClusterId clusterId;
		private byte clusterType;
		private AttributeId attributeId;
		private byte zCLStatus;
		private byte zCLDataType;
		/// <summary>
		/// May hold more than one byte. Its length sets the final payload size in buildPayload.
		/// </summary>
		private byte[] attributevalue; //At least one byte
		
		public RSEAttributeResponse(): base(254, 4, 1, PAYLOAD_LENGTH ){
		}

		public RSEAttributeResponse(byte[] payload) : base(254, 4, 1, payload){
			parse();
		}
		
		protected override void buildPayload()
		{
			if (payload.Length < PAYLOAD_LENGTH)
			{
                Debug.WriteLine("RSEAttributeResponse.cs - payload length not valid --> " + payload.Length + " vs " + PAYLOAD_LENGTH + " for " + MethodBase.GetCurrentMethod().Name);
			}else{
				int index = 0;

				// A null object field leaves its bytes untouched but still moves index past its
				// width, so later fields keep their offsets.
				if (nodeId != null)
				{
					byte[] temp = nodeId.getBytes();
					for (int i=0; i<temp.Length; i++)
					{
						payload[index++] = temp[i];
					}
				}else{
					index += 2;
				}
				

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
				

				if (clusterId != null)
				{
					byte[] temp = clusterId.getBytes();
					for (int i=0; i<temp.Length; i++)
					{
						payload[index++] = temp[i];
					}
				}else{
					index += 2;
				}
				
				payload[index++] = (byte)( (clusterType & 0xFF) );
				

				if (attributeId != null)
				{
					byte[] temp = attributeId.getBytes();
					for (int i=0; i<temp.Length; i++)
					{
						payload[index++] = temp[i];
					}
				}else{
					index += 2;
				}
				
				payload[index++] = (byte)( (zCLStatus & 0xFF) );
				payload[index++] = (byte)( (zCLDataType & 0xFF) );
				// The new length is the 18 fixed bytes plus the value: for a 3-byte value, 19 + 3
				// - 1 = 21. The old contents are copied across before the value is appended after
				// the data type byte.
				int attributevalueIndex = (PAYLOAD_LENGTH + attributevalue.Length) - 1;
				byte[] tempbuffer3 = new byte[attributevalueIndex];
				payload.CopyTo(tempbuffer3, 0);
				payload = tempbuffer3;
				for (int i=0; i<attributevalue.Length; i++)
				{
					payload[index++] = attributevalue[i];
				}
			}
		}

		protected override void parse()
		{
			// Only an empty payload is rejected here. The status-only cut-off comes further down.
			if (payload.Length < 1)
			{
                Debug.WriteLine("RSEAttributeResponse.cs - payload length not valid --> " + payload.Length + " vs " + PAYLOAD_LENGTH + " for " + MethodBase.GetCurrentMethod().Name);
			}else{
				int index = 0;
				
				/******* Get nodeId *******/
				byte[] tempnodeId = new byte[2];
				for (int i=0; i<tempnodeId.Length; i++)
				{
					tempnodeId[i] = payload[index++];
				}
				nodeId = new NodeId( tempnodeId );
				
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
				
				/******* Get clusterId *******/
				byte[] tempclusterId = new byte[2];
				for (int i=0; i<tempclusterId.Length; i++)
				{
					tempclusterId[i] = payload[index++];
				}
				clusterId = new ClusterId( tempclusterId );
				
				/******* Get clusterType *******/
				clusterType = 0;
				clusterType += (byte) ((payload[index++] & 0xFF));
				
				/******* Get attributeId *******/
				byte[] tempattributeId = new byte[2];
				for (int i=0; i<tempattributeId.Length; i++)
				{
					tempattributeId[i] = payload[index++];
				}
				attributeId = new AttributeId( tempattributeId );
				
				/******* Get zCLStatus *******/
				zCLStatus = 0;
				zCLStatus += (byte) ((payload[index++] & 0xFF));
				// A payload shorter than 19 bytes ends here, so zCLDataType and attributevalue
				// keep whatever values they held before.
				if (payload.Length < PAYLOAD_LENGTH)
				{
					return;
				}
				
				/******* Get zCLDataType *******/
				zCLDataType = 0;
				zCLDataType += (byte) ((payload[index++] & 0xFF));
				
				/******* Get attributevalue *******/
				attributevalue = new byte[payload.Length - index];
				// i counts into the new array while index walks the payload. The loop stops on
				// index, which reaches the end exactly when i reaches the array length.
				for (int i=0; index < payload.Length;)
				{
					attributevalue[i] = payload[index++];
					++i;
				}
			}
		}
        
        public NodeId NodeId
        {
			get{ return nodeId; }
			set{ nodeId = value; }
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
        
        public ClusterId ClusterId
        {
			get{ return clusterId; }
			set{ clusterId = value; }
        }
        
        public byte ClusterType
        {
			get{ return clusterType; }
			set{ clusterType = value; }
        }
        
        public AttributeId AttributeId
        {
			get{ return attributeId; }
			set{ attributeId = value; }
        }
        
        public byte ZCLStatus
        {
			get{ return zCLStatus; }
			set{ zCLStatus = value; }
        }
        
        public byte ZCLDataType
        {
			get{ return zCLDataType; }
			set{ zCLDataType = value; }
        }
        
        public byte[] Attributevalue
        {
			get{ return attributevalue; }
			set{ attributevalue = value; }
        }
	}
}
