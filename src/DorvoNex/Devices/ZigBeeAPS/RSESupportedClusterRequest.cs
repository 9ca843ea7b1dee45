using System;

namespace DorvoNex.Devices.ZigBeeAPS
{
	/// <summary>
	/// Class for the message 
	/// <code>RSESupportedClusterRequest</code>
	/// </summary>
	public class RSESupportedClusterRequest : AbstractRSECommand
	{
		/// <summary>
		/// This request has no fields, so its payload is empty.
		/// </summary>
		private static int PAYLOAD_LENGTH = 0;
	 
		/// <summary>
		/// Constructor for creating a outbound message.
		/// Sets up the payload if necessary, but does not build it.
		/// (Recommend calling <code>Build()</code> struct to build all messages.
		/// </summary>
		public RSESupportedClusterRequest() : base(254, 6, 16, RSESupportedClusterRequest.PAYLOAD_LENGTH)
		{
		}
		
		/// <summary>
		///  Constructor of an inbound command. 
		///  Calls parse struct after setting structure private member variables.
		/// </summary>
		/// <param name="payload">The command payload</param>
		/// <exception cref="E:System.Exception" />
		public RSESupportedClusterRequest(byte[] payload) : base(254, 6, 16, payload)
		{
			parse();
		}
		
		#region Member Methods
		/// <summary>
		///  Takes object data and sets byte payload.
		/// </summary>
		protected override void buildPayload()
		{
			// The check can never fail with a length of zero; it only keeps the same shape as the
			// other frames.
			if(this.payload.Length < RSESupportedClusterRequest.PAYLOAD_LENGTH)
			{
				return;
			}
		}  // end buildPayload
		
		/// <summary>
		///   Extracts payload bytes to appropriate object variables.
		/// </summary>
		protected override void parse()
		{
			// There is nothing to read, and any bytes present in an inbound payload are ignored.
			if(this.payload.Length < RSESupportedClusterRequest.PAYLOAD_LENGTH)
			{
				return;
			}
		} // end parse
		#endregion

	} // end class
} // end namespace
