/*
 * Carries one byte, the maximum number of periods delivered, as the whole one-byte payload.
 * buildPayload writes it to byte 0, and parse, run from the byte-array constructor, reads it back.
 */
using System;
using Zigbee;

namespace DorvoNex.Esi.SmartEnergy
{
    public class RSEWriteLoadProfileConfiguration : AbstractRSECommand
    {
        private static Int32 PAYLOAD_LENGTH = 1;

        private Byte maxNumberofPeriodsDelivered;

        public RSEWriteLoadProfileConfiguration() : base(0xFF, 0x10, 0x0F, PAYLOAD_LENGTH) { }

        public RSEWriteLoadProfileConfiguration(Byte[] payload) : base(0xFF, 0x10, 0x0F, payload) 
        {
            parse();
        }

        protected override void buildPayload()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            // The shift by 0 and the mask leave the byte unchanged, so a value of 12 is written as
            // 0x0C.
            Int32 tmpCnt = 0;

            //Fill the byte array
            //MaxNumberofPeriodsDelivered
            this.payload[tmpCnt++] = (Byte)((this.maxNumberofPeriodsDelivered >> 0) & 0xFF);
        }

        protected override void parse()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            Int32 tmpCnt = 0;

            //MaxNumberofPeriodsDelivered
            this.maxNumberofPeriodsDelivered = 0;
            // An empty payload fails the length check above, so this read never finds index 0 out
            // of range.
            this.maxNumberofPeriodsDelivered += (Byte)(((Int32)this.payload[tmpCnt++]) & 0xFF);
        }

        public Byte MaxNumberofPeriodsDelivered
        {
            get
            {
                return this.maxNumberofPeriodsDelivered;
            }
            set
            {
                this.maxNumberofPeriodsDelivered = value;
            }
        }
    }
}
