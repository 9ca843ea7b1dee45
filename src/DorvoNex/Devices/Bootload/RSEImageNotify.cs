/*
 * Models the bootload image notify command, a frame built from the devices start-of-frame marker,
 * the bootload primary header and the image notify command code, with no payload fields. The
 * parameterless constructor builds an outgoing command with PAYLOAD_LENGTH 0, and the byte-array
 * constructor wraps received bytes and calls parse once the base constructor has run.
 */
using System;

namespace DorvoNex.Devices.Bootload
{
    public class RSEImageNotify: AbstractRSECommand
    {
	    //////////////////////////////////////////////////
        // Constants
        //////////////////////////////////////////////////
        private static Int32 PAYLOAD_LENGTH = 0;
        
        //////////////////////////////////////////////////
        // Constructors
        //////////////////////////////////////////////////
        public RSEImageNotify() :
            base(DEVICES_START_OF_FRAME,
                Devices.Bootload.PRIMARY_HEADER,
                Devices.Bootload.IMAGE_NOTIFY,
                PAYLOAD_LENGTH)
        {}
        
        public RSEImageNotify(Byte[] payload) :
            base(DEVICES_START_OF_FRAME,
                Devices.Bootload.PRIMARY_HEADER,
                Devices.Bootload.IMAGE_NOTIFY,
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
        /// Like buildPayload, the length guard is the whole body, because there are no fields to
        /// read.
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
