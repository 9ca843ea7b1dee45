/*
 * Holds a message display stop request under frame bytes 0xFE, 0x03, 0x11 with a 5-byte payload.
 * The payload has a 32-bit message id at offsets 0-3, low byte first, and a message control byte
 * at offset 4. buildPayload writes the two properties into the existing buffer and parse reads
 * them back. The byte-array constructor runs parse, so the properties match a received frame.
 */
using System;
using Zigbee;

namespace DorvoNex.Devices.SmartEnergy
{
    public class RSEMessageDisplayStop : AbstractRSECommand
    {
        private static Int32 PAYLOAD_LENGTH = 5;

        private UInt32 messageId;
        private Byte messageControl;

        public RSEMessageDisplayStop() : base(0xFE, 0x03, 0x11, PAYLOAD_LENGTH) { }

        public RSEMessageDisplayStop(Byte[] payload) : base(0xFE, 0x03, 0x11, payload) 
        {
            parse();
        }

        protected override void buildPayload()
        {
            // Under five bytes nothing is written, so no partial id lands in the buffer.
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            Int32 tmpCnt = 0;

            //Fill the byte array
            //MessageId
            this.payload[tmpCnt++] = (Byte)((this.messageId >> 0) & 0xFF);
            this.payload[tmpCnt++] = (Byte)((this.messageId >> 8) & 0xFF);
            this.payload[tmpCnt++] = (Byte)((this.messageId >> 16) & 0xFF);
            this.payload[tmpCnt++] = (Byte)((this.messageId >> 24) & 0xFF);
            //MessageControl
            this.payload[tmpCnt++] = (Byte)((this.messageControl >> 0) & 0xFF);
        }

        protected override void parse()
        {
            // A short payload leaves messageId and messageControl as they were.
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            Int32 tmpCnt = 0;

            //MessageId
            this.messageId = 0;
            this.messageId += (UInt32)(((Int32)this.payload[tmpCnt++]) & 0xFF);
            this.messageId += (UInt32)((((Int32)this.payload[tmpCnt++]) & 0xFF) << 8);
            this.messageId += (UInt32)((((Int32)this.payload[tmpCnt++]) & 0xFF) << 16);
            // The shift is done on an int, so a top byte of 0x80 or more gives a negative value.
            // In the default unchecked context the cast to UInt32 keeps the same bits; for
            // example, 0xFF gives 0xFF000000.
            this.messageId += (UInt32)((((Int32)this.payload[tmpCnt++]) & 0xFF) << 24);
            //MessageControl
            this.messageControl = 0;
            this.messageControl += (Byte)(((Int32)this.payload[tmpCnt++]) & 0xFF);
        }

        public UInt32 MessageId
        {
            get
            {
                return this.messageId;
            }
            set
            {
                this.messageId = value;
            }
        }

        public Byte MessageControl
        {
            get
            {
                return this.messageControl;
            }
            set
            {
                this.messageControl = value;
            }
        }
    }
}
