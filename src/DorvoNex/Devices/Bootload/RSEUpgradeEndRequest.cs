/// <summary>
///  The Bootload Request returned from the End Device with the final bootload image
/// </summary>
using System.Linq;
using Zigbee;

namespace DorvoNex.Devices.Bootload{
	/// <summary>
	/// Serializes a 20-byte upgrade end request in the response layout, with a status byte after
	/// the endpoint and no time stamps.
	/// </summary>
	public class RSEUpgradeEndRequest : AbstractRSECommand {

		/// <summary>
		/// RPC NodeID (0x0010)
		/// </summary>
		private NodeId nodeId;

		/// <summary>
		/// EUI 64-bit (0x0018)
		/// </summary>
		private EUI64 eui64;

		/// <summary>
		///  AMI End Device Endpoint Number (0x00)
		/// </summary>
		private byte endpoint;

		/// <summary>
		/// The status for the upgrade end request
		/// </summary>
		private byte status;

		/// <summary>
		/// The manufacturer code for the upgrade end request
		/// </summary>
		private ushort manufacturerCode;

		/// <summary>
		/// The image type for the upgrade end request
		/// </summary>
		private ushort imageType;

		/// <summary>
		/// The file version of the upgrade end request
		/// </summary>
		private uint fileVersion;

		/// <summary>
		/// Adds up to 2+8+1+1+2+2+4 = 20.
		/// </summary>
		private static int PAYLOAD_LENGTH = 20;

		/// <summary>
		/// Constructor for the class
		/// </summary>
		public RSEUpgradeEndRequest()
			: base(0xFE, 0x0B, 0x06, PAYLOAD_LENGTH) {
		}

		/// <summary>
		/// Constructor for the class
		/// </summary>
		public RSEUpgradeEndRequest(byte[] payload)
			: base(0xFE, 0x0B, 0x06, payload)
		{
			this.parse();
		}

		/// <summary>
		/// Builds the payload bytes based on the data members
		/// </summary>
		protected override void buildPayload() {			
			if (payload.Length < PAYLOAD_LENGTH) return;			
			int index = 0;

			// A null node id or EUI64 skips its bytes rather than writing zeros, so the endpoint
			// always starts at offset 10.
			if (this.nodeId != null) {
				byte[] nodeIdBytes = nodeId.getBytes();
				for (int i = 0; i < nodeIdBytes.Length; i++) {
					payload[index++] = nodeIdBytes[i];
				}
			} else {
				index += 2;
			}

			if (this.eui64 != null) {
				byte[] eui64Bytes = eui64.getBytes();
				for (int i = 0; i < eui64Bytes.Length; i++) {
					payload[index++] = eui64Bytes[i];
				}
			} else {
				index += 8;
			}

			payload[index++] = (byte)(endpoint & 0xFF);

			// Status sits at offset 11, which shifts manufacturer code, image type and file
			// version one byte later than in the response layout.
			payload[index++] = (byte)(status & 0xFF);

			payload[index++] = (byte)(manufacturerCode & 0xFF);
			payload[index++] = (byte)((manufacturerCode >> 8) & 0xFF);

			payload[index++] = (byte)(imageType & 0xFF);
			payload[index++] = (byte)((imageType >> 8) & 0xFF);

			payload[index++] = (byte)(fileVersion & 0xFF);
			payload[index++] = (byte)((fileVersion >> 8) & 0xFF);
			payload[index++] = (byte)((fileVersion >> 16) & 0xFF);
			payload[index++] = (byte)((fileVersion >> 24) & 0xFF);			
		}

		/// <summary>
		/// Parses the payload bytes and assigns the corresponding data members
		/// </summary>
		protected override void parse() {
			// On a short payload nodeId and eui64 stay null and no exception is raised.
			if (payload.Length < PAYLOAD_LENGTH) return;
			int index = 0;

			byte[] nodeIdBytes = new byte[2];
			for (int i = 0; i < nodeIdBytes.Length; i++) {
				nodeIdBytes[i] = payload[index++];
			}
			this.nodeId = new NodeId(nodeIdBytes);

			byte[] eui64Bytes = new byte[8];
			for (int i = 0; i < eui64Bytes.Length; i++) {
				eui64Bytes[i] = payload[index++];
			}
			this.eui64 = new EUI64(eui64Bytes);

			this.endpoint = 0;
			this.endpoint += (byte)((payload[index++] & 0xff));

			this.status = 0;
			this.status += (byte)((payload[index++] & 0xff));

			this.manufacturerCode = 0;
			this.manufacturerCode += (ushort)((payload[index++] & 0xff));
			this.manufacturerCode += (ushort)((payload[index++] & 0xff) << 8);

			this.imageType = 0;
			this.imageType += (ushort)((payload[index++] & 0xff));
			this.imageType += (ushort)((payload[index++] & 0xff) << 8);

			this.fileVersion = 0;
			// File version is read as an unsigned value from bytes 16 to 19, low byte first.
			this.fileVersion += (uint)((payload[index++] & 0xff));
			this.fileVersion += (uint)((payload[index++] & 0xff) << 8);
			this.fileVersion += (uint)((payload[index++] & 0xff) << 16);
			this.fileVersion += (uint)((payload[index++] & 0xff) << 24);

		}
			
		public NodeId NodeId {
			get { return nodeId; }
			set { nodeId = value; }
		}

		public EUI64 Eui64 {
			get { return eui64; }
			set { eui64 = value; }
		}

		public byte Endpoint {
			get { return endpoint; }
			set { endpoint = value; }
		}

		public byte Status {
			get { return status; }
			set { status = value; }
		}

		public ushort ManufacturerCode {
			get { return manufacturerCode; }
			set { manufacturerCode = value; }
		}

		public ushort ImageType {
			get { return imageType; }
			set { imageType = value; }
		}

		public uint FileVersion {
			get { return fileVersion; }
			set { fileVersion = value; }
		}
	}
}
