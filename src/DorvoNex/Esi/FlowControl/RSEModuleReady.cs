/*
 * Models the flow control module ready command, a 1-byte payload holding a status byte. parse
 * copies byte 0 into the status field for received frames, and buildPayload writes the status
 * field back to byte 0.
 */
using System;

namespace DorvoNex.Esi.FlowControl
{
    public class RSEModuleReady: AbstractRSECommand
    {
	    //////////////////////////////////////////////////
        // Constants
        //////////////////////////////////////////////////
        private static Int32 PAYLOAD_LENGTH = 1;
        
	    //////////////////////////////////////////////////
        // Members
        //////////////////////////////////////////////////
        // Status
        private Byte status;
        
        //////////////////////////////////////////////////
        // Constructors
        //////////////////////////////////////////////////
        public RSEModuleReady() :
            base(ESI_START_OF_FRAME,
                Esi.FlowControl.PRIMARY_HEADER,
                Esi.FlowControl.MODULE_READY,
                PAYLOAD_LENGTH)
        {}
        
        public RSEModuleReady(Byte[] payload) :
            base(ESI_START_OF_FRAME,
                Esi.FlowControl.PRIMARY_HEADER,
                Esi.FlowControl.MODULE_READY,
                payload)
	    {
	    	this.parse();	
	    }
        
        //////////////////////////////////////////////////
        // Public Methods
        //////////////////////////////////////////////////
	    protected override void buildPayload()
	    {
	    	// An empty payload fails this check, so nothing is written.
	    	if (this.payload.Length < PAYLOAD_LENGTH)
	    	{
	    		return;	
	    	}
	    	
	    	Int32 i = 0;
	    	
	    	// Build the Status
	    	payload[i++] = (Byte)(this.status & 0xFF);
	    }
	    
        protected override void parse()
        {
            // An empty payload leaves status unchanged, and any bytes beyond the first are
            // ignored.
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            Int32 i = 0;

            // Parse out Status
            this.status = 0;
            // The field is reset to 0 and then added to, so it ends up equal to byte 0.
            this.status += (Byte)(this.payload[i++] & 0xFF);
        }

	   /// <summary>
	   /// Setting Status alone does not update the payload bytes.
	   /// </summary>
	   public Byte Status
	   {
	   	get { return status; }
	   	set { status = value; }
	   }
    }
}
