/*
 * A command whose body has no fields: it passes the fixed numbers 254, 1 and 5 and a zero length
 * to the base class.
 */
using DorvoNex.Devices;
using DorvoNex.Esi;
using System;

namespace DorvoNex.Devices.ZigbeeNetwork
{
     public class RSETimeReadRequest : AbstractRSECommand
     {
		 private static int PAYLOAD_LENGTH = 0;

	     public RSETimeReadRequest() : base(254,1,5,RSETimeReadRequest.PAYLOAD_LENGTH) { }

	     public RSETimeReadRequest(Byte[] payload) : base(254,1,5,payload) { this.parse(); }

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
