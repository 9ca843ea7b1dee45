/*
 * Encodes and decodes an eleven-byte little-endian payload: a 4-byte issuer event id, two 2-byte
 * fields, one control byte and a 2-byte effective time. parse and buildPayload step through the
 * same offsets with one running position, so any change to a field's order or width must be made
 * in both. The byte-array constructor parses straight away, while the empty one leaves the fields
 * at their defaults until set through the properties.
 */
namespace DorvoNex.Esi.SmartEnergy
{
    public class RSEDRLCEventCancel : AbstractRSECommand
    {
        // Fields

        private int issuerEventId;
        private short deviceClass;
        private short utilityEnrolmentGroup;
        private byte cancelControl;
        private short effectiveTime;


        // Length
        private static int PAYLOAD_LENGTH = 11;

        // Constructors

        public RSEDRLCEventCancel() :
            base(0xFF, 0x10, 0x01, PAYLOAD_LENGTH)
        {

        }

        public RSEDRLCEventCancel(byte[] payload) :
            base(0xFF, 0x10, 0x01, payload)
        {
            parse();
        }

        // Methods
        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int pos = 0;
            // Low byte first: an issuerEventId of 0x01020304 is written as 04 03 02 01 at offsets
            // 0 to 3.
            payload[pos++] = (byte)(((issuerEventId) & (0xFF)));
            payload[pos++] = (byte)(((issuerEventId) >> 8) & 0xFF);
            payload[pos++] = (byte)(((issuerEventId) >> 16) & 0xFF);
            payload[pos++] = (byte)(((issuerEventId) >> 24) & 0xFF);
            // Offsets 4-5 hold deviceClass, 6-7 utilityEnrolmentGroup, 8 cancelControl and 9-10
            // effectiveTime.
            payload[pos++] = (byte)(((deviceClass) & (0xFF)));
            payload[pos++] = (byte)(((deviceClass) >> 8) & 0xFF);
            payload[pos++] = (byte)(((utilityEnrolmentGroup) & (0xFF)));
            payload[pos++] = (byte)(((utilityEnrolmentGroup) >> 8) & 0xFF);
            payload[pos++] = (byte)(((cancelControl) & (0xFF)));
            payload[pos++] = (byte)(((effectiveTime) & (0xFF)));
            payload[pos++] = (byte)(((effectiveTime) >> 8) & 0xFF);
        }

        protected override void parse()
        {
            // Payloads under eleven bytes are ignored and the fields keep their previous values.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int pos = 0;
            issuerEventId = 0;
            issuerEventId += (payload[pos++] & 0xFF);
            issuerEventId += ((payload[pos++] & 0xFF) << 8);
            issuerEventId += ((payload[pos++] & 0xFF) << 16);
            // Shifting the top byte into bit 31 can make the sum negative: bytes FF FF FF FF read
            // back as -1, matching what buildPayload writes for -1.
            issuerEventId += ((payload[pos++] & 0xFF) << 24);
            deviceClass = 0;
            deviceClass += (short)(((payload[pos++] & 0xFF)));
            // The shifted high byte cast to short wraps the same way, so bytes 34 12 give 0x1234
            // (4660) and bytes 00 80 give -32768.
            deviceClass += (short)(((payload[pos++] & 0xFF) << 8));
            utilityEnrolmentGroup = 0;
            utilityEnrolmentGroup += (short)(((payload[pos++] & 0xFF)));
            utilityEnrolmentGroup += (short)(((payload[pos++] & 0xFF) << 8));
            cancelControl = 0;
            cancelControl += (byte)(((payload[pos++] & 0xFF)));
            effectiveTime = 0;
            effectiveTime += (short)(((payload[pos++] & 0xFF)));
            effectiveTime += (short)(((payload[pos++] & 0xFF) << 8));
        }
        

        public int IssuerEventId
        {
            get { return issuerEventId; }
            set { issuerEventId = value; }
        }

        public short DeviceClass
        {
            get { return deviceClass; }
            set { deviceClass = value; }
        }

        public short UtilityEnrolmentGroup
        {
            get { return utilityEnrolmentGroup; }
            set { utilityEnrolmentGroup = value; }
        }

        public byte CancelControl
        {
            get { return cancelControl; }
            set { cancelControl = value; }
        }

        public short EffectiveTime
        {
            get { return effectiveTime; }
            set { effectiveTime = value; }
        }
    }
}
