using Zigbee;

namespace DorvoNex.Devices.Diagnostic
{
    /// <summary>
    /// Scan request under header bytes 0xFE, 0xD1, 0x00 with a 5-byte payload: a 32-bit
    /// little-endian channel mask then a 1-byte scan duration.
    /// </summary>
    public class RSENetworkScanRequest : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 5;
        public RSENetworkScanRequest() : base(0xFE, 0xD1, 0x00, PAYLOAD_LENGTH) { }

        public RSENetworkScanRequest(byte[] payload) : base(0xFE, 0xD1, 0x00, payload)
        {
            this.parse();
        }
        protected override void buildPayload()
        {
            if (this.payload.Length < PAYLOAD_LENGTH) return;

            int pos = 0;
            // The mask goes low byte first; a mask of 0x07FFF800 is sent as 00 F8 FF 07.
            payload[pos++] = ((byte)(this.channelMask & 0xFF));
            payload[pos++] = ((byte)((this.channelMask >> 8) & 0xFF));
            payload[pos++] = ((byte)((this.channelMask >> 16) & 0xFF));
            payload[pos++] = ((byte)((this.channelMask >> 24) & 0xFF));
            payload[pos++] = ((byte)(this.scanDuration & 0xFF));
        }

        //Method will attempt to parse the internal byte buffer 'payload' into object properties
        //This is intended for use when a command is received and the payload bytes can then be represented as properties in the CLR object
        protected override void parse()
        {
            if (this.payload.Length < PAYLOAD_LENGTH) return;
            int pos = 0;
            // A mask with its top bit set reads back as a negative int, but the bits are
            // unchanged.
            channelMask = 0;
            channelMask += ((int)(this.payload[pos++] & 0xFF));
            channelMask += ((int)((this.payload[pos++] & 0xFF) << 8));
            channelMask += ((int)((this.payload[pos++] & 0xFF) << 16));
            channelMask += ((int)((this.payload[pos++] & 0xFF) << 24));

            scanDuration = 0x00;
            scanDuration += ((byte)(this.payload[pos++] & 0xFF));


        }
        private int channelMask;

        public int ChannelMask
        {
            get { return channelMask; }
            set { channelMask = value; }
        }
        private byte scanDuration;

        public byte ScanDuration
        {
            get { return scanDuration; }
            set { scanDuration = value; }
        }


    }
}
