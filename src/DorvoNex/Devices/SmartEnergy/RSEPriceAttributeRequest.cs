/*
 * Models an RSE command whose payload holds no fields: both constructors hand the same three
 * leading bytes to AbstractRSECommand, and the byte-array constructor then runs parse, which only
 * checks the length.
 */
namespace DorvoNex.Devices.SmartEnergy {
    public class RSEPriceAttributeRequest : AbstractRSECommand{

        private static int PAYLOAD_LENGTH = 0;

        public RSEPriceAttributeRequest() : base(0xFE, 0x03, 0x27, PAYLOAD_LENGTH){

        }

        public RSEPriceAttributeRequest(byte[] payload) : base(0xFE, 0x03, 0x27, payload){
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
