/*
 * Models the smart energy metering server fast poll mode response, whose two-byte payload holds an
 * update period in byte 0 and a duration in byte 1. Received bytes enter through the byte-array
 * constructor and parse fills the fields from them. buildPayload writes the fields back in the
 * same order, so if the layout changes, both methods must change together.
 */
using System;

namespace DorvoNex.Devices.SmartEnergy
{
    public class RSEMeteringServerFastPollModeResponse: AbstractRSECommand
    {
	    //////////////////////////////////////////////////
        // Constants
        //////////////////////////////////////////////////
        private static Int32 PAYLOAD_LENGTH = 2;
        
	    //////////////////////////////////////////////////
        // Members
        //////////////////////////////////////////////////
        // Update Period
        private Byte updatePeriod;
        
        // Duration
        private Byte duration;
        
        //////////////////////////////////////////////////
        // Constructors
        //////////////////////////////////////////////////
        public RSEMeteringServerFastPollModeResponse() :
            base(DEVICES_START_OF_FRAME,
                Devices.SmartEnergy.PRIMARY_HEADER,
                Devices.SmartEnergy.METERING_SERVER_FAST_POLL_MODE_RESPONSE,
                PAYLOAD_LENGTH)
        {}
        
        public RSEMeteringServerFastPollModeResponse(Byte[] payload) :
            base(DEVICES_START_OF_FRAME,
                Devices.SmartEnergy.PRIMARY_HEADER,
                Devices.SmartEnergy.METERING_SERVER_FAST_POLL_MODE_RESPONSE,
                payload)
	    {
	    	this.parse();	
	    }
        
        //////////////////////////////////////////////////
        // Public Methods
        //////////////////////////////////////////////////
	    protected override void buildPayload()
	    {
	    	// A payload shorter than 2 bytes is left untouched, and no exception is raised.
	    	if (this.payload.Length < PAYLOAD_LENGTH)
	    	{
	    		return;	
	    	}
	    	
	    	// i is the write offset, and each post-increment moves it to the next byte, so the
	    	// update period lands at index 0 and the duration at index 1.
	    	Int32 i = 0;
	    	
	    	// Build the Update Period
	    	payload[i++] = (Byte)(this.updatePeriod & 0xFF);
	    	
	    	// Build the Duration
	    	payload[i++] = (Byte)(this.duration & 0xFF);
	    }
	    
        protected override void parse()
        {
            // With fewer than 2 bytes, both fields keep whatever values they already had.
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            Int32 i = 0;

            // Parse out Update Period
            this.updatePeriod = 0;
            this.updatePeriod += (Byte)(this.payload[i++] & 0xFF);

            // Parse out Duration
            this.duration = 0;
            this.duration += (Byte)(this.payload[i++] & 0xFF);
        }

	   /// <summary>
	   /// The setters only change the fields; the payload bytes follow only when buildPayload runs.
	   /// </summary>
	   public Byte UpdatePeriod
	   {
	   	get { return updatePeriod; }
	   	set { updatePeriod = value; }
	   }
	   public Byte Duration
	   {
	   	get { return duration; }
	   	set { duration = value; }
	   }
    }
}
