/*
 * Carries an EUI64 and a one-byte stop-randomize value in a 9-byte payload, with the EUI64 at
 * offsets 0-7 and the value at offset 8. buildPayload writes the set values into the base payload.
 * The byte-array constructor fills both fields through parse.
 */
using DorvoNex.Esi;
using System;

namespace DorvoNex.Esi.SmartEnergy
{
     public class RSEWriteStopRandomizeMinutes : AbstractRSECommand
     {
		 private static int PAYLOAD_LENGTH = 9;
	     #region members

		 private Zigbee.EUI64 eui64 = null;
		 private byte stopRandomizeMinutes = 0;
	     #endregion

	     #region accessors

		 public Zigbee.EUI64 Eui64
		 {
			 get { return eui64; }
			 set { eui64 = value; }
		 }
		 public byte StopRandomizeMinutes
		 {
			 get { return stopRandomizeMinutes; }
			 set { stopRandomizeMinutes = value; }
		 }

	     #endregion

	     public RSEWriteStopRandomizeMinutes() : base(255,16,24,RSEWriteStopRandomizeMinutes.PAYLOAD_LENGTH) { }

	     public RSEWriteStopRandomizeMinutes(Byte[] payload) : base(255,16,24,payload) { this.parse(); }

	     protected override void buildPayload()
	     {
		     if (payload.Length < PAYLOAD_LENGTH) { return; }
		     int idx = 0;
		     // A null EUI64 leaves offsets 0-7 as they are but still moves on to offset 8, which
		     // keeps the minutes byte at its fixed position.
		     if (eui64 != null)
		    {
			    Byte[] temp = eui64.getBytes();
			    for (int i = 0, n = temp.Length; i < n; i++)
					    payload[idx++] = temp[i];
		    }
					    else
						    idx += 8;
				    payload[idx++] = (Byte) (stopRandomizeMinutes & 0xff);
		    }

		    protected override void parse()
		{
			// Under 9 bytes, both fields keep their current values.
			if (payload.Length < PAYLOAD_LENGTH) { return; }
			int idx = 0;
			Byte[] temp;

			temp = new Byte[8];
			for (int i = 0, n = temp.Length; i < n; i++)
				temp[i] = payload[idx++];
			eui64 = new Zigbee.EUI64(temp);

			stopRandomizeMinutes = 0;
			stopRandomizeMinutes += (byte) (payload[idx++] & 0xff);
	     }
     }
}
