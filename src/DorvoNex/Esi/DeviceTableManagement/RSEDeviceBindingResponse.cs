/*
 * Carries an EUI64 and a binding count, with the EUI64 in bytes 0 to 7 and the count in byte 8.
 * buildPayload writes the fields into the inherited payload. parse, run from the byte-array
 * constructor, reads them back at the same offsets. Both methods do nothing when the payload is
 * shorter than PAYLOAD_LENGTH.
 */
using System;

namespace DorvoNex.Esi.DeviceTableManagement
{
    public class RSEDeviceBindingResponse : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH =
            13
            ;

        private Zigbee.EUI64 eui64;
        private byte bindingCount;

        /// <summary>
        /// Both constructors pass the same three command constants to the base. Keep them in step
        /// so that the two ways of creating this command agree.
        /// </summary>
        public RSEDeviceBindingResponse() : base((byte)0xFF, (byte)0x40, (byte)0x21, PAYLOAD_LENGTH)
        {
        }
        public RSEDeviceBindingResponse(byte[] payload) : base((byte)0xFF, (byte)0x40, (byte)0x21, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }
            else
            {
                int fieldPos = 0;
                byte[] tempBytes;
                int i;
                if (eui64 != null) {
                    tempBytes = eui64.getBytes();
                    for (i = 0; i < tempBytes.Length; i++)
                        payload[fieldPos++] = tempBytes[i];
                }
                else
                {
                    // With no EUI64, the eight address bytes keep their current contents, and the
                    // count still goes to byte 8, where parse reads it.
                    fieldPos += 8;
                }
                
                payload[fieldPos++] = (byte)((bindingCount) & 0xFF);
      
            }

        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }
            else
            {
                int fieldPos = 0;
                byte[] tempBytes;
           
                // eui64: UInt64 Extended 64-bit IEEE Address
                tempBytes = new byte[8];
                for (int ii = 0; ii < tempBytes.Length; ii++)
                {
                    tempBytes[ii] = payload[fieldPos++];
                }
                eui64 = new Zigbee.EUI64(tempBytes);
                bindingCount = 0;
                bindingCount += (byte)(payload[fieldPos++] & 0xFF);
            }
        }


        public Zigbee.EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }

        public byte BindingCount
        {
            get { return bindingCount; }
            set { bindingCount = value; }
        }
    }
}
