/*
 * Models the smart energy SE configuration read response, whose 2-byte payload carries one Int16
 * in little-endian order. parse decodes the value when the object is built from received bytes,
 * and buildPayload encodes the field back into the same two bytes.
 */
using System;

namespace DorvoNex.Devices.SmartEnergy
{
    public class RSESEConfigReadResponse: AbstractRSECommand
    {
	    //////////////////////////////////////////////////
        // Constants
        //////////////////////////////////////////////////
        private static Int32 PAYLOAD_LENGTH = 2;
        
	    //////////////////////////////////////////////////
        // Members
        //////////////////////////////////////////////////
        // SE Configuration
        private System.Int16 sEConfiguration;
        
        //////////////////////////////////////////////////
        // Constructors
        //////////////////////////////////////////////////
        public RSESEConfigReadResponse() :
            base(DEVICES_START_OF_FRAME,
                Devices.SmartEnergy.PRIMARY_HEADER,
                Devices.SmartEnergy.SE_CONFIG_READ_RESPONSE,
                PAYLOAD_LENGTH)
        {}
        
        public RSESEConfigReadResponse(Byte[] payload) :
            base(DEVICES_START_OF_FRAME,
                Devices.SmartEnergy.PRIMARY_HEADER,
                Devices.SmartEnergy.SE_CONFIG_READ_RESPONSE,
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
	    	
	    	Int32 i = 0;
	    	
	    	// Build the SE Configuration
	    	payload[i++] = (Byte)(this.sEConfiguration & 0xFF);
	    	// An arithmetic shift followed by the mask yields the high byte, so -2 (0xFFFE) is
	    	// written as 0xFE and then 0xFF.
	    	payload[i++] = (Byte)((this.sEConfiguration >> 8) & 0xFF);
	    }
	    
        protected override void parse()
        {
            // A shorter payload leaves the field unchanged.
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            Int32 i = 0;

            // Parse out SE Configuration
            this.sEConfiguration = 0;
            // The low byte comes first: for payload 0x34, 0x12 this line adds 52 and the next adds
            // 4608, giving 4660.
            this.sEConfiguration += (Int16)(this.payload[i++] & 0xFF);
            // A high byte of 0x80 or more wraps negative in the Int16 cast, so 0xFF becomes -256
            // and the two's complement value is kept.
            this.sEConfiguration += (Int16)((this.payload[i++] & 0xFF) << 8);
        }

	   public Int16 SEConfiguration
	   {
	   	get { return sEConfiguration; }
	   	set { sEConfiguration = value; }
	   }
    }
}
