using System;
using Zigbee;

namespace DorvoNex.Devices.ZigbeeNetwork
{
	/// <summary>
	/// Class for the message 
	/// <code>RSENetworkStatusResponse</code>
	/// </summary>
	public class RSENetworkStatusResponse : AbstractRSECommand
	{
		/// <summary>
		/// Layout: status (1), node id (2), PAN id (2), extended PAN id (8), link key (16), network
		/// key (16), then channel, radio power, boost mode and permit join time, one byte each.
		/// That makes 49 bytes.
		/// </summary>
		private static int PAYLOAD_LENGTH = 49;
		private byte status;
		private NodeId nodeId;
		private PanId panId;
		private EPanId extendedPanId;
		private Zigbee.LinkKey linkKey;
		private Zigbee.NetworkKey networkKey;
		private byte channel;
		private byte radioPower;
		private byte boostMode;
		private byte permitJoinTime;
		
		/// <summary>
		/// Constructor for creating a outbound message.
		/// Sets up the payload if necessary, but does not build it.
		/// (Recommend calling <code>Build()</code> struct to build all messages.
		/// </summary>
		public RSENetworkStatusResponse() : base(254, 1, 9, RSENetworkStatusResponse.PAYLOAD_LENGTH)
		{
		}
		
		/// <summary>
		///  Constructor of an inbound command. 
		///  Calls parse struct after setting structure private member variables.
		/// </summary>
		/// <param name="payload">The command payload</param>
		/// <exception cref="E:System.Exception" />
		public RSENetworkStatusResponse(byte[] payload) : base(254, 1, 9, payload)
		{
			parse();
		}
		
		#region Member Methods
		/// <summary>
		///  Takes object data and sets byte payload.
		/// </summary>
		protected override void buildPayload()
		{
			if(this.payload.Length < RSENetworkStatusResponse.PAYLOAD_LENGTH)
			{
				return;
			}
			
			int byteIndex = 0;
			
			this.payload[byteIndex++] = (byte)((status >> 0)& (byte) 0xff);
			byte[] bytes = null;
			int i = 0;
			
			// Every null field skips exactly its own width, so all later offsets stay the same;
			// the skipped bytes keep whatever the payload already held.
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
				byteIndex += 2;
			}
			if(panId != null)
			{
				bytes = panId.getBytes();
				for(i = 0; i < bytes.Length; i++) 
				{
					this.payload[byteIndex++] = bytes[i];
				}
			}
			else
			{
				byteIndex += 2;
			}
			if(extendedPanId != null)
			{
				bytes = extendedPanId.getBytes();
				for(i = 0; i < bytes.Length; i++) 
				{
					this.payload[byteIndex++] = bytes[i];
				}
			}
			else
			{
				byteIndex += 8;
			}
			// The link key occupies offsets 13 to 28 and the network key occupies offsets 29 to
			// 44.
			if(linkKey != null)
			{
				bytes = linkKey.getBytes();
				for(i = 0; i < bytes.Length; i++) 
				{
					this.payload[byteIndex++] = bytes[i];
				}
			}
			else
			{
				byteIndex += 16;
			}
			if(networkKey != null)
			{
				bytes = networkKey.getBytes();
				for(i = 0; i < bytes.Length; i++) 
				{
					this.payload[byteIndex++] = bytes[i];
				}
			}
			else
			{
				byteIndex += 16;
			}
			// The four trailing one-byte fields start at offset 45.
			this.payload[byteIndex++] = (byte)((channel >> 0)& (byte) 0xff);
			this.payload[byteIndex++] = (byte)((radioPower >> 0)& (byte) 0xff);
			this.payload[byteIndex++] = (byte)((boostMode >> 0)& (byte) 0xff);
			this.payload[byteIndex++] = (byte)((permitJoinTime >> 0)& (byte) 0xff);
		}  // end buildPayload
		
		/// <summary>
		///   Extracts payload bytes to appropriate object variables.
		/// </summary>
		protected override void parse()
		{
			// A payload shorter than 49 bytes is ignored, and every field keeps its previous
			// value.
			if(this.payload.Length < RSENetworkStatusResponse.PAYLOAD_LENGTH)
			{
				return;
			}
			
			int byteIndex = 0;
			
			status = 0;
			status += (byte) ((this.payload[byteIndex++] << 0) & (byte) 0xff);
			
			byte[] bytes = new byte[2];
			
			for(int i = 0; i < bytes.Length; i++)
			{
				bytes[i] = this.payload[byteIndex++];
			}
			// NodeId gets a fresh array, so later changes to the payload do not reach it.
			nodeId = new NodeId(bytes);


			bytes = new byte[2];
			
			for(int i = 0; i < bytes.Length; i++)
			{
				bytes[i] = this.payload[byteIndex++];
			}
			panId = new PanId(bytes);


			bytes = new byte[8];
			
			for(int i = 0; i < bytes.Length; i++)
			{
				bytes[i] = this.payload[byteIndex++];
			}
			extendedPanId = new EPanId(bytes);


			// Both keys are copied out of the payload in wire order, 16 bytes each.
			bytes = new byte[16];
			
			for(int i = 0; i < bytes.Length; i++)
			{
				bytes[i] = this.payload[byteIndex++];
			}
			this.linkKey = new Zigbee.LinkKey(bytes);


			bytes = new byte[16];
			
			for(int i = 0; i < bytes.Length; i++)
			{
				bytes[i] = this.payload[byteIndex++];
			}
			this.networkKey = new Zigbee.NetworkKey(bytes);

			channel = 0;
			// Channel is at offset 45; radio power, boost mode and permit join time follow it in
			// order.
			channel += (byte) ((this.payload[byteIndex++] << 0) & (byte) 0xff);
			

			radioPower = 0;
			radioPower += (byte) ((this.payload[byteIndex++] << 0) & (byte) 0xff);
			

			boostMode = 0;
			boostMode += (byte) ((this.payload[byteIndex++] << 0) & (byte) 0xff);
			

			permitJoinTime = 0;
			permitJoinTime += (byte) ((this.payload[byteIndex++] << 0) & (byte) 0xff);
			

		} // end parse
		#endregion
		/// <summary>
		///  Gets or sets the  status - see table for error codes.
		/// </summary>
		public byte Status
		{
			get
			{
				return this.status;
			}
			set
			{
				this.status = value;
			}
		}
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
		///  Gets or sets the  pan id.
		/// </summary>
		public PanId PanId
		{
			get
			{
				return this.panId;
			}
			set
			{
				this.panId = value;
			}
		}
		/// <summary>
		///  Gets or sets the  eui-64 based pan id.
		/// </summary>
		public EPanId ExtendedPanId
		{
			get
			{
				return this.extendedPanId;
			}
			set
			{
				this.extendedPanId = value;
			}
		}
		/// <summary>
		///  Gets or sets the  link key.
		/// </summary>
		public Zigbee.LinkKey LinkKey
		{
			get
			{
				return this.linkKey;
			}
			set
			{
				this.linkKey = value;
			}
		}
		/// <summary>
		///  Gets or sets the  network key.
		/// </summary>
		public Zigbee.NetworkKey NetworkKey
		{
			get
			{
				return this.networkKey;
			}
			set
			{
				this.networkKey = value;
			}
		}
		/// <summary>
		///  Gets or sets the  joined radio channel number for the node.
		/// </summary>
		public byte Channel
		{
			get
			{
				return this.channel;
			}
			set
			{
				this.channel = value;
			}
		}
		/// <summary>
		///  Gets or sets the  radio power level (dBm) for the node.
		/// </summary>
		public byte RadioPower
		{
			get
			{
				return this.radioPower;
			}
			set
			{
				this.radioPower = value;
			}
		}
		/// <summary>
		///  Gets or sets the  boost mode indicator, [Boost mode/normal power/nonsense].
		/// </summary>
		public byte BoostMode
		{
			get
			{
				return this.boostMode;
			}
			set
			{
				this.boostMode = value;
			}
		}
		/// <summary>
		///  Gets or sets the  permit join time duration (seconds) [0-254] for the node.
		/// </summary>
		public byte PermitJoinTime
		{
			get
			{
				return this.permitJoinTime;
			}
			set
			{
				this.permitJoinTime = value;
			}
		}


	} // end class
} // end namespace
