/*
 * Carries a single 16-byte link key as its whole payload. buildPayload copies the key's bytes into
 * the inherited payload array, and parse rebuilds a LinkKey from the first 16 bytes. A payload
 * handed to the byte-taking constructor therefore exposes its key through the LinkKey property.
 */
using Zigbee;
using System.Diagnostics;
using System.Reflection;
namespace DorvoNex.Devices.ZigbeeNetwork
{
	public class RSELinkKeyWrite : AbstractRSECommand
	{
		private static int PAYLOAD_LENGTH = 16;

		// Payload
		private LinkKey linkKey;
		
		public RSELinkKeyWrite(): base(254, 1, 50, PAYLOAD_LENGTH ){
		}

		public RSELinkKeyWrite(byte[] payload) : base(254, 1, 50, payload){
			parse();
		}
		
		protected override void buildPayload()
		{
			if (payload.Length < PAYLOAD_LENGTH)
			{
                Debug.WriteLine("RSELinkKeyWrite.cs - payload length not valid --> " + payload.Length + " vs " + PAYLOAD_LENGTH + " for " + MethodBase.GetCurrentMethod().Name);
			}else{
				int index = 0;

				if (linkKey != null)
				{
					byte[] temp = linkKey.getBytes();
					for (int i=0; i<temp.Length; i++)
					{
						payload[index++] = temp[i];
					}
				}else{
					// With no key set, the 16 key bytes are left as they are rather than
					// overwritten.
					index += 16;
				}
			}
		}

		protected override void parse()
		{
			if (payload.Length < PAYLOAD_LENGTH)
			{
                Debug.WriteLine("RSELinkKeyWrite.cs - payload length not valid --> " + payload.Length + " vs " + PAYLOAD_LENGTH + " for " + MethodBase.GetCurrentMethod().Name);
			}else{
				int index = 0;
				
				/******* Get linkKey *******/
				byte[] templinkKey = new byte[16];
				for (int i=0; i<templinkKey.Length; i++)
				{
					templinkKey[i] = payload[index++];
				}
				linkKey = new LinkKey( templinkKey );
			}
		}
        
        public LinkKey LinkKey
        {
			get{ return linkKey; }
			set{ linkKey = value; }
        }
	}
}
