/*
 * Carries a two-byte error payload: an error condition byte followed by a sub-error byte.
 * buildPayload writes the two properties in that order into the inherited payload, and parse reads
 * them back from offsets 0 and 1. The byte-taking constructor parses immediately, so both
 * properties are set from the received bytes.
 */
using System.Diagnostics;
using System.Reflection;
namespace DorvoNex.Esi.Utility
{
	public class RSEError : AbstractRSECommand
	{
		private static int PAYLOAD_LENGTH = 2;

		// Payload
		private byte errorCondition;
		private byte subError;
		
		public RSEError(): base(255, 85, 224, PAYLOAD_LENGTH ){
		}

		public RSEError(byte[] payload) : base(255, 85, 224, payload){
			parse();
		}
		
		protected override void buildPayload()
		{
			if (payload.Length < PAYLOAD_LENGTH)
			{
                Debug.WriteLine("RSEError.cs - payload length not valid --> " + payload.Length + " vs " + PAYLOAD_LENGTH + " for " + MethodBase.GetCurrentMethod().Name);
			}else{
				int index = 0;
				
				payload[index++] = (byte)( (errorCondition & 0xFF) );
				payload[index++] = (byte)( (subError & 0xFF) );
			}
		}

		protected override void parse()
		{
			// A payload of 0 or 1 bytes is only logged, and both properties keep their previous
			// values. Any bytes beyond the second are ignored.
			if (payload.Length < PAYLOAD_LENGTH)
			{
                Debug.WriteLine("RSEError.cs - payload length not valid --> " + payload.Length + " vs " + PAYLOAD_LENGTH + " for " + MethodBase.GetCurrentMethod().Name);
			}else{
				int index = 0;
				
				/******* Get errorCondition *******/
				errorCondition = 0;
				errorCondition += (byte) ((payload[index++] & 0xFF));
				
				/******* Get subError *******/
				subError = 0;
				subError += (byte) ((payload[index++] & 0xFF));
			}
		}
        
        public byte ErrorCondition
        {
			get{ return errorCondition; }
			set{ errorCondition = value; }
        }
        
        public byte SubError
        {
			get{ return subError; }
			set{ subError = value; }
        }
	}
}
