/*
 * Represents a field-less RSE command. The default constructor declares a zero-length payload, the
 * byte-array constructor wraps received bytes and runs parse, and neither parse nor buildPayload
 * reads or writes any byte.
 */
namespace DorvoNex.Devices.ZigBeeAPS {
    public class RSEDeviceIdRequest : AbstractRSECommand{

        private static int PAYLOAD_LENGTH = 0;

        public RSEDeviceIdRequest() : base(0xFE, 0x06, 0x00, PAYLOAD_LENGTH){

        }

        public RSEDeviceIdRequest(byte[] payload) : base(0xFE, 0x06, 0x00, payload){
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
