/*
 * Wraps one security-options byte as an RSE command payload. buildPayload copies the field into
 * offset 0 and parse copies offset 0 back into the field, so both directions share the single-byte
 * layout that PAYLOAD_LENGTH declares.
 */
using Zigbee;

namespace DorvoNex.Devices.ZigBeeAPS {
    public class RSESecurityOptionsWrite : AbstractRSECommand {

        private static int PAYLOAD_LENGTH = 1;

        private byte securityOptions;

        public RSESecurityOptionsWrite() : base(0xFE, 0x06, 0x22, PAYLOAD_LENGTH){

        }

        public RSESecurityOptionsWrite(byte[] payload) : base(0xFE, 0x06, 0x22, payload){
            this.parse();
        }

        protected override void buildPayload(){
            // A payload shorter than one byte is left untouched here, and in parse the field keeps
            // its previous value.
            if(payload.Length < PAYLOAD_LENGTH){
                return;
            }

            int i = 0;

            payload[i++] = (byte)(this.securityOptions & 0x00FF);
        }

        protected override void parse(){
            if(payload.Length < PAYLOAD_LENGTH){
                return;
            }

            int i = 0;

            this.securityOptions = 0x00;
            this.securityOptions += (byte)(payload[i++] & 0x00FF);
        }

        public byte SecurityOptions{
            get{return securityOptions;}
            set{this.securityOptions = value;}
        }
    }
}
