/*
 * A one-byte cancel-all command that carries a single cancelControl value. parse copies payload
 * byte 0 into the field when the payload constructor is used, and buildPayload writes the field
 * back to byte 0.
 */
using Zigbee;
namespace DorvoNex.Esi.SmartEnergy
{
    public class RSEDRLCEventCancelAll : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 1;
        private byte cancelControl;

        public RSEDRLCEventCancelAll()
            : base(0xFF, 0x10, 0x02, PAYLOAD_LENGTH)
        {
        }

        public RSEDRLCEventCancelAll(byte[] payload)
            : base(0xFF, 0x10, 0x02, payload)
        {
            parse();
        }

        override protected void buildPayload()
        {
            // A payload shorter than one byte is left as it is, so nothing is written past its
            // end.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;

            payload[index++] = (byte)(cancelControl & 0xff);
        }

        override protected void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;

            // Zeroing and then adding the masked byte leaves cancelControl equal to payload[0].
            // Bytes after the first are ignored, and a too-short payload keeps the field at its
            // default of 0.
            cancelControl = 0x00;
            cancelControl += (byte)(payload[index++] & 0xff);
        }

        #region Getters and Setters

        #region Cancel Control

        public byte CancelControl
        {
            get { return cancelControl; }
            // Setting this changes only the field; payload[0] holds the new value only after
            // buildPayload runs.
            set { cancelControl = value; }
        }

        #endregion

        #endregion Getters and Setters
    }

}
