/*
 * Carries an EUI64 and a 32-bit message id in a payload whose length is fixed at 16. The EUI64
 * fills offsets 0-7 and the id fills offsets 8-11, least significant byte first. buildPayload
 * writes the set values into the base payload, and the byte-array constructor rebuilds both
 * through parse.
 */
using DorvoNex.Esi;
using System;

namespace DorvoNex.Esi.SmartEnergy
{
     public class RSEMessageConfirmation : AbstractRSECommand
     {
		 private static int PAYLOAD_LENGTH = 16;
	     #region members

		 private Zigbee.EUI64 eui64 = null;
		 private int messageId = 0;
		 private System.DateTime confirmationTime;
	     #endregion

	     #region accessors

		 public Zigbee.EUI64 Eui64
		 {
			 get { return eui64; }
			 set { eui64 = value; }
		 }
		 public int MessageId
		 {
			 get { return messageId; }
			 set { messageId = value; }
		 }
		 public System.DateTime ConfirmationTime
		 {
			 get { return confirmationTime; }
			 set { confirmationTime = value; }
		 }

	     #endregion

	     public RSEMessageConfirmation() : base(255,16,17,RSEMessageConfirmation.PAYLOAD_LENGTH) { }

	     public RSEMessageConfirmation(Byte[] payload) : base(255,16,17,payload) { this.parse(); }

	     protected override void buildPayload()
	     {
		     if (payload.Length < PAYLOAD_LENGTH) { return; }
		     int idx = 0;
		     if (eui64 != null)
		    {
			    Byte[] temp = eui64.getBytes();
			    for (int i = 0, n = temp.Length; i < n; i++)
					    payload[idx++] = temp[i];
		    }
					    else
						    idx += 8;
				    // Splits the id least significant byte first, so 0x01020304 becomes 04 03 02
				    // 01 at offsets 8-11. A null EUI64 above still advances the index to offset 8.
				    payload[idx++] = (Byte) ((messageId >> 0) & 0xff);
				    payload[idx++] = (Byte) ((messageId >> 8) & 0xff);
				    payload[idx++] = (Byte) ((messageId >> 16) & 0xff);
				    payload[idx++] = (Byte) ((messageId >> 24) & 0xff);
		    }

		    protected override void parse()
		{
			if (payload.Length < PAYLOAD_LENGTH) { return; }
			int idx = 0;
			Byte[] temp;

			temp = new Byte[8];
			for (int i = 0, n = temp.Length; i < n; i++)
				temp[i] = payload[idx++];
			eui64 = new Zigbee.EUI64(temp);

			// Rebuilds the id from four bytes. A byte of 0x80 or more at offset 11 sets the sign
			// bit, so a negative id reads back as the same value it was written from.
			messageId = 0;
			messageId += (payload[idx++] & 0xff) << 0;
			messageId += (payload[idx++] & 0xff) << 8;
			messageId += (payload[idx++] & 0xff) << 16;
			messageId += (payload[idx++] & 0xff) << 24;
	     }
     }
}
