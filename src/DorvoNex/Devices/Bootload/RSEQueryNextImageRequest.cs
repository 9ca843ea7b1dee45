/*
 * Models the bootload query next image request, a frame made from the devices start-of-frame
 * marker, the bootload primary header and the query next image request code, carrying an empty
 * payload. The parameterless constructor is for building the command with PAYLOAD_LENGTH 0, and
 * the byte-array constructor hands received bytes to the base and then calls parse.
 */
using System;

namespace DorvoNex.Devices.Bootload
{
    public class RSEQueryNextImageRequest: AbstractRSECommand
    {
	    //////////////////////////////////////////////////
        // Constants
        //////////////////////////////////////////////////
        private static Int32 PAYLOAD_LENGTH = 0;
        
        //////////////////////////////////////////////////
        // Constructors
        //////////////////////////////////////////////////
        public RSEQueryNextImageRequest() :
            base(DEVICES_START_OF_FRAME,
                Devices.Bootload.PRIMARY_HEADER,
                Devices.Bootload.QUERY_NEXT_IMAGE_REQUEST,
                PAYLOAD_LENGTH)
        {}
        
        public RSEQueryNextImageRequest(Byte[] payload) :
            base(DEVICES_START_OF_FRAME,
                Devices.Bootload.PRIMARY_HEADER,
                Devices.Bootload.QUERY_NEXT_IMAGE_REQUEST,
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
        /// With PAYLOAD_LENGTH at 0 there are no offsets to read, so the guard is the only step.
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
