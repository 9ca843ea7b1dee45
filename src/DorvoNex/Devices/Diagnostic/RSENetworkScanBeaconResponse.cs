/*
 * Carries one network beacon seen during a scan, under frame bytes 0xFE, 0xD1, 0x01, as a 15-byte
 * payload: channel (0), PAN id (1-2), extended PAN id (3-10), permit join (11), stack profile
 * (12), LQI (13) and RSSI (14). buildPayload writes the properties into those offsets and parse
 * reads them back, so the two methods must keep the same order. The byte-array constructor parses
 * immediately, while the empty one leaves every field at its default and both id objects null.
 */
using Zigbee;

namespace DorvoNex.Devices.Diagnostic
{
    public class RSENetworkScanBeaconResponse : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 15;
        public RSENetworkScanBeaconResponse() : base(0xFE, 0xD1, 0x01, PAYLOAD_LENGTH) { }

        public RSENetworkScanBeaconResponse(byte[] payload) : base(0xFE, 0xD1, 0x01, payload)
        {
            this.parse();
        }
        protected override void buildPayload()
        {
            if (this.payload.Length < PAYLOAD_LENGTH) return;

            int pos = 0;
            payload[pos++] = ((byte)(this.channel & 0xFF));
            // A null PAN id skips its two bytes, leaving whatever the buffer already held there,
            // so the later fields still land at their fixed offsets.
            byte[] tempPan = null;
            if (this.panId != null)
            {
                tempPan = this.panId.getBytes();
                // The later offsets assume getBytes returns two bytes for a PAN id here and eight
                // for an extended PAN id below.
                for (int i = 0; i < tempPan.Length; i++)
                {
                    payload[pos++] = tempPan[i];
                }
            }
            else pos += 2;
            byte[] tempEpan = null;
            if (this.extendedPanId != null)
            {
                tempEpan = this.extendedPanId.getBytes();
                for (int i = 0; i < tempEpan.Length; i++)
                {
                    payload[pos++] = tempEpan[i];
                }
            }
            else pos += 8;
            // The flag is written as exactly 1 or 0.
            payload[pos++] = permitJoin ? ((byte)1) : ((byte)0);
            payload[pos++] = ((byte)(this.stackProfile & 0xFF));
            payload[pos++] = ((byte)(this.lqi & 0xFF));
            // RSSI is stored and sent as the raw byte; no sign conversion happens here.
            payload[pos++] = ((byte)(this.rssi & 0xFF));
        }

        //Method will attempt to parse the internal byte buffer 'payload' into object properties
        //This is intended for use when a command is received and the payload bytes can then be represented as properties in the CLR object
        protected override void parse()
        {
            // A payload under 15 bytes leaves every field unchanged.
            if (this.payload.Length < PAYLOAD_LENGTH) return;
            int pos = 0;
            this.channel = 0x00;
            this.channel += ((byte)(this.payload[pos++] & 0xFF));

            byte[] tempPanby = new byte[2];
            for (int i = 0; i < tempPanby.Length; i++)
            {
                tempPanby[i] = payload[pos++];
            }
            // The two bytes reach PanId in wire order, with no byte swapping here.
            this.panId = new PanId(tempPanby);

            byte[] tempEpanby = new byte[8];
            for (int i = 0; i < tempEpanby.Length; i++)
            {
                tempEpanby[i] = payload[pos++];
            }
            this.extendedPanId = new EPanId(tempEpanby);

            // Only 0x01 reads as true; 0x00, 0x02 or any other value reads as false.
            this.permitJoin = this.payload[pos++] == 0x01;

            this.stackProfile = 0x00;
            this.stackProfile += ((byte)(this.payload[pos++] & 0xFF));

            this.lqi = 0x00;
            this.lqi += ((byte)(this.payload[pos++] & 0xFF));

            this.rssi = 0x00;
            this.rssi += ((byte)(this.payload[pos++] & 0xFF));
        }
        private byte channel;

        public byte Channel
        {
            get { return channel; }
            set { channel = value; }
        }
        private PanId panId;

        public PanId PanId
        {
            get { return panId; }
            set { panId = value; }
        }
        private EPanId extendedPanId;

        public EPanId ExtendedPanId
        {
            get { return extendedPanId; }
            set { extendedPanId = value; }
        }

        private bool permitJoin;

        public bool PermitJoin
        {
            get { return permitJoin; }
            set { permitJoin = value; }
        }
        private byte stackProfile;

        public byte StackProfile
        {
            get { return stackProfile; }
            set { stackProfile = value; }
        }
        private byte lqi;

        public byte Lqi
        {
            get { return lqi; }
            set { lqi = value; }
        }
        private byte rssi;

        public byte Rssi
        {
            get { return rssi; }
            set { rssi = value; }
        }

    }
}
