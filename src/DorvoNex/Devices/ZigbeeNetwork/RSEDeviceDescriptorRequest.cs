/*
 * Converts a Zigbee network device descriptor request, command byte 0x0E, between a 2-byte node id
 * plus an 8-byte EUI64 and its 10-byte payload. The byte-array constructor parses at once, and
 * buildPayload writes both identifiers back at the same offsets.
 */
using DorvoNex;
using Zigbee;

namespace DorvoNex.Devices.ZigbeeNetwork
{
	/// <summary>
	/// Zigbee Network Device Descriptor Request
	/// </summary>
	public class RSEDeviceDescriptorRequest : AbstractRSECommand
	{
		/// <summary>
		/// 2 bytes of node id plus 8 bytes of EUI64; shorter payloads are ignored by both methods.
		/// </summary>
		private static int PAYLOAD_LENGTH = 10;


		public RSEDeviceDescriptorRequest() : base(DEVICES_START_OF_FRAME, Devices.ZigbeeNetwork.PRIMARY_HEADER, (byte)0x0E, PAYLOAD_LENGTH) {}
		public RSEDeviceDescriptorRequest(byte[] payload) : base(DEVICES_START_OF_FRAME, Devices.ZigbeeNetwork.PRIMARY_HEADER, (byte)0x0E, payload)
		{
			this.parse();
		}

		protected override void buildPayload()
		{
			if (this.payload.Length < PAYLOAD_LENGTH)
			{
				return;
			}

			int i = 0;

			// Pack the source node and EUI64 address
			byte[] ids;
			// A null identifier is skipped by its width, 2 or 8 bytes, so the EUI64 always starts
			// at offset 2.
			if (this.nodeId != null)
			{
				ids = this.nodeId.getBytes();
				for (int j = 0; j < ids.Length; j++)
				{
					this.payload[i++] = ids[j];
				}
			} else {
				i += 2;
			}
			if (this.eui64 != null)
			{
				ids = this.eui64.getBytes();
				for (int j = 0; j < ids.Length; j++)
				{
					this.payload[i++] = ids[j];
				}
			} else {
				i += 8;
			}
		}

		protected override void parse()
		{
			if (this.payload.Length < PAYLOAD_LENGTH)
			{
				return;
			}

			int i = 0;

			byte[] id = new byte[2];
			for (int j = 0; j < id.Length; j++)
			{
				id[j] = this.payload[i++];
			}
			// Bytes 0 and 1 become the node id and bytes 2 to 9 the EUI64; after the length check
			// neither stays null.
			this.nodeId = new NodeId(id);

			byte[] ep = new byte[8];
			for (int j = 0; j < ep.Length; j++)
			{
				ep[j] = this.payload[i++];
			}
			this.eui64 = new EUI64(ep);
		}

		#region Accessors

		/// <summary>
		/// Gets or sets the NodeId.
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
		/// Gets or sets the EUI64.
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

		#endregion Accessors
		#region Data
		private NodeId nodeId;
		private EUI64 eui64;
		#endregion Data
	}
}
