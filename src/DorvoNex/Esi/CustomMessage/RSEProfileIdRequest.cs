/*
 * A command whose body has no fields: it passes the fixed numbers 255, 10 and 0 and a zero length
 * to the base class.
 */
using DorvoNex.Esi;
using System;

namespace DorvoNex.Esi.CustomMessage
{
     public class RSEProfileIdRequest : AbstractRSECommand
     {
		 private static int PAYLOAD_LENGTH = 0;

	     public RSEProfileIdRequest() : base(255,10,0,RSEProfileIdRequest.PAYLOAD_LENGTH) { }

	     public RSEProfileIdRequest(Byte[] payload) : base(255,10,0,payload) { this.parse(); }

	     protected override void buildPayload()
	     {
		     // A length can't be below zero, so this guard never returns early.
		     if (payload.Length < PAYLOAD_LENGTH) { return; }
			    }

		    protected override void parse()
		{
			if (payload.Length < PAYLOAD_LENGTH) { return; }
		}
    }
}
