using System;

namespace DorvoNex.Esi.SmartEnergy
{
    /// <summary>
    /// Declared length is 72 bytes, but neither buildPayload nor parse reads or writes any field.
    /// The twelve tier values therefore exist only through the properties.
    /// </summary>
    public class RSEWriteTimeofUseInformation: AbstractRSECommand
    {
	    //////////////////////////////////////////////////
        // Constants
        //////////////////////////////////////////////////
        private static Int32 PAYLOAD_LENGTH = 72;
        
	    //////////////////////////////////////////////////
        // Members
        //////////////////////////////////////////////////
        // Current Tier 1 Summation Delivered Attribute ID
        // This attribute holds the most recent value of the CurrentTier1SummationDelivered attribute.
        private Int64 currentTier1SummationDelivered;
        
        // Current Tier 1 Summation Received Attribute ID
        // This attribute holds the most recent value of the CurrentTier1SummationReceived attribute.
        private Int64 currentTier1SummationReceived;
        
        // Current Tier 2 Summation Delivered Attribute ID
        // This attribute holds the most recent value of the CurrentTier2SummationDelivered attribute.
        private Int64 currentTier2SummationDelivered;
        
        // Current Tier 2 Summation Received Attribute ID
        // This attribute holds the most recent value of the CurrentTier2SummationReceived attribute.
        private Int64 currentTier2SummationReceived;
        
        // Current Tier 3 Summation Delivered Attribute ID
        // This attribute holds the most recent value of the Current Tier3SummationDelivered attribute.
        private Int64 currentTier3SummationDelivered;
        
        // Current Tier 3 Summation Received Attribute ID
        // This attribute holds the most recent value of the Current Tier3SummationReceived attribute.
        private Int64 currentTier3SummationReceived;
        
        // Current Tier 4 Summation Delivered Attribute ID
        // This attribute holds the most recent value of the Current Tier4SummationDelivered attribute.
        private Int64 currentTier4SummationDelivered;
        
        // Current Tier 4 Summation Received Attribute ID
        // This attribute holds the most recent value of the Current Tier4SummationReceived attribute.
        private Int64 currentTier4SummationReceived;
        
        // Current Tier 5 Summation Delivered Attribute ID
        // This attribute holds the most recent value of the Current Tier5SummationDelivered attribute.
        private Int64 currentTier5SummationDelivered;
        
        // Current Tier 5 Summation Received Attribute ID
        // This attribute holds the most recent value of the Current Tier5SummationReceived attribute.
        private Int64 currentTier5SummationReceived;
        
        // Current Tier 6 Summation Delivered Attribute ID
        // This attribute holds the most recent value of the Current Tier6SummationDelivered attribute.
        private Int64 currentTier6SummationDelivered;
        
        // Current Tier 6 Summation Received Attribute ID
        // This attribute holds the most recent value of the Current Tier6SummationReceived attribute.
        private Int64 currentTier6SummationReceived;
        
        //////////////////////////////////////////////////
        // Constructors
        //////////////////////////////////////////////////
        public RSEWriteTimeofUseInformation() :
            base(ESI_START_OF_FRAME,
                Esi.SmartEnergy.PRIMARY_HEADER,
                Esi.SmartEnergy.WRITE_TIME_OF_USE_INFORMATION,
                PAYLOAD_LENGTH)
        {}
        
        /// <summary>
        /// Constructing from bytes does not fill any tier value.
        /// </summary>
        public RSEWriteTimeofUseInformation(Byte[] payload) :
            base(ESI_START_OF_FRAME,
                Esi.SmartEnergy.PRIMARY_HEADER,
                Esi.SmartEnergy.WRITE_TIME_OF_USE_INFORMATION,
                payload)
	    {
	    	this.parse();	
	    }
        
        //////////////////////////////////////////////////
        // Public Methods
        //////////////////////////////////////////////////
	    protected override void buildPayload()
	    {
	    	// Requires a buffer of at least 72 bytes even though nothing is written into it.
	    	if (this.payload.Length < PAYLOAD_LENGTH)
	    	{
	    		return;	
	    	}
	    	
	    	Int32 i = 0;
	    }
	    
        /// <summary>
        /// Checks only the length; every tier summation stays at its default of 0.
        /// </summary>
        protected override void parse()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            Int32 i = 0;
        }

	   public Int64 CurrentTier1SummationDelivered
	   {
	   	get { return currentTier1SummationDelivered; }
	   	set { currentTier1SummationDelivered = value; }
	   }
	   public Int64 CurrentTier1SummationReceived
	   {
	   	get { return currentTier1SummationReceived; }
	   	set { currentTier1SummationReceived = value; }
	   }
	   public Int64 CurrentTier2SummationDelivered
	   {
	   	get { return currentTier2SummationDelivered; }
	   	set { currentTier2SummationDelivered = value; }
	   }
	   public Int64 CurrentTier2SummationReceived
	   {
	   	get { return currentTier2SummationReceived; }
	   	set { currentTier2SummationReceived = value; }
	   }
	   public Int64 CurrentTier3SummationDelivered
	   {
	   	get { return currentTier3SummationDelivered; }
	   	set { currentTier3SummationDelivered = value; }
	   }
	   public Int64 CurrentTier3SummationReceived
	   {
	   	get { return currentTier3SummationReceived; }
	   	set { currentTier3SummationReceived = value; }
	   }
	   public Int64 CurrentTier4SummationDelivered
	   {
	   	get { return currentTier4SummationDelivered; }
	   	set { currentTier4SummationDelivered = value; }
	   }
	   public Int64 CurrentTier4SummationReceived
	   {
	   	get { return currentTier4SummationReceived; }
	   	set { currentTier4SummationReceived = value; }
	   }
	   public Int64 CurrentTier5SummationDelivered
	   {
	   	get { return currentTier5SummationDelivered; }
	   	set { currentTier5SummationDelivered = value; }
	   }
	   public Int64 CurrentTier5SummationReceived
	   {
	   	get { return currentTier5SummationReceived; }
	   	set { currentTier5SummationReceived = value; }
	   }
	   public Int64 CurrentTier6SummationDelivered
	   {
	   	get { return currentTier6SummationDelivered; }
	   	set { currentTier6SummationDelivered = value; }
	   }
	   public Int64 CurrentTier6SummationReceived
	   {
	   	get { return currentTier6SummationReceived; }
	   	set { currentTier6SummationReceived = value; }
	   }
    }
}
