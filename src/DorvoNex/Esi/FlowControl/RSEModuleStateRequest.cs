using System;

namespace DorvoNex.Esi.FlowControl
{
	/// <summary>
	/// Class for the message 
	/// <code>RSEModuleStateRequest</code>
	/// </summary>
	public class RSEModuleStateRequest : AbstractRSECommand
	{
		private static int PAYLOAD_LENGTH = 0;
	 
		/// <summary>
		/// Constructor for creating a outbound message.
		/// Sets up the payload if necessary, but does not build it.
		/// (Recommend calling <code>Build()</code> struct to build all messages.
		/// </summary>
		public RSEModuleStateRequest() : base(255, 48, 0, RSEModuleStateRequest.PAYLOAD_LENGTH)
		{
		}
		
		/// <summary>
		///  Constructor of an inbound command. 
		///  Calls parse struct after setting structure private member variables.
		/// </summary>
		/// <param name="payload">The command payload</param>
		/// <exception cref="E:System.Exception" />
		public RSEModuleStateRequest(byte[] payload) : base(255, 48, 0, payload)
		{
			parse();
		}
		
		#region Member Methods
		/// <summary>
		///  Takes object data and sets byte payload.
		/// </summary>
		protected override void buildPayload()
		{
			if(this.payload.Length < RSEModuleStateRequest.PAYLOAD_LENGTH)
			{
				return;
			}
		}  // end buildPayload
		
		/// <summary>
		///   Extracts payload bytes to appropriate object variables.
		/// </summary>
		protected override void parse()
		{
			if(this.payload.Length < RSEModuleStateRequest.PAYLOAD_LENGTH)
			{
				return;
			}
		} // end parse
		#endregion

	} // end class
} // end namespace
