/*
 * A command whose body has no fields: it passes the fixed numbers 254, 3 and 56 and a zero length
 * to the base class.
 */
using DorvoNex.Devices;
using DorvoNex.Esi;
using System;

namespace DorvoNex.Devices.SmartEnergy
{
     public class RSEMeteringServerFastPollModeUpdateRequest : AbstractRSECommand
     {
		 private static int PAYLOAD_LENGTH = 0;

	     public RSEMeteringServerFastPollModeUpdateRequest() : base(254,3,56,RSEMeteringServerFastPollModeUpdateRequest.PAYLOAD_LENGTH) { }

	     public RSEMeteringServerFastPollModeUpdateRequest(Byte[] payload) : base(254,3,56,payload) { this.parse(); }

	     protected override void buildPayload()
	     {
		     // A length can't be below zero, so this guard never returns early, and there is
		     // nothing to write.
		     if (payload.Length < PAYLOAD_LENGTH) { return; }
			    }

		    protected override void parse()
		{
			if (payload.Length < PAYLOAD_LENGTH) { return; }
		}
    }
}
