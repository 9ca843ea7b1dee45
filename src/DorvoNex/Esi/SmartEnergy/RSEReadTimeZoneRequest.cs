using System.Diagnostics;
using System.Reflection;
namespace DorvoNex.Esi.SmartEnergy
{
	/// <summary>
	/// Request with an empty payload; the frame is identified only by its header values.
	/// </summary>
	public class RSEReadTimeZoneRequest : AbstractRSECommand
	{
		private static int PAYLOAD_LENGTH = 0;

		
		public RSEReadTimeZoneRequest(): base(255, 16, 29, PAYLOAD_LENGTH ){
		}

		public RSEReadTimeZoneRequest(byte[] payload) : base(255, 16, 29, payload){
			parse();
		}
		
		protected override void buildPayload()
		{
			// With a length of zero this check can never fail, so both methods always take the
			// empty branch.
			if (payload.Length < PAYLOAD_LENGTH)
			{
                Debug.WriteLine("RSEReadTimeZoneRequest.cs - payload length not valid --> " + payload.Length + " vs " + PAYLOAD_LENGTH + " for " + MethodBase.GetCurrentMethod().Name);
			}else{
				int index = 0;
				
			}
		}

		protected override void parse()
		{
			if (payload.Length < PAYLOAD_LENGTH)
			{
                Debug.WriteLine("RSEReadTimeZoneRequest.cs - payload length not valid --> " + payload.Length + " vs " + PAYLOAD_LENGTH + " for " + MethodBase.GetCurrentMethod().Name);
			}else{
				int index = 0;
				
			}
		}
        
	}
}
