/*
 * Maps a form-network command to and from a 16-byte payload. The payload holds a 4-byte channel
 * mask, an 8-byte extended PAN id, a 2-byte PAN id, a radio power byte and a boost flag byte. The
 * id objects supply and accept raw byte arrays through getBytes and their byte-array constructors.
 * Building skips past a null id so that later fields keep their offsets. Parsing always creates
 * fresh id objects, so after a successful parse neither id property is null.
 */
using Zigbee;


namespace DorvoNex.Esi.ZigBeeNetwork
{
    public class RSEFormNetwork : AbstractRSECommand
    {
        /// <summary>
        /// 16 = 4 (mask) + 8 (extended PAN id) + 2 (PAN id) + 1 (radio power) + 1 (boost).
        /// </summary>
        private static int PAYLOAD_LENGTH = 16;

        #region ESI Specification Values
        private int channelMask;
        private EPanId extendedPanId;
        private PanId panId;
        private byte radioPower;
        private bool boostMode;
        #endregion

        public RSEFormNetwork()
            :
            base(0xFF, 0x00, 0x01, PAYLOAD_LENGTH)
        { }

        public RSEFormNetwork(byte[] payload)
            :
            base(0xFF, 0x00, 0x01, payload)
        {
            this.parse();
        }

        protected override void buildPayload()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;

            // The channel mask is written low byte first at offsets 0 to 3. A negative mask still
            // writes its four low bytes because each byte is masked.
            payload[index++] = (byte)((channelMask) & 0xff);
            payload[index++] = (byte)((channelMask >> 8) & 0xff);
            payload[index++] = (byte)((channelMask >> 16) & 0xff);
            payload[index++] = (byte)((channelMask >> 24) & 0xff);

            // When the extended id is null its 8 bytes are left as they already are in the buffer
            // and only the index advances, so the PAN id still starts at offset 12.
            if (null != extendedPanId)
            {
                byte[] value = extendedPanId.getBytes();
                for (int i = 0; i < value.Length; i++)
                {
                    payload[index++] = value[i];
                }
            }
            else
            {
                index += 8;
            }

            if (null != panId)
            {
                byte[] value = panId.getBytes();
                for (int i = 0; i < value.Length; i++)
                {
                    payload[index++] = value[i];
                }
            }
            else
            {
                index += 2;
            }

            // Radio power lands at offset 14 and the boost flag at offset 15 when both ids
            // supplied 8 and 2 bytes.
            payload[index++] = radioPower;
            payload[index++] = (byte)(boostMode ? 0x01 : 0x00);
        }

        protected override void parse()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;

            this.channelMask = 0;
            this.channelMask += ((this.payload[index++]) & 0xff);
            this.channelMask += ((this.payload[index++]) & 0xff) << 8;
            this.channelMask += ((this.payload[index++]) & 0xff) << 16;
            // In an unchecked context a top byte of 0x80 or more makes the parsed mask negative.
            this.channelMask += ((this.payload[index++]) & 0xff) << 24;

            // Offsets 4 to 11 are copied into a new array before being passed to the id
            // constructor, so the id never shares the payload buffer.
            byte[] extPanBytes = new byte[8];

            for (int i = 0; i < extPanBytes.Length; i++)
            {
                extPanBytes[i] = payload[index++];
            }

            extendedPanId = new EPanId(extPanBytes);


            byte[] panIdBytes = new byte[2];

            for (int i = 0; i < panIdBytes.Length; i++)
            {
                panIdBytes[i] = payload[index++];
            }

            panId = new PanId(panIdBytes);

            radioPower = payload[index++];
            // Any non-zero byte reads as true, while building only ever writes 0x01 or 0x00.
            boostMode = (payload[index++] != 0x00);
        }

        #region Properties
        public int ChannelMask
        {
            get { return this.channelMask; }
            set { this.channelMask = value; }
        }

        public EPanId ExtendedPanId
        {
            get { return this.extendedPanId; }
            set { this.extendedPanId = value; }
        }

        public PanId PanId
        {
            get { return this.panId; }
            set { this.panId = value; }
        }

        public byte RadioPower
        {
            get { return this.radioPower; }
            set { this.radioPower = value; }
        }

        public bool BoostMode
        {
            get { return this.boostMode; }
            set { this.boostMode = value; }
        }
        #endregion
    }
}
