namespace DorvoNex.Devices.Diagnostic
{
    /// <summary>
    /// Scan-complete notice under header bytes 0xFE, 0xD1, 0x02 carrying a single status byte.
    /// </summary>
    public class RSENetworkScanComplete : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 1;
        public RSENetworkScanComplete() : base(0xFE, 0xD1, 0x02, PAYLOAD_LENGTH) { }

        public RSENetworkScanComplete(byte[] payload) : base(0xFE, 0xD1, 0x02, payload)
        {
            this.parse();
        }
        protected override void buildPayload()
        {
            // An empty payload is left as is, so status is neither written nor read.
            if (this.payload.Length < PAYLOAD_LENGTH) return;

            int pos = 0;
            payload[pos++] = ((byte)(this.status & 0xFF));
        }

        //Method will attempt to parse the internal byte buffer 'payload' into object properties
        //This is intended for use when a command is received and the payload bytes can then be represented as properties in the CLR object 
        protected override void parse()
        {
            if (this.payload.Length < PAYLOAD_LENGTH) return;
            int pos = 0;
            // Status is cleared before the add so a reused object does not carry an old value.
            this.status = 0x00;
            this.status += ((byte)(this.payload[pos++] & 0xFF));


        }
        private byte status;

        public byte Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
