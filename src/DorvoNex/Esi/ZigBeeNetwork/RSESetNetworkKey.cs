/*
 * Holds a network key and maps it to a 16-byte payload. buildPayload copies the key's bytes in,
 * and the byte-array constructor rebuilds the key from the first 16 bytes through parse.
 */
using DorvoNex.Esi;
using System;

namespace DorvoNex.Esi.ZigBeeNetwork
{
     public class RSESetNetworkKey : AbstractRSECommand
     {
		 private static int PAYLOAD_LENGTH = 16;
	     #region members

		 private Zigbee.NetworkKey networkKey = null;
	     #endregion

	     #region accessors

		 public Zigbee.NetworkKey NetworkKey
		 {
			 get { return networkKey; }
			 set { networkKey = value; }
		 }

	     #endregion

	     public RSESetNetworkKey() : base(255,0,21,RSESetNetworkKey.PAYLOAD_LENGTH) { }

	     public RSESetNetworkKey(Byte[] payload) : base(255,0,21,payload) { this.parse(); }

	     protected override void buildPayload()
	     {
		     if (payload.Length < PAYLOAD_LENGTH) { return; }
		     int idx = 0;
		     // With no key set, the 16 payload bytes are left as they are.
		     if (networkKey != null)
		    {
			    Byte[] temp = networkKey.getBytes();
			    for (int i = 0, n = temp.Length; i < n; i++)
					    payload[idx++] = temp[i];
		    }
					    else
						    idx += 16;
		    }

		    protected override void parse()
		{
			// A payload under 16 bytes leaves the key unchanged; longer ones only use bytes 0-15.
			if (payload.Length < PAYLOAD_LENGTH) { return; }
			int idx = 0;
			Byte[] temp;

			temp = new Byte[16];
			for (int i = 0, n = temp.Length; i < n;i++)
				temp[i] = payload[idx++];
			networkKey = new Zigbee.NetworkKey(temp);
	     }
     }
}
