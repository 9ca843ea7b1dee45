/*
 * Holds a single event-count byte and maps it to and from the first payload byte. The byte-array
 * constructor fills the count from the given bytes at once.
 */
using DorvoNex.Devices;
using DorvoNex.Esi;
using System;

namespace DorvoNex.Devices.SmartEnergy
{
     public class RSEDRLCCachedEventCountResponse : AbstractRSECommand
     {
		 private static int PAYLOAD_LENGTH = 1;
	     #region members

		 private byte eventCount = 0;
	     #endregion

	     #region accessors

		 public byte EventCount
		 {
			 get { return eventCount; }
			 set { eventCount = value; }
		 }

	     #endregion

	     public RSEDRLCCachedEventCountResponse() : base(254,3,8,RSEDRLCCachedEventCountResponse.PAYLOAD_LENGTH) { }

	     public RSEDRLCCachedEventCountResponse(Byte[] payload) : base(254,3,8,payload) { this.parse(); }

	     protected override void buildPayload()
	     {
		     // A payload with no bytes is left untouched.
		     if (payload.Length < PAYLOAD_LENGTH) { return; }
		     int idx = 0;
				    payload[idx++] = (Byte) (eventCount & 0xff);
		    }

		    protected override void parse()
		{
			if (payload.Length < PAYLOAD_LENGTH) { return; }
			int idx = 0;

			// Reset before adding so the result is exactly the first byte. An empty payload
			// returns above and keeps the current count, which is 0 on a new object.
			eventCount = 0;
			eventCount += (byte) (payload[idx++] & 0xff);
	     }
     }
}
