/*
 * Carries an EUI64 and a start randomize minutes byte in a nine-byte payload, with the EUI64 in
 * bytes 0 to 7 and the minutes in byte 8. buildPayload copies the fields in. parse, called from
 * the byte-array constructor, reads the same offsets back into a new EUI64 and the byte field.
 */
using System;
using Zigbee;

namespace DorvoNex.Esi.SmartEnergy
{
    public class RSEWriteStartRandomizeMinutes : AbstractRSECommand
    {
        private static Int32 PAYLOAD_LENGTH = 9;

        private EUI64 eui64;
        private Byte startRandomizeMinutes;

        public RSEWriteStartRandomizeMinutes() : base(0xFF, 0x10, 0x15, PAYLOAD_LENGTH) { }

        public RSEWriteStartRandomizeMinutes(Byte[] payload) : base(0xFF, 0x10, 0x15, payload) 
        {
            parse();
        }

        protected override void buildPayload()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            Int32 tmpCnt = 0;

            //Fill the byte array
            //EUI64
            if (this.eui64 != null)
            {
                Byte[] tmp = this.eui64.getBytes();
                for (Int32 i = 0; i < tmp.Length; i++)
                {
                    this.payload[tmpCnt++] = tmp[i];
                }
            }
            else
            {
                // Skipping eight bytes when there is no EUI64 keeps the minutes at byte 8. The
                // address bytes keep their current contents.
                tmpCnt = tmpCnt + 8;
            }
            //StartRandomizeMinutes
            this.payload[tmpCnt++] = (Byte)((this.startRandomizeMinutes >> 0) & 0xFF);
        }

        protected override void parse()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            Int32 tmpCnt = 0;

            //EUI64
            Byte[] tmpEui64Payload = new Byte[8];
            for (Int32 i = 0; i < tmpEui64Payload.Length; i++)
            {
                tmpEui64Payload[i] = this.payload[tmpCnt++];
            }
            this.eui64 = new EUI64(tmpEui64Payload);
            //StartRandomizeMinutes
            this.startRandomizeMinutes = 0;
            // The byte is copied as is, so a payload byte of 0x1E gives a value of 30. A payload
            // under nine bytes never reaches here, which leaves eui64 null and the minutes at
            // zero.
            this.startRandomizeMinutes += (Byte)(((Int32)this.payload[tmpCnt++]) & 0xFF);
        }

        public EUI64 Eui64
        {
            get
            {
                return this.eui64;
            }
            set
            {
                this.eui64 = value;
            }
        }

        public Byte StartRandomizeMinutes
        {
            get
            {
                return this.startRandomizeMinutes;
            }
            set
            {
                this.startRandomizeMinutes = value;
            }
        }
    }
}
