using System;
using Zigbee;

namespace DorvoNex.Esi.ZCLGeneral
{
	/// <summary>
	/// Class for the message 
	/// <code>RSEAttributeResponse</code>
	/// </summary>
	public class RSEAttributeResponse : AbstractRSECommand
	{
		/// <summary>
		/// Layout of the 16 bytes that are written or read: node id (2), EUI-64 (8), endpoint,
		/// cluster type, ZCL status and ZCL data type. The length of 18 is larger than this, so the
		/// last two bytes are never touched.
		/// </summary>
		private static int PAYLOAD_LENGTH = 18;
		private NodeId nodeId;
		private EUI64 eui64;
		private byte endpoint;
		private ClusterId clusterId;
		private byte clusterType;
		private AttributeId attributeId;
		private byte zCLStatus;
		private byte zCLDataType;
		private byte[] attribute;
		
		/// <summary>
		/// Constructor for creating a outbound message.
		/// Sets up the payload if necessary, but does not build it.
		/// (Recommend calling <code>Build()</code> struct to build all messages.
		/// </summary>
		public RSEAttributeResponse() : base(255, 4, 1, RSEAttributeResponse.PAYLOAD_LENGTH)
		{
		}
		
		/// <summary>
		///  Constructor of an inbound command. 
		///  Calls parse struct after setting structure private member variables.
		/// </summary>
		/// <param name="payload">The command payload</param>
		/// <exception cref="E:System.Exception" />
		public RSEAttributeResponse(byte[] payload) : base(255, 4, 1, payload)
		{
			parse();
		}
		
		#region Member Methods
		/// <summary>
		///  Takes object data and sets byte payload.
		/// </summary>
		protected override void buildPayload()
		{
			if(this.payload.Length < RSEAttributeResponse.PAYLOAD_LENGTH)
			{
				return;
			}
			
			int byteIndex = 0;
			byte[] bytes = null;
			int i = 0;
			
			// If a field is null, its slot is skipped and the payload keeps whatever bytes were
			// already there. This holds the offsets of the fields that follow.
			if(nodeId != null)
			{
				bytes = nodeId.getBytes();
				for(i = 0; i < bytes.Length; i++) 
				{
					this.payload[byteIndex++] = bytes[i];
				}
			}
			else
			{
				// The skip must match the width of the type; otherwise every field after it moves.
				byteIndex += 2;
			}
			if(eui64 != null)
			{
				bytes = eui64.getBytes();
				for(i = 0; i < bytes.Length; i++) 
				{
					this.payload[byteIndex++] = bytes[i];
				}
			}
			else
			{
				byteIndex += 8;
			}
			// Endpoint follows directly after the EUI-64, at offset 10.
			this.payload[byteIndex++] = (byte)((endpoint >> 0)& (byte) 0xff);
			this.payload[byteIndex++] = (byte)((clusterType >> 0)& (byte) 0xff);
			this.payload[byteIndex++] = (byte)((zCLStatus >> 0)& (byte) 0xff);
			// Cluster id, attribute id and attribute are never written into the payload.
			this.payload[byteIndex++] = (byte)((zCLDataType >> 0)& (byte) 0xff);
		}  // end buildPayload
		
		/// <summary>
		///   Extracts payload bytes to appropriate object variables.
		/// </summary>
		protected override void parse()
		{
			// A payload shorter than 18 bytes is rejected as a whole, even though only 16 bytes
			// are read. Every field then keeps its previous value.
			if(this.payload.Length < RSEAttributeResponse.PAYLOAD_LENGTH)
			{
				return;
			}
			
			int byteIndex = 0;
			
			byte[] bytes = new byte[2];
			
			for(int i = 0; i < bytes.Length; i++)
			{
				bytes[i] = this.payload[byteIndex++];
			}
			nodeId = new NodeId(bytes);


			bytes = new byte[8];
			
			for(int i = 0; i < bytes.Length; i++)
			{
				bytes[i] = this.payload[byteIndex++];
			}
			// The EUI-64 is passed on in wire order, exactly as received.
			eui64 = new EUI64(bytes);

			endpoint = 0;
			endpoint += (byte) ((this.payload[byteIndex++] << 0) & (byte) 0xff);
			

			clusterType = 0;
			clusterType += (byte) ((this.payload[byteIndex++] << 0) & (byte) 0xff);
			

			zCLStatus = 0;
			zCLStatus += (byte) ((this.payload[byteIndex++] << 0) & (byte) 0xff);
			

			zCLDataType = 0;
			// Cluster id, attribute id and attribute are not filled in from the payload, so after
			// parsing they stay null.
			zCLDataType += (byte) ((this.payload[byteIndex++] << 0) & (byte) 0xff);
			

		} // end parse
		#endregion
		/// <summary>
		///  Gets or sets the  node id.
		/// </summary>
		public NodeId NodeId
		{
			get
			{
				return this.nodeId;
			}
			set
			{
				this.nodeId = value;
			}
		}

		/// <summary>
		///  Gets or sets the  eui-64.
		/// </summary>
		public EUI64 Eui64
		{
			get
			{
				return this.eui64;
			}
			set
			{
				this.eui64 = value;
			}
		}
		/// <summary>
		///  Gets or sets the  endpoint
		/// </summary>
		public byte Endpoint
		{
			get
			{
				return this.endpoint;
			}
			set
			{
				this.endpoint = value;
			}
		}
		/// <summary>
		///  Gets or sets the  cluster Id
		/// </summary>
		public ClusterId ClusterId
		{
			get
			{
				return this.clusterId;
			}
			set
			{
				this.clusterId = value;
			}
		}
		/// <summary>
		///  Gets or sets the  cluster type - client or server
		/// </summary>
		public byte ClusterType
		{
			get
			{
				return this.clusterType;
			}
			set
			{
				this.clusterType = value;
			}
		}
		/// <summary>
		///  Gets or sets the  attribute Id
		/// </summary>
		public AttributeId AttributeId
		{
			get
			{
				return this.attributeId;
			}
			set
			{
				this.attributeId = value;
			}
		}
		/// <summary>
		///  Gets or sets the  ZCL Status
		/// </summary>
		public byte ZCLStatus
		{
			get
			{
				return this.zCLStatus;
			}
			set
			{
				this.zCLStatus = value;
			}
		}
		/// <summary>
		///  Gets or sets the  ZCL datatype
		/// </summary>
		public byte ZCLDataType
		{
			get
			{
				return this.zCLDataType;
			}
			set
			{
				this.zCLDataType = value;
			}
		}
		/// <summary>
		///  Gets or sets the  attribute
		/// </summary>
		public byte[] Attribute
		{
			get
			{
				return this.attribute;
			}
			set
			{
				this.attribute = value;
			}
		}


	} // end class
} // end namespace
