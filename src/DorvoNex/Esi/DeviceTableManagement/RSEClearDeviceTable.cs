/*
 * Clear-device-table command whose payload is empty; both override methods only run the length
 * check, which a zero requirement always passes, and then return.
 */
namespace DorvoNex.Esi.DeviceTableManagement
{
    public class RSEClearDeviceTable : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 0;

        public RSEClearDeviceTable()
            : base(255, 64, 5, PAYLOAD_LENGTH)
        { }

        public RSEClearDeviceTable(byte[] payload)
            : base(255, 64, 5, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            { /* Error! */ return; }
            // payload is empty
        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            { /* Error! */ return; }
            // no payload
        }
    }
}
