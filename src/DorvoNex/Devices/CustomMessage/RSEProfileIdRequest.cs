/*
 * Defines a command whose payload is empty, so buildPayload and parse have no fields to write or
 * read. The constructor that takes bytes parses them at once. Both constructors pass the same
 * three leading values to the base class.
 */
using System.Diagnostics;
using System.Reflection;
namespace DorvoNex.Devices.CustomMessage
{
	public class RSEProfileIdRequest : AbstractRSECommand
	{
		/// <summary>
		/// Zero, so the length checks below can never fail and every payload array passes them.
		/// </summary>
		private static int PAYLOAD_LENGTH = 0;

		
		public RSEProfileIdRequest(): base(254, 10, 0, PAYLOAD_LENGTH ){
		}

		public RSEProfileIdRequest(byte[] payload) : base(254, 10, 0, payload){
			parse();
		}
		
		protected override void buildPayload()
		{
			if (payload.Length < PAYLOAD_LENGTH)
			{
                Debug.WriteLine("RSEProfileIdRequest.cs - payload length not valid --> " + payload.Length + " vs " + PAYLOAD_LENGTH + " for " + MethodBase.GetCurrentMethod().Name);
			}else{
				int index = 0;
				
			}
		}

		protected override void parse()
		{
			if (payload.Length < PAYLOAD_LENGTH)
			{
                Debug.WriteLine("RSEProfileIdRequest.cs - payload length not valid --> " + payload.Length + " vs " + PAYLOAD_LENGTH + " for " + MethodBase.GetCurrentMethod().Name);
			}else{
				int index = 0;
				
			}
		}
        
	}
}
