/*
 * Models the ZigBee network reset command, a frame made from the ESI start-of-frame marker, the
 * ZigBee network primary header and the reset code, with no payload fields. The parameterless
 * constructor builds an outgoing reset with PAYLOAD_LENGTH 0, and the byte-array constructor
 * passes received bytes to the base and then calls parse.
 */
using System;

namespace DorvoNex.Esi.ZigBeeNetwork
{
    public class RSEReset: AbstractRSECommand
    {
	    //////////////////////////////////////////////////
        // Constants
        //////////////////////////////////////////////////
        private static Int32 PAYLOAD_LENGTH = 0;
        
        //////////////////////////////////////////////////
        // Constructors
        //////////////////////////////////////////////////
        public RSEReset() :
            base(ESI_START_OF_FRAME,
                Esi.ZigBeeNetwork.PRIMARY_HEADER,
                Esi.ZigBeeNetwork.RESET,
                PAYLOAD_LENGTH)
        {}
        
        public RSEReset(Byte[] payload) :
            base(ESI_START_OF_FRAME,
                Esi.ZigBeeNetwork.PRIMARY_HEADER,
                Esi.ZigBeeNetwork.RESET,
                payload)
	    {
	    	this.parse();	
	    }
        
        //////////////////////////////////////////////////
        // Public Methods
        //////////////////////////////////////////////////
	    protected override void buildPayload()
	    {
	    	if (this.payload.Length < PAYLOAD_LENGTH)
	    	{
	    		return;	
	    	}
	    	
	    }
	    
        /// <summary>
        /// There is nothing to decode, so the guard is the only step.
        /// </summary>
        protected override void parse()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

        }

    }
}
