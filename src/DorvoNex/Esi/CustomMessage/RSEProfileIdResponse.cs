/*
 * Models the custom message profile ID response, whose 8-byte payload holds four Int16 profile IDs
 * back to back in little-endian order at offsets 0, 2, 4 and 6. The byte-array constructor decodes
 * them through parse, and buildPayload encodes the four fields into the same offsets. Both methods
 * return without touching anything when the payload is shorter than 8 bytes.
 */
using System;

namespace DorvoNex.Esi.CustomMessage
{
    public class RSEProfileIdResponse: AbstractRSECommand
    {
	    //////////////////////////////////////////////////
        // Constants
        //////////////////////////////////////////////////
        private static Int32 PAYLOAD_LENGTH = 8;
        
	    //////////////////////////////////////////////////
        // Members
        //////////////////////////////////////////////////
        // Profile ID #1
        private System.Int16 profileId1;
        
        // Profile ID #2
        private System.Int16 profileId2;
        
        // Profile ID #3
        private System.Int16 profileId3;
        
        // Profile ID #4
        private System.Int16 profileId4;
        
        //////////////////////////////////////////////////
        // Constructors
        //////////////////////////////////////////////////
        public RSEProfileIdResponse() :
            base(ESI_START_OF_FRAME,
                Esi.CustomMessage.PRIMARY_HEADER,
                Esi.CustomMessage.PROFILE_ID_RESPONSE,
                PAYLOAD_LENGTH)
        {}
        
        public RSEProfileIdResponse(Byte[] payload) :
            base(ESI_START_OF_FRAME,
                Esi.CustomMessage.PRIMARY_HEADER,
                Esi.CustomMessage.PROFILE_ID_RESPONSE,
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
	    	
	    	// One running offset serves all four fields, so reordering the blocks below changes
	    	// the wire order.
	    	Int32 i = 0;
	    	
	    	// Build the Profile ID #1
	    	payload[i++] = (Byte)(this.profileId1 & 0xFF);
	    	// The shift is arithmetic, so a negative ID still yields its two's complement high
	    	// byte; for example, -1 is written as 0xFF, 0xFF.
	    	payload[i++] = (Byte)((this.profileId1 >> 8) & 0xFF);
	    	
	    	// Build the Profile ID #2
	    	payload[i++] = (Byte)(this.profileId2 & 0xFF);
	    	payload[i++] = (Byte)((this.profileId2 >> 8) & 0xFF);
	    	
	    	// Build the Profile ID #3
	    	payload[i++] = (Byte)(this.profileId3 & 0xFF);
	    	payload[i++] = (Byte)((this.profileId3 >> 8) & 0xFF);
	    	
	    	// Build the Profile ID #4
	    	payload[i++] = (Byte)(this.profileId4 & 0xFF);
	    	payload[i++] = (Byte)((this.profileId4 >> 8) & 0xFF);
	    }
	    
        protected override void parse()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            // Each ID advances i by two, so i reaches exactly 8 after the last one.
            Int32 i = 0;

            // Parse out Profile ID #1
            this.profileId1 = 0;
            // The field is reset to 0 first because its value is built by adding two parts;
            // without the reset, a repeated parse would add onto the old value.
            this.profileId1 += (Int16)(this.payload[i++] & 0xFF);
            // For example, bytes 0x09, 0x01 give 9 plus 256, so ProfileId1 is 265; a high byte of
            // 0x80 or more makes the result negative.
            this.profileId1 += (Int16)((this.payload[i++] & 0xFF) << 8);
            
            // Parse out Profile ID #2
            this.profileId2 = 0;
            this.profileId2 += (Int16)(this.payload[i++] & 0xFF);
            this.profileId2 += (Int16)((this.payload[i++] & 0xFF) << 8);
            
            // Parse out Profile ID #3
            this.profileId3 = 0;
            this.profileId3 += (Int16)(this.payload[i++] & 0xFF);
            this.profileId3 += (Int16)((this.payload[i++] & 0xFF) << 8);
            
            // Parse out Profile ID #4
            this.profileId4 = 0;
            this.profileId4 += (Int16)(this.payload[i++] & 0xFF);
            // The last pair occupies bytes 6 and 7, and any bytes past the eighth are ignored.
            this.profileId4 += (Int16)((this.payload[i++] & 0xFF) << 8);
        }

	   /// <summary>
	   /// The setters only update the fields; the payload bytes change only when buildPayload runs.
	   /// </summary>
	   public Int16 ProfileId1
	   {
	   	get { return profileId1; }
	   	set { profileId1 = value; }
	   }
	   public Int16 ProfileId2
	   {
	   	get { return profileId2; }
	   	set { profileId2 = value; }
	   }
	   public Int16 ProfileId3
	   {
	   	get { return profileId3; }
	   	set { profileId3 = value; }
	   }
	   public Int16 ProfileId4
	   {
	   	get { return profileId4; }
	   	set { profileId4 = value; }
	   }
    }
}
