/*
 * Moves four OTA query timing values between typed fields and a 14-byte little-endian payload. The
 * byte-array constructor decodes the payload at once through parse. The parameterless constructor
 * leaves every field at zero; callers set the properties before buildPayload encodes them.
 * buildPayload and parse use the same field order and widths, so any layout change must be made in
 * both. Both methods quietly ignore a payload shorter than 14 bytes and do not reject it.
 */
using Zigbee;

namespace DorvoNex.Devices.Bootload
{
    public class RSEOTAQueryConfigurationResponse : AbstractRSECommand
    {
        /// <summary>
        /// Sum of the field widths: 2 bytes for the retry rate at offset 0, then three 4-byte
        /// values at offsets 2, 6 and 10.
        /// </summary>
        private static int PAYLOAD_LENGTH = 14;

        private ushort discoveryRetryRate;
        private uint firstImageQueryDelay;
        private uint imageQueryRate;
        private uint blockRequestRate;

        public RSEOTAQueryConfigurationResponse() : base((byte)0xFE, (byte)0x0B, (byte)0x21, PAYLOAD_LENGTH) 
        {
        }

        /// <summary>
        /// parse runs as soon as the base constructor has taken the byte array, so the properties
        /// already reflect the received bytes when construction returns.
        /// </summary>
        public RSEOTAQueryConfigurationResponse(byte[] payload) : base((byte)0xFE, (byte)0x0B, (byte)0x21, payload)
        {
            parse();
        }

        /// <summary>
        /// Writes each field low byte first. For example, a DiscoveryRetryRate of 0x1234 becomes
        /// 0x34, 0x12, and a FirstImageQueryDelay of 300000 (0x000493E0) becomes 0xE0, 0x93, 0x04,
        /// 0x00.
        /// </summary>
        protected override void buildPayload()
        {
            // A buffer that is too short makes this a no-op, and the array keeps whatever bytes it
            // already held.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int offset = 0;
            payload[offset++] = (byte)(this.discoveryRetryRate & 0xFF);
            payload[offset++] = (byte)((this.discoveryRetryRate >> 8) & 0xFF);
            payload[offset++] = (byte)(this.firstImageQueryDelay & 0xFF);
            payload[offset++] = (byte)((this.firstImageQueryDelay >> 8) & 0xFF);
            payload[offset++] = (byte)((this.firstImageQueryDelay >> 16) & 0xFF);
            payload[offset++] = (byte)((this.firstImageQueryDelay >> 24) & 0xFF);
            payload[offset++] = (byte)(this.imageQueryRate & 0xFF);
            payload[offset++] = (byte)((this.imageQueryRate >> 8) & 0xFF);
            payload[offset++] = (byte)((this.imageQueryRate >> 16) & 0xFF);
            payload[offset++] = (byte)((this.imageQueryRate >> 24) & 0xFF);
            payload[offset++] = (byte)(this.blockRequestRate & 0xFF);
            payload[offset++] = (byte)((this.blockRequestRate >> 8) & 0xFF);
            payload[offset++] = (byte)((this.blockRequestRate >> 16) & 0xFF);
            payload[offset++] = (byte)((this.blockRequestRate >> 24) & 0xFF);
        }

        /// <summary>
        /// Rebuilds each field by adding its bytes shifted into place, lowest byte first. Each
        /// field is zeroed before its bytes are added; without that, a second parse would sum onto
        /// the old value.
        /// </summary>
        protected override void parse()
        {
            // On a short payload the fields keep their previous values, which after the byte-array
            // constructor are all zero.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int offset = 0;
            this.discoveryRetryRate = 0;
            this.discoveryRetryRate += (ushort)((payload[offset++] & 0xFF) << 0);
            this.discoveryRetryRate += (ushort)((payload[offset++] & 0xFF) << 8);
            this.firstImageQueryDelay = 0;
            this.firstImageQueryDelay += (uint)((payload[offset++] & 0xFF) << 0);
            this.firstImageQueryDelay += (uint)((payload[offset++] & 0xFF) << 8);
            this.firstImageQueryDelay += (uint)((payload[offset++] & 0xFF) << 16);
            this.firstImageQueryDelay += (uint)((payload[offset++] & 0xFF) << 24);
            this.imageQueryRate = 0;
            this.imageQueryRate += (uint)((payload[offset++] & 0xFF) << 0);
            this.imageQueryRate += (uint)((payload[offset++] & 0xFF) << 8);
            this.imageQueryRate += (uint)((payload[offset++] & 0xFF) << 16);
            this.imageQueryRate += (uint)((payload[offset++] & 0xFF) << 24);
            this.blockRequestRate = 0;
            this.blockRequestRate += (uint)((payload[offset++] & 0xFF) << 0);
            this.blockRequestRate += (uint)((payload[offset++] & 0xFF) << 8);
            this.blockRequestRate += (uint)((payload[offset++] & 0xFF) << 16);
            this.blockRequestRate += (uint)((payload[offset++] & 0xFF) << 24);
        }

        #region DiscoveryRetryRate

        public ushort DiscoveryRetryRate
        {
            get { return this.discoveryRetryRate; }
            set { this.discoveryRetryRate = value; }
        }

        #endregion
        #region FirstImageQueryDelay

        public uint FirstImageQueryDelay
        {
            get { return this.firstImageQueryDelay; }
            set { this.firstImageQueryDelay = value; }
        }

        #endregion
        #region ImageQueryRate

        public uint ImageQueryRate
        {
            get { return this.imageQueryRate; }
            set { this.imageQueryRate = value; }
        }

        #endregion
        #region BlockRequestRate

        public uint BlockRequestRate
        {
            get { return this.blockRequestRate; }
            set { this.blockRequestRate = value; }
        }

        #endregion
    }
}
