/*
 * Models the ZigBee network command that sets the global link key, which is carried in the first
 * 16 bytes of the payload. parse wraps those bytes in a new LinkKey, and buildPayload copies the
 * key's bytes back to the start of the payload.
 */
using System;
using Zigbee;

namespace DorvoNex.Esi.ZigBeeNetwork
{
    public class RSESetGlobalLinkKey: AbstractRSECommand
    {
	//////////////////////////////////////////////////
        // Constants
        //////////////////////////////////////////////////
        private static Int32 PAYLOAD_LENGTH = 16;

	//////////////////////////////////////////////////
        // Members
        //////////////////////////////////////////////////
        // Link Key
        private LinkKey linkKey;
        
        //////////////////////////////////////////////////
        // Constructors
        //////////////////////////////////////////////////
        public RSESetGlobalLinkKey() :
            base(ESI_START_OF_FRAME,
                Esi.ZigBeeNetwork.PRIMARY_HEADER,
                Esi.ZigBeeNetwork.SET_GLOBAL_LINK_KEY,
                PAYLOAD_LENGTH)
        {}
        
        public RSESetGlobalLinkKey(Byte[] payload) :
            base(ESI_START_OF_FRAME,
                Esi.ZigBeeNetwork.PRIMARY_HEADER,
                Esi.ZigBeeNetwork.SET_GLOBAL_LINK_KEY,
                payload)
	    {
	    	this.parse();	
	    }
        
        //////////////////////////////////////////////////
        // Public Methods
        //////////////////////////////////////////////////
	    protected override void buildPayload()
	    {
	    	// With fewer than 16 bytes, nothing is written.
	    	if (this.payload.Length < PAYLOAD_LENGTH)
	    	{
	    		return;	
	    	}
	    	
	    	Int32 i = 0;
	    	
	    	// Build the Link Key
	    	if (this.linkKey != null){
	    		// All bytes returned by getBytes are copied from offset 0 onward.
	    		Byte[] status_data = this.linkKey.getBytes();
	    		for (Int32 c=0; c<status_data.Length; c++){
	    			payload[i++] = status_data[c];
	    		}
	    	} else {
                // A null key skips all 16 bytes and leaves the payload's existing contents in
                // place.
                i += 16;
	    	}
	    }
	    
        protected override void parse()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            Int32 i = 0;

            // Parse out Link Key
            Byte[] linkKeyBytes = new Byte[16];
            // Bytes 0 to 15 are copied into their own array, and any further bytes are not read.
            for (Int32 c = 0; c < linkKeyBytes.Length; c++)
            {
                linkKeyBytes[c] = this.payload[i++];
            }
            this.linkKey = new LinkKey(linkKeyBytes);
        }

	   /// <summary>
	   /// The setter does not touch the payload; only buildPayload copies the key into it.
	   /// </summary>
	   public LinkKey LinkKey
	   {
	   	get { return linkKey; }
	   	set { linkKey = value; }
	   }
    }
}
