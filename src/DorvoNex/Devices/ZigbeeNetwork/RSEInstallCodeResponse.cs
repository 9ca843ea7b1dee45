/*
 * Holds an eight-byte InstallationCode as an RSE payload. parse copies the first eight payload
 * bytes into a new InstallationCode, and buildPayload copies whatever getBytes returns back into
 * the payload from offset 0.
 */
using Zigbee;

namespace DorvoNex.Devices.ZigbeeNetwork {
    public class RSEInstallCodeResponse : AbstractRSECommand {

        private static int PAYLOAD_LENGTH = 8;

        private InstallationCode installCode;

        public RSEInstallCodeResponse() : base(0xFE, 0x01, 0x21, PAYLOAD_LENGTH){

        }

        public RSEInstallCodeResponse(byte[] payload) : base(0xFE, 0x01, 0x21, payload){
            this.parse();
        }

        protected override void buildPayload(){
            if(payload.Length < PAYLOAD_LENGTH){
                return;
            }

            int i = 0;

            // With no code set, the payload bytes are left as they are and the index just skips
            // the eight-byte slot.
            if(installCode != null){
                byte[] ic = this.installCode.getBytes();
                for(int j = 0 ; j < ic.Length ; j++){
                    payload[i++] = ic[j];
                }
            }else{
                i += 8;
            }
        }

        protected override void parse(){
            if(payload.Length < PAYLOAD_LENGTH){
                return;
            }

            int i = 0;

            // Copies into a fresh array so the array handed to InstallationCode is separate from
            // the payload.
            byte[] ic = new byte[8];
            for(int j = 0 ; j < ic.Length ; j++){
                ic[j] = payload[i++];
            }
            this.installCode = new InstallationCode(ic);
        }

        public InstallationCode InstallCode{
            get{return installCode;}
            set{this.installCode = value;}
        }
    }
}
