/*
 * Converts a Zigbee network link key response, command byte 0x31, between one 16-byte link key and
 * its 16-byte payload. Received bytes are parsed in the constructor, and buildPayload copies the
 * key's bytes back to offset 0.
 */
using DorvoNex;
using Zigbee;

namespace DorvoNex.Devices.ZigbeeNetwork
{
	/// <summary>
	/// ZigBee Network Link Key Response
	/// </summary>
	public class RSELinkKeyResponse : AbstractRSECommand
	{
		private static int PAYLOAD_LENGTH = 16;


		public RSELinkKeyResponse() : base(DEVICES_START_OF_FRAME, Devices.ZigbeeNetwork.PRIMARY_HEADER, (byte)0x31, PAYLOAD_LENGTH) {}
		public RSELinkKeyResponse(byte[] payload) : base(DEVICES_START_OF_FRAME, Devices.ZigbeeNetwork.PRIMARY_HEADER, (byte)0x31, payload)
		{
			this.parse();
		}


		protected override void buildPayload( )
		{
			if (this.payload.Length < PAYLOAD_LENGTH)
			{
				return;
			}

			int iPayload = 0;

			// Pack the link key
			if (this.linkKey != null)
			{
				// All bytes from getBytes are copied, so a key longer than the payload would run
				// past its end.
				byte[] lk = this.linkKey.getBytes();
				for (int i = 0; i < lk.Length; i++)
				{
					this.payload[iPayload++] = lk[i];
				}
			} else {
				// With no key set the 16 bytes are skipped and keep their earlier contents.
				iPayload += 16;
			}
		}

		protected override void parse( )
		{
			if (this.payload.Length < PAYLOAD_LENGTH)
			{
				return;
			}

			int i = 0;

			byte[] linkKeyBytes = new byte[16];
			for (int j = 0; j < linkKeyBytes.Length; j++)
			{
				linkKeyBytes[j] = this.payload[i++];
			}
			// The first 16 payload bytes are copied into a new array before the LinkKey is built,
			// so the key is always replaced once the length check passes.
			this.linkKey = new LinkKey(linkKeyBytes);
		}

		#region Accessors

		/// <summary>
		/// Gets or sets the link key.
		/// </summary>
		public LinkKey LinkKey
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

		#endregion Accessors
		#region Data
		private LinkKey linkKey;
		#endregion Data
	}
}
