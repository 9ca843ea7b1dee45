/*
 * Carries two one-byte values, server clusters then client clusters, as a two-byte RSE payload.
 * The byte-array constructor runs parse right after the base constructor so the properties reflect
 * the received bytes; buildPayload writes the same two fields back in the same order.
 */
namespace DorvoNex.Devices.ZigBeeAPS {
    public class RSESupportedClusterResponse : AbstractRSECommand{

        private static int PAYLOAD_LENGTH = 2;

        private byte serverClusters;
        private byte clientClusters;

        public RSESupportedClusterResponse() : base(0xFE, 0x06, 0x11, PAYLOAD_LENGTH){

        }

        public RSESupportedClusterResponse(byte[] payload) : base(0xFE, 0x06, 0x11, payload){
            this.parse();
        }

        protected override void buildPayload(){
            // Any payload under two bytes skips serialisation entirely rather than writing a
            // partial result.
            if(payload.Length < PAYLOAD_LENGTH){
                return;
            }

            int i = 0;

            // Offset 0 holds the server byte and offset 1 the client byte; parse must keep this
            // order.
            payload[i++] = (byte)(this.serverClusters & 0x00FF);
            payload[i++] = (byte)(this.clientClusters & 0x00FF);
        }

        protected override void parse(){
            if(payload.Length < PAYLOAD_LENGTH){
                return;
            }

            int i = 0;

            this.serverClusters = 0x00;
            this.serverClusters += (byte)(payload[i++] & 0x00FF);
            this.clientClusters = 0x00;
            this.clientClusters += (byte)(payload[i++] & 0x00FF);
        }

        public byte ServerClusters{
            get{return serverClusters;}
            set{this.serverClusters = value;}
        }
        
        public byte ClientClusters{
            get{return clientClusters;}
            set{this.clientClusters = value;}
        }
    }
}
