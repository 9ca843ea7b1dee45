using System;

namespace DorvoNex.Devices.ZigbeeNetwork
{
	/// <summary>
	/// Class for the message 
	/// <code>RSEPermitJoining</code>
	/// </summary>
	public class RSEPermitJoining : AbstractRSECommand
	{
		/// <summary>
		/// One byte: how many seconds joining stays permitted.
		/// </summary>
		private static int PAYLOAD_LENGTH = 1;
		private byte joinDuration;
		
		/// <summary>
		/// Constructor for creating a outbound message.
		/// Sets up the payload if necessary, but does not build it.
		/// (Recommend calling <code>Build()</code> struct to build all messages.
		/// </summary>
		public RSEPermitJoining() : base(254, 1, 3, RSEPermitJoining.PAYLOAD_LENGTH)
		{
		}
		
		/// <summary>
		///  Constructor of an inbound command. 
		///  Calls parse struct after setting structure private member variables.
		/// </summary>
		/// <param name="payload">The command payload</param>
		/// <exception cref="E:System.Exception" />
		public RSEPermitJoining(byte[] payload) : base(254, 1, 3, payload)
		{
			parse();
		}
		
		#region Member Methods
		/// <summary>
		///  Takes object data and sets byte payload.
		/// </summary>
		protected override void buildPayload()
		{
			if(this.payload.Length < RSEPermitJoining.PAYLOAD_LENGTH)
			{
				return;
			}
			
			int byteIndex = 0;
			
			// Any byte value from 0 to 255 is sent unchanged; no range check is done here.
			this.payload[byteIndex++] = (byte)((joinDuration >> 0)& (byte) 0xff);
		}  // end buildPayload
		
		/// <summary>
		///   Extracts payload bytes to appropriate object variables.
		/// </summary>
		protected override void parse()
		{
			if(this.payload.Length < RSEPermitJoining.PAYLOAD_LENGTH)
			{
				return;
			}
			
			int byteIndex = 0;
			
			joinDuration = 0;
			// A payload shorter than one byte leaves joinDuration unchanged.
			joinDuration += (byte) ((this.payload[byteIndex++] << 0) & (byte) 0xff);
			

		} // end parse
		#endregion
		/// <summary>
		///  Gets or sets the  duration through which the device will keep its join permit open [0-254 seconds] - 255 forever.
		/// </summary>
		public byte JoinDuration
		{
			get
			{
				return this.joinDuration;
			}
			set
			{
				this.joinDuration = value;
			}
		}


	} // end class
} // end namespace
