/*
 * Maps a request holding an EUI64 and an endpoint to and from a 9-byte payload: the EUI64 bytes
 * come first and the endpoint byte follows them. parse runs from the byte-array constructor, and
 * buildPayload encodes the current fields.
 */
using Zigbee;

namespace DorvoNex.Esi.DeviceTableManagement
{
    public class RSEDeviceSimpleDescriptorRequest : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 9;

        private EUI64 eui64;
        private byte endpoint;

        public RSEDeviceSimpleDescriptorRequest() : base((byte)0xFF, (byte)0x40, (byte)0x40, PAYLOAD_LENGTH) 
        {
        }

        public RSEDeviceSimpleDescriptorRequest(byte[] payload) : base((byte)0xFF, (byte)0x40, (byte)0x40, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int offset = 0;
            // With no EUI64 set, the offset still moves past its bytes, so the endpoint is written
            // at the same place either way.
            if (this.eui64 != null)
            {
                byte[] bytes = this.eui64.getBytes();
                for (int i = 0; i < bytes.Length; i++)
                {
                    payload[offset++] = bytes[i];
                }
            }
            else
            {
                offset += EUI64.EUI64_BYTE_LENGTH;
            }

            payload[offset++] = (byte)(this.endpoint & 0xFF);
        }

        /// <summary>
        /// A payload shorter than 9 bytes leaves both fields untouched. Otherwise a new EUI64 is
        /// built from a copy of the leading bytes, replacing any earlier one.
        /// </summary>
        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int offset = 0;
            {
                byte[] bytes = new byte[EUI64.EUI64_BYTE_LENGTH];
                for (int i = 0; i < bytes.Length; i++)
                {
                    bytes[i] = payload[offset++];
                }
                this.eui64 = new EUI64(bytes);
            }

            {
                byte[] bytes = new byte[1];
                for (int i = 0; i < bytes.Length; i++)
                {
                    bytes[i] = payload[offset++];
                }
                // The mask and zero shift leave the byte as read.
                this.endpoint = (byte)((bytes[0] & 0xFF) << 0);
            }
        }

        #region EUI64

        public EUI64 Eui64
        {
            get { return this.eui64; }
            set { this.eui64 = value; }
        }

        #endregion
        #region Endpoint

        public byte Endpoint
        {
            get { return this.endpoint; }
            set { this.endpoint = value; }
        }

        #endregion
    }
}
