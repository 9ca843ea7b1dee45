/*
 * Converts a bootload image block request between its fields and a 25-byte payload framed with the
 * devices start-of-frame byte, the bootload primary header and command byte 0x03. The byte-array
 * constructor decodes received bytes at once through parse, while buildPayload packs the fields
 * set through the properties for an outgoing frame. Both methods walk one fixed layout: node id,
 * EUI64, endpoint, field control, manufacturer code, image type, file version, file offset and
 * maximum data size, with multi-byte numbers least significant byte first.
 */
using DorvoNex;
using Zigbee;

namespace DorvoNex.Devices.Bootload
{
	/// <summary>
	/// Bootload Image Block Request
	/// </summary>
	public class RSEImageBlockRequest : AbstractRSECommand
	{
		/// <summary>
		/// Sum of the layout's field widths, 2 + 8 + 1 + 1 + 2 + 2 + 4 + 4 + 1 = 25; both methods
		/// return early below this length, so no index can pass the array end.
		/// </summary>
		private static int PAYLOAD_LENGTH = 25;


		public RSEImageBlockRequest() : base(DEVICES_START_OF_FRAME, Devices.Bootload.PRIMARY_HEADER, (byte)0x03, PAYLOAD_LENGTH) {}
		/// <summary>
		/// Decoding happens inside the constructor, so the properties already hold the received
		/// values when it returns.
		/// </summary>
		public RSEImageBlockRequest(byte[] payload) : base(DEVICES_START_OF_FRAME, Devices.Bootload.PRIMARY_HEADER, (byte)0x03, payload)
		{
			this.parse();
		}


		protected override void buildPayload( )
		{
			if (this.payload.Length < PAYLOAD_LENGTH)
			{
				return;
			}

			int i = 0;

			// Pack the source node and EUI64 address
			byte[] ids;
			// A null node id leaves bytes 0 and 1 untouched but still advances by 2, so every
			// later field keeps its fixed offset; with a value, the loop copies all bytes getBytes
			// returns, and the later offsets hold only for a 2-byte result.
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
			// EUI64 sits at offsets 2 to 9; a null value skips those 8 bytes in the same way.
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
			this.payload[i++] = (byte)(this.fieldControl & 0xFF);

			// Little-endian split: a manufacturer code of 0x1234 puts 0x34 at offset 12 and 0x12
			// at offset 13.
			this.payload[i++] = (byte)(this.manufacturerCode & 0xFF);
			this.payload[i++] = (byte)((this.manufacturerCode >> 8) & 0xFF);

			this.payload[i++] = (byte)(this.imageType & 0xFF);
			this.payload[i++] = (byte)((this.imageType >> 8) & 0xFF);

			// File version fills offsets 16 to 19, lowest byte first, so 0x01020304 is written as
			// 04 03 02 01.
			this.payload[i++] = (byte)(this.fileVersion & 0xFF);
			this.payload[i++] = (byte)((this.fileVersion >> 8) & 0xFF);
			this.payload[i++] = (byte)((this.fileVersion >> 16) & 0xFF);
			this.payload[i++] = (byte)((this.fileVersion >> 24) & 0xFF);

			// File offset follows at 20 to 23 in the same order; the maximum data size fills the
			// last byte, offset 24.
			this.payload[i++] = (byte)(this.fileOffset & 0xFF);
			this.payload[i++] = (byte)((this.fileOffset >> 8) & 0xFF);
			this.payload[i++] = (byte)((this.fileOffset >> 16) & 0xFF);
			this.payload[i++] = (byte)((this.fileOffset >> 24) & 0xFF);
			this.payload[i++] = (byte)(this.maximumDataSize & 0xFF);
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
			// Once the length check passes, the node id and EUI64 are replaced by new objects and
			// are never left null.
			this.nodeId = new NodeId(id);

			byte[] ep = new byte[8];
			for (int j = 0; j < ep.Length; j++)
			{
				ep[j] = this.payload[i++];
			}
			this.eui64 = new EUI64(ep);

			// Each numeric field is zeroed before its bytes are added, so the result never mixes
			// with a value from an earlier parse or setter.
			this.endpoint = 0;
			this.endpoint += (byte)(this.payload[i++] & 0xFF);

			this.fieldControl = 0;
			this.fieldControl += (byte)(this.payload[i++] & 0xFF);

			this.manufacturerCode = 0;
			// This is the inverse of the split in buildPayload: bytes 0x34 then 0x12 give 0x0034 +
			// 0x1200 = 0x1234.
			this.manufacturerCode += (ushort)(this.payload[i++] & 0xFF);
			this.manufacturerCode += (ushort)((this.payload[i++] & 0xFF) << 8);

			this.imageType = 0;
			this.imageType += (ushort)(this.payload[i++] & 0xFF);
			this.imageType += (ushort)((this.payload[i++] & 0xFF) << 8);

			this.fileVersion = 0;
			// Shifts of 0, 8, 16 and 24 rebuild the 32-bit value; bytes 04 03 02 01 give
			// 0x01020304.
			this.fileVersion += (uint)(this.payload[i++] & 0xFF);
			this.fileVersion += (uint)((this.payload[i++] & 0xFF) << 8);
			this.fileVersion += (uint)((this.payload[i++] & 0xFF) << 16);
			this.fileVersion += (uint)((this.payload[i++] & 0xFF) << 24);

			this.fileOffset = 0;
			this.fileOffset += (uint)(this.payload[i++] & 0xFF);
			this.fileOffset += (uint)((this.payload[i++] & 0xFF) << 8);
			this.fileOffset += (uint)((this.payload[i++] & 0xFF) << 16);
			this.fileOffset += (uint)((this.payload[i++] & 0xFF) << 24);

			this.maximumDataSize = 0;
			this.maximumDataSize += (byte)(this.payload[i++] & 0xFF);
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
		/// Gets or sets the FieldControl.
		/// </summary>
		public byte FieldControl
		{
			get
			{
				return this.fieldControl;
			}
			set
			{
				this.fieldControl = value;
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
		/// Gets or sets the FileOffset.
		/// </summary>
		public uint FileOffset
		{
			get
			{
				return this.fileOffset;
			}
			set
			{
				this.fileOffset = value;
			}
		}

		/// <summary>
		/// Gets or sets the MaximumDataSize.
		/// </summary>
		public byte MaximumDataSize
		{
			get
			{
				return this.maximumDataSize;
			}
			set
			{
				this.maximumDataSize = value;
			}
		}

		#endregion Accessors
		#region Data
		/// <summary>
		/// Backing fields are read by buildPayload and written by parse and the setters; the two
		/// identifier references stay null until one of them assigns a value.
		/// </summary>
		private NodeId nodeId;
		private EUI64 eui64;
		private byte endpoint;
		private byte fieldControl;
		private ushort manufacturerCode;
		private ushort imageType;
		private uint fileVersion;
		private uint fileOffset;
		private byte maximumDataSize;
		#endregion Data
	}
}
