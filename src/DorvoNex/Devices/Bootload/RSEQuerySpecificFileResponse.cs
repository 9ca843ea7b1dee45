/*
 * A command whose body has no fields: it passes the fixed numbers 254, 11 and 9 and a zero length
 * to the base class.
 */
using DorvoNex.Devices;
using DorvoNex.Esi;
using System;

namespace DorvoNex.Devices.Bootload
{
     public class RSEQuerySpecificFileResponse : AbstractRSECommand
     {
		 private static int PAYLOAD_LENGTH = 0;

	     public RSEQuerySpecificFileResponse() : base(254,11,9,RSEQuerySpecificFileResponse.PAYLOAD_LENGTH) { }

	     public RSEQuerySpecificFileResponse(Byte[] payload) : base(254,11,9,payload) { this.parse(); }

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
