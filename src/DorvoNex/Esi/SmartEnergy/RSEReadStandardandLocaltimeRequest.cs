namespace DorvoNex.Esi.SmartEnergy {
    /// <summary>
    /// Standard and local time request. It carries no payload, so only the header identifies it.
    /// </summary>
    public class RSEReadStandardandLocaltimeRequest : AbstractRSECommand{

        private static int PAYLOAD_LENGTH = 0;

        public RSEReadStandardandLocaltimeRequest() : base(0xFF, 0x10, 0x20, PAYLOAD_LENGTH){

        }

        public RSEReadStandardandLocaltimeRequest(byte[] payload) : base(0xFF, 0x10, 0x20, payload){
            this.parse();
        }

        protected override void buildPayload(){
            if(payload.Length < PAYLOAD_LENGTH){
                return;
            }
        }

        protected override void parse(){
            if(payload.Length < PAYLOAD_LENGTH){
                return;
            }
        }
    }
}
