using System;

namespace DorvoNex.Devices.ZigbeeNetwork
{
	/// <summary>
	/// Class for the message 
	/// <code>RSEScanandJoin</code>
	/// </summary>
	public class RSEScanandJoin : AbstractRSECommand
	{
		/// <summary>
		/// Layout: channel mask (4), auto options (1), PAN id (2), extended PAN id (8), 15 bytes in
		/// total.
		/// </summary>
		private static int PAYLOAD_LENGTH = 15;
		private int channelMask;
		private byte autoOptions;
		private Zigbee.PanId panId;
		private Zigbee.EPanId extendedPanId;
		
		/// <summary>
		/// Constructor for creating a outbound message.
		/// Sets up the payload if necessary, but does not build it.
		/// (Recommend calling <code>Build()</code> struct to build all messages.
		/// </summary>
		public RSEScanandJoin() : base(254, 1, 0, RSEScanandJoin.PAYLOAD_LENGTH)
		{
		}
		
		/// <summary>
		///  Constructor of an inbound command. 
		///  Calls parse struct after setting structure private member variables.
		/// </summary>
		/// <param name="payload">The command payload</param>
		/// <exception cref="E:System.Exception" />
		public RSEScanandJoin(byte[] payload) : base(254, 1, 0, payload)
		{
			parse();
		}
		
		#region Member Methods
		/// <summary>
		///  Takes object data and sets byte payload.
		/// </summary>
		protected override void buildPayload()
		{
			if(this.payload.Length < RSEScanandJoin.PAYLOAD_LENGTH)
			{
				return;
			}
			
			int byteIndex = 0;
			
			// The mask is written least significant byte first. For example, 0x07FFF800 becomes 00
			// F8 FF 07.
			this.payload[byteIndex++] = (byte)((channelMask >> 0)& (byte) 0xff);
			this.payload[byteIndex++] = (byte)((channelMask >> 8)& (byte) 0xff);
			this.payload[byteIndex++] = (byte)((channelMask >> 16)& (byte) 0xff);
			this.payload[byteIndex++] = (byte)((channelMask >> 24)& (byte) 0xff);
			this.payload[byteIndex++] = (byte)((autoOptions >> 0)& (byte) 0xff);
			byte[] bytes = null;
			int i = 0;
			
			// A null PAN id skips two bytes and leaves them as they were, so the extended PAN id
			// still lands at offset 7.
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
				// The skip has no further effect because nothing follows it; it only keeps the
				// pattern.
				byteIndex += 8;
			}
		}  // end buildPayload
		
		/// <summary>
		///   Extracts payload bytes to appropriate object variables.
		/// </summary>
		protected override void parse()
		{
			if(this.payload.Length < RSEScanandJoin.PAYLOAD_LENGTH)
			{
				return;
			}
			
			int byteIndex = 0;
			
			channelMask = 0;
			// Rebuilds the mask in the same byte order it was written. A set top bit makes the int
			// negative.
			channelMask += this.payload[byteIndex++] & 0xff;
			channelMask += (this.payload[byteIndex++] & 0xff) << 8;
			channelMask += (this.payload[byteIndex++] & 0xff) << 16;
			channelMask += (this.payload[byteIndex++] & 0xff) << 24;

			autoOptions = 0;
			autoOptions += (byte) ((this.payload[byteIndex++] << 0) & (byte) 0xff);
			
			// The PAN id begins at offset 5, after the mask and the options byte.
			byte[] bytes = new byte[2];
			
			for(int i = 0; i < bytes.Length; i++)
			{
				bytes[i] = this.payload[byteIndex++];
			}
			panId = new Zigbee.PanId(bytes);


			bytes = new byte[8];
			
			for(int i = 0; i < bytes.Length; i++)
			{
				bytes[i] = this.payload[byteIndex++];
			}
			extendedPanId = new Zigbee.EPanId(bytes);

		} // end parse
		#endregion
		/// <summary>
		///  Gets or sets the  channel mask - select set bit for channel selected to scan [26,11].
		/// </summary>
		public int ChannelMask
		{
			get
			{
				return this.channelMask;
			}
			set
			{
				this.channelMask = value;
			}
		}
		/// <summary>
		///  Gets or sets the  auto options.
		/// </summary>
		public byte AutoOptions
		{
			get
			{
				return this.autoOptions;
			}
			set
			{
				this.autoOptions = value;
			}
		}
		/// <summary>
		///  Gets or sets the  pan id.
		/// </summary>
		public Zigbee.PanId PanId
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
		public Zigbee.EPanId ExtendedPanId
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


	} // end class
} // end namespace
