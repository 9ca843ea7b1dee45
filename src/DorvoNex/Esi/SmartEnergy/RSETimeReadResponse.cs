/*
 * Models the smart energy time read response. Both parse and buildPayload require a payload of at
 * least 5 bytes, and both handle only the time status at byte 0, while the UTC time is held
 * through its property.
 */
using System;
using Zigbee;

namespace DorvoNex.Esi.SmartEnergy
{
    public class RSETimeReadResponse: AbstractRSECommand
    {
	    //////////////////////////////////////////////////
        // Constants
        //////////////////////////////////////////////////
        private static Int32 PAYLOAD_LENGTH = 5;
        
	    //////////////////////////////////////////////////
        // Members
        //////////////////////////////////////////////////
        // UTC Time
        private DateTime uTCTime;
        
        // Time Status
        private Byte timeStatus;
        
        //////////////////////////////////////////////////
        // Constructors
        //////////////////////////////////////////////////
        public RSETimeReadResponse() :
            base(ESI_START_OF_FRAME,
                Esi.SmartEnergy.PRIMARY_HEADER,
                Esi.SmartEnergy.TIME_READ_RESPONSE,
                PAYLOAD_LENGTH)
        {}
        
        public RSETimeReadResponse(Byte[] payload) :
            base(ESI_START_OF_FRAME,
                Esi.SmartEnergy.PRIMARY_HEADER,
                Esi.SmartEnergy.TIME_READ_RESPONSE,
                payload)
	    {
	    	this.parse();	
	    }
        
        //////////////////////////////////////////////////
        // Public Methods
        //////////////////////////////////////////////////
	    protected override void buildPayload()
	    {
	    	// Below 5 bytes nothing is written, even though only byte 0 is touched below.
	    	if (this.payload.Length < PAYLOAD_LENGTH)
	    	{
	    		return;	
	    	}
	    	
	    	// Only byte 0 is written; bytes 1 to 4 keep their contents.
	    	Int32 i = 0;
	    	
	    	// Build the Time Status
	    	payload[i++] = (Byte)(this.timeStatus & 0xFF);
	    }
	    
        protected override void parse()
        {
            // A payload of 1 to 4 bytes is skipped here, leaving timeStatus unchanged.
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            Int32 i = 0;

            // Parse out Time Status
            this.timeStatus = 0;
            // Byte 0 becomes timeStatus, and bytes 1 to 4 are not read.
            this.timeStatus += (Byte)(this.payload[i++] & 0xFF);
        }

	   /// <summary>
	   /// UTCTime is only stored and returned; neither method above reads or writes it.
	   /// </summary>
	   public DateTime UTCTime
	   {
	   	get { return uTCTime; }
	   	set { uTCTime = value; }
	   }
	   public Byte TimeStatus
	   {
	   	get { return timeStatus; }
	   	set { timeStatus = value; }
	   }
    }
}
