namespace DorvoNex.Esi.DeviceTableManagement
{
    /// <summary>
    /// Requests a device data dump. 
    /// Note: This will send back huge amounts of data so we want to be a bit careful with this.
    /// </summary>
    public class RSEDeviceTableRequest : AbstractRSECommand
    {

        /// <summary>
        /// The request has no payload; with a length of 0 the checks below never return early and
        /// there is nothing to read or write.
        /// </summary>
        private static int PAYLOAD_LENGTH = 0;
        
        public RSEDeviceTableRequest()
            : base((byte)0xFF, 0x40, 0x00, PAYLOAD_LENGTH)
        {

        }

        public RSEDeviceTableRequest(byte[] payload)
            : base((byte)0xFF, 0x40, 0x00, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }
            
        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

        }

    }
}
