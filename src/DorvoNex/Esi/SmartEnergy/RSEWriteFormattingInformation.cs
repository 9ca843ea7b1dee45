/*
 * Encodes and decodes an 11-byte formatting payload: a unit byte, a 3-byte multiplier, a 3-byte
 * divisor, and four one-byte formatting and device-type fields. Multi-byte values are stored low
 * byte first. buildPayload fills the inherited payload from the properties and parse reads the
 * same layout back. The byte-taking constructor parses at once.
 */
using System.Diagnostics;
using System.Reflection;
namespace DorvoNex.Esi.SmartEnergy
{
	public class RSEWriteFormattingInformation : AbstractRSECommand
	{
		private static int PAYLOAD_LENGTH = 11;

		// Payload
		private byte unitofMeasure;
		/// <summary>
		/// Held as an int but carried as 24 bits. See buildPayload and parse.
		/// </summary>
		private int multiplier;
		private int divisor;
		private byte summationFormatting;
		private byte demandFormatting;
		private byte historicalConsumptionFormatting;
		private byte meteringDeviceType;
		
		public RSEWriteFormattingInformation(): base(255, 16, 13, PAYLOAD_LENGTH ){
		}

		public RSEWriteFormattingInformation(byte[] payload) : base(255, 16, 13, payload){
			parse();
		}
		
		protected override void buildPayload()
		{
			if (payload.Length < PAYLOAD_LENGTH)
			{
                Debug.WriteLine("RSEWriteFormattingInformation.cs - payload length not valid --> " + payload.Length + " vs " + PAYLOAD_LENGTH + " for " + MethodBase.GetCurrentMethod().Name);
			}else{
				int index = 0;
				
				// Offset 0 holds the unit byte, and the multiplier starts right after it.
				payload[index++] = (byte)( (unitofMeasure & 0xFF) );
				// Only the low three bytes are written: multiplier 1000 (0x0003E8) becomes 0xE8,
				// 0x03, 0x00, and any bits above bit 23 are dropped.
				payload[index++] = (byte)( (multiplier & 0xFF) );
				payload[index++] = (byte)( (multiplier >> 8) & 0xFF );
				payload[index++] = (byte)( (multiplier >> 16) & 0xFF );
				// The divisor uses the same 3-byte little-endian form, occupying offsets 4 to 6.
				payload[index++] = (byte)( (divisor & 0xFF) );
				payload[index++] = (byte)( (divisor >> 8) & 0xFF );
				payload[index++] = (byte)( (divisor >> 16) & 0xFF );
				// The four one-byte fields fill offsets 7 to 10 in this fixed order.
				payload[index++] = (byte)( (summationFormatting & 0xFF) );
				payload[index++] = (byte)( (demandFormatting & 0xFF) );
				payload[index++] = (byte)( (historicalConsumptionFormatting & 0xFF) );
				payload[index++] = (byte)( (meteringDeviceType & 0xFF) );
			}
		}

		protected override void parse()
		{
			// A shorter payload is only logged, and every property keeps its previous value.
			if (payload.Length < PAYLOAD_LENGTH)
			{
                Debug.WriteLine("RSEWriteFormattingInformation.cs - payload length not valid --> " + payload.Length + " vs " + PAYLOAD_LENGTH + " for " + MethodBase.GetCurrentMethod().Name);
			}else{
				int index = 0;
				
				/******* Get unitofMeasure *******/
				unitofMeasure = 0;
				unitofMeasure += (byte) ((payload[index++] & 0xFF));
				
				/******* Get multiplier *******/
				multiplier = 0;
				// The three bytes are combined without sign extension, so parsed values range from
				// 0 to 16777215 even if a negative int was written.
				multiplier += payload[index++] & 0xFF;
				multiplier += (payload[index++] & 0xFF) << 8;
				multiplier += (payload[index++] & 0xFF) << 16;
				
				/******* Get divisor *******/
				divisor = 0;
				// Bytes 4 to 6 rebuild the divisor. For example, 0x0A, 0x00, 0x00 gives 10.
				divisor += payload[index++] & 0xFF;
				divisor += (payload[index++] & 0xFF) << 8;
				divisor += (payload[index++] & 0xFF) << 16;
				
				/******* Get summationFormatting *******/
				summationFormatting = 0;
				summationFormatting += (byte) ((payload[index++] & 0xFF));
				
				/******* Get demandFormatting *******/
				demandFormatting = 0;
				demandFormatting += (byte) ((payload[index++] & 0xFF));
				
				/******* Get historicalConsumptionFormatting *******/
				historicalConsumptionFormatting = 0;
				historicalConsumptionFormatting += (byte) ((payload[index++] & 0xFF));
				
				/******* Get meteringDeviceType *******/
				meteringDeviceType = 0;
				meteringDeviceType += (byte) ((payload[index++] & 0xFF));
			}
		}
        
        public byte UnitofMeasure
        {
			get{ return unitofMeasure; }
			set{ unitofMeasure = value; }
        }
        
        public int Multiplier
        {
			get{ return multiplier; }
			set{ multiplier = value; }
        }
        
        public int Divisor
        {
			get{ return divisor; }
			set{ divisor = value; }
        }
        
        public byte SummationFormatting
        {
			get{ return summationFormatting; }
			set{ summationFormatting = value; }
        }
        
        public byte DemandFormatting
        {
			get{ return demandFormatting; }
			set{ demandFormatting = value; }
        }
        
        public byte HistoricalConsumptionFormatting
        {
			get{ return historicalConsumptionFormatting; }
			set{ historicalConsumptionFormatting = value; }
        }
        
        public byte MeteringDeviceType
        {
			get{ return meteringDeviceType; }
			set{ meteringDeviceType = value; }
        }
	}
}
