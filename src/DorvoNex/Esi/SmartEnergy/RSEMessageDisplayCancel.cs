/*
 * Carries a message cancel command, made up of a 4-byte message id and a control byte. It builds
 * this into a 5-byte payload or parses it from one, low byte first. Both directions skip any
 * payload shorter than 5 bytes.
 */
using DorvoNex.Devices.SmartEnergy;

namespace DorvoNex.Esi.SmartEnergy
{
    public class RSEMessageDisplayCancel : AbstractRSECommand
    {
        #region ESI Specification Values
        private int messageId;
        private byte messageControl;
        #endregion
        #region Constructors
        public RSEMessageDisplayCancel()
            :
            base(0xFF, 0x10, 0x07, PAYLOAD_LENGTH)
        { }

        public RSEMessageDisplayCancel(byte[] payload)
            :
            base(0xFF, 0x10, 0x07, payload)
        {
            this.parse();
        }
        #endregion

        protected override void buildPayload()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;

            // messageId is signed, so >> is an arithmetic shift, and the 0xff mask keeps a
            // negative id's bytes intact on the way out.
            payload[index++] = (byte)((this.messageId) & 0xff);
            payload[index++] = (byte)((this.messageId >> 8) & 0xff);
            payload[index++] = (byte)((this.messageId >> 16) & 0xff);
            payload[index++] = (byte)((this.messageId >> 24) & 0xff);

            payload[index++] = (byte)((this.messageControl) & 0xff);

        }

        protected override void parse()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;

            this.messageId = 0;
            this.messageId += ((this.payload[index++]) & 0xff);
            this.messageId += ((this.payload[index++]) & 0xff) << 8;
            this.messageId += ((this.payload[index++]) & 0xff) << 16;
            // In an unchecked context a top byte of 0x80 or more sets the sign bit: for example,
            // bytes 00 00 00 80 parse to int.MinValue.
            this.messageId += ((this.payload[index++]) & 0xff) << 24;

            this.messageControl = 0;
            this.messageControl += (byte)((this.payload[index++]) & 0xff);            
        }

        #region Properties
        public int MessageId
        {
            get { return this.messageId; }
            set { this.messageId = value; }
        }

        public byte MessageControl
        {
            get { return this.messageControl; }
            set { this.messageControl = value; }
        }
        #endregion

        /// <summary>
        /// 5 = 4 id bytes + 1 control byte.
        /// </summary>
        private static int PAYLOAD_LENGTH = 5;
    }
}
