namespace DorvoNex.Esi.SmartEnergy {
    /// <summary>
    /// Time request with no payload. Only the header bytes identify the command.
    /// </summary>
    public class RSETimeReadRequest : AbstractRSECommand{

        private static int PAYLOAD_LENGTH = 0;

        public RSETimeReadRequest() : base(0xFF, 0x10, 0x03, PAYLOAD_LENGTH){

        }

        public RSETimeReadRequest(byte[] payload) : base(0xFF, 0x10, 0x03, payload){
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
