using System;

namespace DorvoNex.Esi.SmartEnergy
{
	/// <summary>
	/// Class for the message 
	/// <code>RSEReadStandardandLocaltimeResponse</code>
	/// </summary>
	public class RSEReadStandardandLocaltimeResponse : AbstractRSECommand
	{
		/// <summary>
		/// Two 32-bit times, standard first and then local, each stored least significant byte
		/// first.
		/// </summary>
		private static int PAYLOAD_LENGTH = 8;
		private int standardTime;
		private int localTime;
		
		/// <summary>
		/// Constructor for creating a outbound message.
		/// Sets up the payload if necessary, but does not build it.
		/// (Recommend calling <code>Build()</code> struct to build all messages.
		/// </summary>
		public RSEReadStandardandLocaltimeResponse() : base(255, 16, 33, RSEReadStandardandLocaltimeResponse.PAYLOAD_LENGTH)
		{
		}
		
		/// <summary>
		///  Constructor of an inbound command. 
		///  Calls parse struct after setting structure private member variables.
		/// </summary>
		/// <param name="payload">The command payload</param>
		/// <exception cref="E:System.Exception" />
		public RSEReadStandardandLocaltimeResponse(byte[] payload) : base(255, 16, 33, payload)
		{
			parse();
		}
		
		#region Member Methods
		/// <summary>
		///  Takes object data and sets byte payload.
		/// </summary>
		protected override void buildPayload()
		{
			if(this.payload.Length < RSEReadStandardandLocaltimeResponse.PAYLOAD_LENGTH)
			{
				return;
			}
			
			int byteIndex = 0;
			
			// Little-endian order. For example, 0x12345678 is written as 78 56 34 12.
			this.payload[byteIndex++] = (byte)((standardTime >> 0)& (byte) 0xff);
			this.payload[byteIndex++] = (byte)((standardTime >> 8)& (byte) 0xff);
			this.payload[byteIndex++] = (byte)((standardTime >> 16)& (byte) 0xff);
			this.payload[byteIndex++] = (byte)((standardTime >> 24)& (byte) 0xff);
			this.payload[byteIndex++] = (byte)((localTime >> 0)& (byte) 0xff);
			this.payload[byteIndex++] = (byte)((localTime >> 8)& (byte) 0xff);
			this.payload[byteIndex++] = (byte)((localTime >> 16)& (byte) 0xff);
			this.payload[byteIndex++] = (byte)((localTime >> 24)& (byte) 0xff);
		}  // end buildPayload
		
		/// <summary>
		///   Extracts payload bytes to appropriate object variables.
		/// </summary>
		protected override void parse()
		{
			if(this.payload.Length < RSEReadStandardandLocaltimeResponse.PAYLOAD_LENGTH)
			{
				return;
			}
			
			int byteIndex = 0;
			
			standardTime = 0;
			// Each byte is moved into place by its own shift, and the sum rebuilds the value. A
			// top byte of 0x80 or higher makes the int negative.
			standardTime += (((this.payload[byteIndex++] << 0) & (byte) 0xff)) & 0xff;
			standardTime += (((this.payload[byteIndex++] << 0) & (byte) 0xff)) << 8;
			standardTime += (((this.payload[byteIndex++] << 0) & (byte) 0xff)) << 16;
			standardTime += (((this.payload[byteIndex++] << 0) & (byte) 0xff)) << 24;

			localTime = 0;
			// Local time starts at offset 4, directly after the four bytes of standard time.
			localTime += (((this.payload[byteIndex++] << 0) & (byte) 0xff)) & 0xff;
			localTime += (((this.payload[byteIndex++] << 0) & (byte) 0xff)) << 8;
			localTime += (((this.payload[byteIndex++] << 0) & (byte) 0xff)) << 16;
			localTime += (((this.payload[byteIndex++] << 0) & (byte) 0xff)) << 24;

		} // end parse
		#endregion
		/// <summary>
		///  Gets or sets the  UTC time.
		/// </summary>
		public int StandardTime
		{
			get
			{
				return this.standardTime;
			}
			set
			{
				this.standardTime = value;
			}
		}
		/// <summary>
		///  Gets or sets the  local time.
		/// </summary>
		public int LocalTime
		{
			get
			{
				return this.localTime;
			}
			set
			{
				this.localTime = value;
			}
		}


	} // end class
} // end namespace
