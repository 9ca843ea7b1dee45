/*
 * Packs a device count and one device EUI64 into a nine-byte RSE payload: byte 0 is the count and
 * bytes 1 to 8 are the EUI. buildPayload and parse walk that layout with a running index, and the
 * byte-array constructor calls parse so the properties are filled on arrival.
 */
using Zigbee;

namespace DorvoNex.Esi.DeviceTableManagement {
    public class RSEDeviceTableResponse : AbstractRSECommand {

        private static int PAYLOAD_LENGTH = 9;

        private byte deviceCount;
        private EUI64 deviceEUI;

        public RSEDeviceTableResponse() : base(0xFF, 0x40, 0x01, PAYLOAD_LENGTH){

        }

        public RSEDeviceTableResponse(byte[] payload) : base(0xFF, 0x40, 0x01, payload){
            this.parse();
        }

        protected override void buildPayload(){
            if(payload.Length < PAYLOAD_LENGTH){
                return;
            }

            int i = 0;

            payload[i++] = (byte)(this.deviceCount & 0x00FF);

            // A missing EUI leaves bytes 1 to 8 unchanged; the index still advances past the slot.
            if(deviceEUI != null){
                byte[] bEUI = this.deviceEUI.getBytes();
                for(int j = 0 ; j < bEUI.Length ; j++){
                    payload[i++] = bEUI[j];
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

            this.deviceCount = 0x00;
            this.deviceCount += (byte)(payload[i++] & 0x00FF);

            // Copies bytes 1 to 8 into a separate array before building the EUI64.
            byte[] bEUI = new byte[8];
            for(int j = 0 ; j < bEUI.Length ; j++){
                bEUI[j] = payload[i++];
            }
            this.deviceEUI = new EUI64(bEUI);
        }

        public byte DeviceCount{
            get{return deviceCount;}
            set{this.deviceCount = value;}
        }

        public EUI64 DeviceEUI{
            get{return deviceEUI;}
            set{this.deviceEUI = value;}
        }
    }
}
