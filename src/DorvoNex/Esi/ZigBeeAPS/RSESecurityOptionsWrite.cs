using System;

namespace DorvoNex.Esi.ZigBeeAPS
{
	/// <summary>
	/// Class for the message 
	/// <code>RSESecurityOptionsWrite</code>
	/// </summary>
	public class RSESecurityOptionsWrite : AbstractRSECommand
	{
		/// <summary>
		/// The payload is a single byte that carries the security options bitfield.
		/// </summary>
		private static int PAYLOAD_LENGTH = 1;
		private byte securityOptions;
		
		/// <summary>
		/// Constructor for creating a outbound message.
		/// Sets up the payload if necessary, but does not build it.
		/// (Recommend calling <code>Build()</code> struct to build all messages.
		/// </summary>
		public RSESecurityOptionsWrite() : base(255, 6, 34, RSESecurityOptionsWrite.PAYLOAD_LENGTH)
		{
		}
		
		/// <summary>
		///  Constructor of an inbound command. 
		///  Calls parse struct after setting structure private member variables.
		/// </summary>
		/// <param name="payload">The command payload</param>
		/// <exception cref="E:System.Exception" />
		public RSESecurityOptionsWrite(byte[] payload) : base(255, 6, 34, payload)
		{
			parse();
		}
		
		#region Member Methods
		/// <summary>
		///  Takes object data and sets byte payload.
		/// </summary>
		protected override void buildPayload()
		{
			// If the payload is too short, the method returns without writing anything, and the
			// existing payload bytes are left as they were.
			if(this.payload.Length < RSESecurityOptionsWrite.PAYLOAD_LENGTH)
			{
				return;
			}
			
			int byteIndex = 0;
			
			this.payload[byteIndex++] = (byte)((securityOptions >> 0)& (byte) 0xff);
		}  // end buildPayload
		
		/// <summary>
		///   Extracts payload bytes to appropriate object variables.
		/// </summary>
		protected override void parse()
		{
			// If the payload is shorter than one byte, the method returns and securityOptions
			// keeps its previous value, which is zero on a new object.
			if(this.payload.Length < RSESecurityOptionsWrite.PAYLOAD_LENGTH)
			{
				return;
			}
			
			int byteIndex = 0;
			
			securityOptions = 0;
			// Copies the byte as it is; the shift by zero and the mask change nothing.
			securityOptions += (byte) ((this.payload[byteIndex++] << 0) & (byte) 0xff);
			
		} // end parse
		#endregion
		/// <summary>
		///  Gets or sets the  security options bitfield
		/// </summary>
		public byte SecurityOptions
		{
			get
			{
				return this.securityOptions;
			}
			set
			{
				this.securityOptions = value;
			}
		}


	} // end class
} // end namespace
