/*
 * Models the utility manufacturer ID request, a frame made from the devices start-of-frame marker,
 * the utility primary header and the manufacturer ID request code, with no payload fields. The
 * parameterless constructor builds an outgoing request with PAYLOAD_LENGTH 0, and the byte-array
 * constructor lets the base take the received bytes before it calls parse.
 */
using System;

namespace DorvoNex.Devices.Utility
{
    public class RSEManufacturerIDRequest: AbstractRSECommand
    {
	    //////////////////////////////////////////////////
        // Constants
        //////////////////////////////////////////////////
        private static Int32 PAYLOAD_LENGTH = 0;
        
        //////////////////////////////////////////////////
        // Constructors
        //////////////////////////////////////////////////
        public RSEManufacturerIDRequest() :
            base(DEVICES_START_OF_FRAME,
                Devices.Utility.PRIMARY_HEADER,
                Devices.Utility.MANUFACTURER_ID_REQUEST,
                PAYLOAD_LENGTH)
        {}
        
        public RSEManufacturerIDRequest(Byte[] payload) :
            base(DEVICES_START_OF_FRAME,
                Devices.Utility.PRIMARY_HEADER,
                Devices.Utility.MANUFACTURER_ID_REQUEST,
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
        /// There are no fields at any offset, so the length guard is all this override does.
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
