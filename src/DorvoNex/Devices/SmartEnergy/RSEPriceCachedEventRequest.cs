using System;

namespace DorvoNex.Devices.SmartEnergy
{
	/// <summary>
	/// Class for the message 
	/// <code>RSEPriceCachedEventRequest</code>
	/// </summary>
	public class RSEPriceCachedEventRequest : AbstractRSECommand
	{
		/// <summary>
		/// One byte: how many cached events to request.
		/// </summary>
		private static int PAYLOAD_LENGTH = 1;
		private byte eventCount;
		
		/// <summary>
		/// Constructor for creating a outbound message.
		/// Sets up the payload if necessary, but does not build it.
		/// (Recommend calling <code>Build()</code> struct to build all messages.
		/// </summary>
		public RSEPriceCachedEventRequest() : base(254, 3, 36, RSEPriceCachedEventRequest.PAYLOAD_LENGTH)
		{
		}
		
		/// <summary>
		///  Constructor of an inbound command. 
		///  Calls parse struct after setting structure private member variables.
		/// </summary>
		/// <param name="payload">The command payload</param>
		/// <exception cref="E:System.Exception" />
		public RSEPriceCachedEventRequest(byte[] payload) : base(254, 3, 36, payload)
		{
			parse();
		}
		
		#region Member Methods
		/// <summary>
		///  Takes object data and sets byte payload.
		/// </summary>
		protected override void buildPayload()
		{
			if(this.payload.Length < RSEPriceCachedEventRequest.PAYLOAD_LENGTH)
			{
				return;
			}
			
			int byteIndex = 0;
			
			// The count is sent as it is. The limit of 13 is not checked here, so a larger value
			// goes out unchanged.
			this.payload[byteIndex++] = (byte)((eventCount >> 0)& (byte) 0xff);
		}  // end buildPayload
		
		/// <summary>
		///   Extracts payload bytes to appropriate object variables.
		/// </summary>
		protected override void parse()
		{
			if(this.payload.Length < RSEPriceCachedEventRequest.PAYLOAD_LENGTH)
			{
				return;
			}
			
			int byteIndex = 0;
			
			eventCount = 0;
			// A payload shorter than one byte leaves eventCount at its previous value.
			eventCount += (byte) ((this.payload[byteIndex++] << 0) & (byte) 0xff);
			

		} // end parse
		#endregion
		/// <summary>
		///  Gets or sets the  the number of cached event (Maximum 13) need to be populated in response.
		/// </summary>
		public byte EventCount
		{
			get
			{
				return this.eventCount;
			}
			set
			{
				this.eventCount = value;
			}
		}


	} // end class
} // end namespace
