/*
 * Converts two single-byte values to and from a two-byte payload. The byte array constructor
 * parses immediately, while the empty constructor leaves both values at zero until the properties
 * set them. buildPayload writes serverClusters then clientClusters, and parse reads them in that
 * same order. Both methods do nothing when the buffer is under two bytes.
 */
namespace DorvoNex.Devices.ZigBeeAPS
{
    public class RSESupportedClusterWrite : AbstractRSECommand
    {
        /// <summary>
        /// Two single-byte fields: serverClusters at offset 0 and clientClusters at offset 1.
        /// </summary>
        private static int PAYLOAD_LENGTH =
            1 +
            1
            ;

        private byte serverClusters;
        private byte clientClusters;

        public RSESupportedClusterWrite() : base((byte)0xFE, (byte)0x06, (byte)0x12, PAYLOAD_LENGTH)
        {
        }
        public RSESupportedClusterWrite(byte[] payload) : base((byte)0xFE, (byte)0x06, (byte)0x12, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            // A buffer under two bytes is left unwritten rather than grown.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }
            else
            {
                int fieldPos = 0;
      
                payload[fieldPos++] = (byte)((serverClusters) & 0xFF);
                
                
                payload[fieldPos++] = (byte)((clientClusters) & 0xFF);
      
            }

        }

        protected override void parse()
        {
            // Too-short input leaves both fields at their previous values.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }
            else
            {
                int fieldPos = 0;
           
                serverClusters = 0;
                serverClusters += (byte)(payload[fieldPos++] & 0xFF);
                
                clientClusters = 0;
                clientClusters += (byte)(payload[fieldPos++] & 0xFF);
            }
        }


        public byte ServerClusters
        {
            get { return serverClusters; }
            set { serverClusters = value; }
        }

        public byte ClientClusters
        {
            get { return clientClusters; }
            set { clientClusters = value; }
        }
    }
}
