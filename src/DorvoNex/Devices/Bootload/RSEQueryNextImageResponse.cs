/*
 * Converts a bootload query-next-image response between its fields and a 24-byte payload under the
 * bootload primary header with command byte 0x02. The byte-array constructor runs parse straight
 * away, and buildPayload writes whatever the properties hold for an outgoing frame. The layout is
 * node id, EUI64, endpoint, status, manufacturer code, image type, file version and image size,
 * with multi-byte numbers least significant byte first, and parse reads exactly the offsets
 * buildPayload writes.
 */
using DorvoNex;
using Zigbee;

namespace DorvoNex.Devices.Bootload
{
	/// <summary>
	/// Bootload Response
	/// </summary>
	public class RSEQueryNextImageResponse : AbstractRSECommand
	{
		/// <summary>
		/// Field widths 2 + 8 + 1 + 1 + 2 + 2 + 4 + 4 add up to 24, the minimum length either
		/// method will touch.
		/// </summary>
		private static int PAYLOAD_LENGTH = 24;


		public RSEQueryNextImageResponse() : base(DEVICES_START_OF_FRAME, Devices.Bootload.PRIMARY_HEADER, (byte)0x02, PAYLOAD_LENGTH) {}
		/// <summary>
		/// Received bytes are decoded here, so callers can read the properties directly after
		/// construction.
		/// </summary>
		public RSEQueryNextImageResponse(byte[] payload) : base(DEVICES_START_OF_FRAME, Devices.Bootload.PRIMARY_HEADER, (byte)0x02, payload)
		{
			this.parse();
		}


		protected override void buildPayload( )
		{
			// A shorter payload is left unchanged; returning early keeps the fixed offsets below
			// within the array.
			if (this.payload.Length < PAYLOAD_LENGTH)
			{
				return;
			}

			int i = 0;

			// Pack the source node and EUI64 address
			byte[] ids;
			// A null node id skips 2 bytes without writing, so the EUI64 still starts at offset 2
			// and the status stays at offset 11.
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
			// A null EUI64 likewise skips offsets 2 to 9, leaving whatever those bytes held
			// before.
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

			this.payload[i++] = (byte)(this.endpoint & 0xFF);
			// The status byte sits at offset 11, directly after the endpoint at offset 10.
			this.payload[i++] = (byte)(this.status & 0xFF);

			// Manufacturer code at 12 and 13, low byte first: 0xABCD is written as 0xCD then 0xAB.
			this.payload[i++] = (byte)(this.manufacturerCode & 0xFF);
			this.payload[i++] = (byte)((this.manufacturerCode >> 8) & 0xFF);

			this.payload[i++] = (byte)(this.imageType & 0xFF);
			this.payload[i++] = (byte)((this.imageType >> 8) & 0xFF);

			this.payload[i++] = (byte)(this.fileVersion & 0xFF);
			this.payload[i++] = (byte)((this.fileVersion >> 8) & 0xFF);
			this.payload[i++] = (byte)((this.fileVersion >> 16) & 0xFF);
			this.payload[i++] = (byte)((this.fileVersion >> 24) & 0xFF);

			// Image size occupies the final four bytes, 20 to 23; 0x00010000 is written as 00 00
			// 01 00.
			this.payload[i++] = (byte)(this.imageSize & 0xFF);
			this.payload[i++] = (byte)((this.imageSize >> 8) & 0xFF);
			this.payload[i++] = (byte)((this.imageSize >> 16) & 0xFF);
			this.payload[i++] = (byte)((this.imageSize >> 24) & 0xFF);
		}

		protected override void parse( )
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
			// After the length check both identifiers are always rebuilt from the first 10 bytes,
			// so neither is null after a successful parse.
			this.nodeId = new NodeId(id);

			byte[] ep = new byte[8];
			for (int j = 0; j < ep.Length; j++)
			{
				ep[j] = this.payload[i++];
			}
			this.eui64 = new EUI64(ep);

			this.endpoint = 0;
			this.endpoint += (byte)(this.payload[i++] & 0xFF);

			// Like every numeric field here, status is cleared first so only the payload byte
			// determines its value.
			this.status = 0;
			this.status += (byte)(this.payload[i++] & 0xFF);

			this.manufacturerCode = 0;
			// Bytes 0xCD then 0xAB combine as 0x00CD + 0xAB00 = 0xABCD.
			this.manufacturerCode += (ushort)(this.payload[i++] & 0xFF);
			this.manufacturerCode += (ushort)((this.payload[i++] & 0xFF) << 8);

			this.imageType = 0;
			this.imageType += (ushort)(this.payload[i++] & 0xFF);
			this.imageType += (ushort)((this.payload[i++] & 0xFF) << 8);

			this.fileVersion = 0;
			this.fileVersion += (uint)(this.payload[i++] & 0xFF);
			this.fileVersion += (uint)((this.payload[i++] & 0xFF) << 8);
			this.fileVersion += (uint)((this.payload[i++] & 0xFF) << 16);
			this.fileVersion += (uint)((this.payload[i++] & 0xFF) << 24);

			this.imageSize = 0;
			// Image size is reassembled from offsets 20 to 23 with shifts of 0, 8, 16 and 24;
			// bytes 00 00 01 00 give 0x00010000.
			this.imageSize += (uint)(this.payload[i++] & 0xFF);
			this.imageSize += (uint)((this.payload[i++] & 0xFF) << 8);
			this.imageSize += (uint)((this.payload[i++] & 0xFF) << 16);
			this.imageSize += (uint)((this.payload[i++] & 0xFF) << 24);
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

		/// <summary>
		/// Gets or sets the Endpoint.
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
		/// Gets or sets the Status.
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
		/// Gets or sets the ManufacturerCode.
		/// </summary>
		public ushort ManufacturerCode
		{
			get
			{
				return this.manufacturerCode;
			}
			set
			{
				this.manufacturerCode = value;
			}
		}

		/// <summary>
		/// Gets or sets the ImageType.
		/// </summary>
		public ushort ImageType
		{
			get
			{
				return this.imageType;
			}
			set
			{
				this.imageType = value;
			}
		}

		/// <summary>
		/// Gets or sets the FileVersion.
		/// </summary>
		public uint FileVersion
		{
			get
			{
				return this.fileVersion;
			}
			set
			{
				this.fileVersion = value;
			}
		}

		/// <summary>
		/// Gets or sets the ImageSize.
		/// </summary>
		public uint ImageSize
		{
			get
			{
				return this.imageSize;
			}
			set
			{
				this.imageSize = value;
			}
		}

		#endregion Accessors
		#region Data
		/// <summary>
		/// Shared state for the properties and both conversion methods; the identifier objects stay
		/// null until set or parsed.
		/// </summary>
		private NodeId nodeId;
		private EUI64 eui64;
		private byte endpoint;
		private byte status;
		private ushort manufacturerCode;
		private ushort imageType;
		private uint fileVersion;
		private uint imageSize;
		#endregion Data
	}
}
