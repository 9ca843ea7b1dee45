/// <summary>
///  The Bootload Message Type Response from the End Device Firmware Update
/// </summary>
using System;
using System.Linq;
using Zigbee;

namespace DorvoNex.Devices.Bootload{
	/// <summary>
	/// Serializes a 27-byte upgrade end response: node id, EUI64, endpoint, manufacturer code,
	/// image type, file version, then two time stamps.
	/// </summary>
	public class RSEUpgradeEndResponse : AbstractRSECommand {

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
		/// The manufacturer code for the upgrade end response
		/// </summary>
		private ushort manufacturerCode;

		/// <summary>
		/// The image type for the upgrade end response
		/// </summary>
		private ushort imageType;

		/// <summary>
		/// The file version of the upgrade end response
		/// </summary>
		private uint fileVersion;

		/// <summary>
		/// A date time when the upgrade was requested
		/// </summary>
		private DateTime currentTime;

		/// <summary>
		/// A date time when the upgrade should take place
		/// </summary>
		private DateTime upgradeTime;

		/// <summary>
		/// Adds up to 2+8+1+2+2+4+4+4 = 27.
		/// </summary>
		private static int PAYLOAD_LENGTH = 27;

		/// <summary>
		/// Constructor for the class
		/// </summary>
		public RSEUpgradeEndResponse()
			: base(0xFE, 0x0B, 0x07, PAYLOAD_LENGTH) {
		}

		/// <summary>
		/// Constructor for the class
		/// </summary>
		public RSEUpgradeEndResponse(byte[] payload)
			: base(0xFE, 0x0B, 0x07, payload)
		{
			this.parse();
		}

		/// <summary>
		/// Builds the payload bytes based on the data members
		/// </summary>
		protected override void buildPayload() {			
			if (payload.Length < PAYLOAD_LENGTH) return;			
			int index = 0;

			// A null node id leaves its two bytes as whatever the buffer already holds, so later
			// fields stay at their fixed offsets.
			if (this.nodeId != null) {
				byte[] nodeIdBytes = nodeId.getBytes();
				// Copies as many bytes as getBytes returns, so a node id longer than two bytes
				// would push every later field out of place.
				for (int i = 0; i < nodeIdBytes.Length; i++) {
					payload[index++] = nodeIdBytes[i];
				}
			} else {
				index += 2;
			}

			// A null EUI64 skips eight bytes so that the endpoint still lands at offset 10.
			if (this.eui64 != null) {
				byte[] eui64Bytes = eui64.getBytes();
				for (int i = 0; i < eui64Bytes.Length; i++) {
					payload[index++] = eui64Bytes[i];
				}
			} else {
				index += 8;
			}

			payload[index++] = (byte)(endpoint & 0xFF);

			payload[index++] = (byte)(manufacturerCode & 0xFF);
			payload[index++] = (byte)((manufacturerCode >> 8) & 0xFF);

			payload[index++] = (byte)(imageType & 0xFF);
			payload[index++] = (byte)((imageType >> 8) & 0xFF);

			payload[index++] = (byte)(fileVersion & 0xFF);
			payload[index++] = (byte)((fileVersion >> 8) & 0xFF);
			payload[index++] = (byte)((fileVersion >> 16) & 0xFF);
			payload[index++] = (byte)((fileVersion >> 24) & 0xFF);

			// Both time stamps are seconds past 2000 written low byte first, the current time
			// before the upgrade time.
			payload[index++] = (byte)(TimeUtilities.getAMITimeSpan(currentTime) & 0xFF);
			payload[index++] = (byte)((TimeUtilities.getAMITimeSpan(currentTime) >> 8) & 0xFF);
			payload[index++] = (byte)((TimeUtilities.getAMITimeSpan(currentTime) >> 16) & 0xFF);
			payload[index++] = (byte)((TimeUtilities.getAMITimeSpan(currentTime) >> 24) & 0xFF);

			payload[index++] = (byte)(TimeUtilities.getAMITimeSpan(upgradeTime) & 0xFF);
			payload[index++] = (byte)((TimeUtilities.getAMITimeSpan(upgradeTime) >> 8) & 0xFF);
			payload[index++] = (byte)((TimeUtilities.getAMITimeSpan(upgradeTime) >> 16) & 0xFF);
			payload[index++] = (byte)((TimeUtilities.getAMITimeSpan(upgradeTime) >> 24) & 0xFF);			
		}

		/// <summary>
		/// Parses the payload bytes and assigns the corresponding data members
		/// </summary>
		protected override void parse() {
			// A short payload leaves nodeId and eui64 null and the other fields unchanged.
			if (payload.Length < PAYLOAD_LENGTH) return;
			int index = 0;

			// The node id is always taken as the first two bytes and the EUI64 as the next eight,
			// whatever the identifiers report about themselves.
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

			this.manufacturerCode = 0;
			this.manufacturerCode += (ushort)((payload[index++] & 0xff));
			this.manufacturerCode += (ushort)((payload[index++] & 0xff) << 8);

			this.imageType = 0;
			this.imageType += (ushort)((payload[index++] & 0xff));
			this.imageType += (ushort)((payload[index++] & 0xff) << 8);

			this.fileVersion = 0;
			this.fileVersion += (uint)((payload[index++] & 0xff));
			this.fileVersion += (uint)((payload[index++] & 0xff) << 8);
			this.fileVersion += (uint)((payload[index++] & 0xff) << 16);
			this.fileVersion += (uint)((payload[index++] & 0xff) << 24);

			int uTCDateAndTimeCurTime_SecondsPast2000 = 0;
			uTCDateAndTimeCurTime_SecondsPast2000 += (int)(payload[index++] & 0xff);
			uTCDateAndTimeCurTime_SecondsPast2000 += (int)((payload[index++] & 0xff) << 8);
			uTCDateAndTimeCurTime_SecondsPast2000 += (int)((payload[index++] & 0xff) << 16);
			uTCDateAndTimeCurTime_SecondsPast2000 += (int)((payload[index++] & 0xff) << 24);
			this.currentTime = TimeUtilities.getDateTimeForAMITimeSpan(uTCDateAndTimeCurTime_SecondsPast2000);

			// Read the same way as the current time: four little-endian bytes treated as a signed
			// count of seconds past 2000.
			int uTCDateAndTimeUpgradeTime = 0;
			uTCDateAndTimeUpgradeTime += (int)(payload[index++] & 0xff);
			uTCDateAndTimeUpgradeTime += (int)((payload[index++] & 0xff) << 8);
			uTCDateAndTimeUpgradeTime += (int)((payload[index++] & 0xff) << 16);
			uTCDateAndTimeUpgradeTime += (int)((payload[index++] & 0xff) << 24);
			this.upgradeTime = TimeUtilities.getDateTimeForAMITimeSpan(uTCDateAndTimeUpgradeTime);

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

		public DateTime CurrentTime {
			get { return currentTime; }
			set { currentTime = value; }
		}

		public DateTime UpgradeTime {
			get { return upgradeTime; }
			set { upgradeTime = value; }
		}
	}
}
