/*
 * Maps a thermostat status record to a fixed 25-byte payload and back. The layout, in order, is
 * EUI64 (8 bytes), node id (2), local and outdoor temperature (2 each), occupancy (1), four
 * set-point limits (2 each), then cooling and heating demand (1 each). 16-bit values go least
 * significant byte first. buildPayload writes the fields into the base payload, and the byte-array
 * constructor runs parse to read them back from the same offsets. A change to order or widths in
 * one method has to be made in the other too.
 */
using DorvoNex.Esi;
namespace DorvoNex.Esi.ZCLHVAC
{
    public class RSEThermostatInfoReadResponse : AbstractRSECommand
    {
        /// <summary>
        /// 8 + 2 + 2 + 2 + 1 + 4 × 2 + 1 + 1 = 25. Both methods check the payload against this
        /// before touching it.
        /// </summary>
        private static int PAYLOAD_LENGTH = 25;
        private Zigbee.EUI64 eui64 = null;
        private Zigbee.NodeId nodeId = null;
        /// <summary>
        /// Signed 16-bit value at offsets 10-11, low byte first.
        /// </summary>
        private short localTemperature;
        /// <summary>
        /// Offsets 12-13.
        /// </summary>
        private short outdoorTemperature;
        /// <summary>
        /// Single byte at offset 14.
        /// </summary>
        private byte occupancy;
        /// <summary>
        /// The four limits take offsets 15-16, 17-18, 19-20 and 21-22, in declaration order.
        /// </summary>
        private short absoluteMinimumHeatSetPointLimit;
        private short absoluteMaximumHeatSetPointLimit;
        private short absoluteMinimumCoolSetPointLimit;
        private short absoluteMaximumCoolSetPointLimit;
        /// <summary>
        /// Cooling demand sits at offset 23 and heating demand at offset 24, the last payload byte.
        /// </summary>
        private byte pICoolingDemand;
        private byte pIHeatingDemand;

        public RSEThermostatInfoReadResponse() : base(255, 2, 1, RSEThermostatInfoReadResponse.PAYLOAD_LENGTH) { }

        /// <summary>
        /// Fills every field from the given bytes at once. With fewer than 25 bytes, the
        /// identifiers stay null and the numbers stay 0.
        /// </summary>
        public RSEThermostatInfoReadResponse(byte[] payload) : base(255, 2, 1, payload) { this.parse(); }

#region accessors

        public Zigbee.EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }
        public Zigbee.NodeId NodeId
        {
            get { return nodeId; }
            set { nodeId = value; }
        }
        public short LocalTemperature
        {
            get { return localTemperature; }
            set { localTemperature = value; }
        }
        public short OutdoorTemperature
        {
            get { return outdoorTemperature; }
            set { outdoorTemperature = value; }
        }
        public byte Occupancy
        {
            get { return occupancy; }
            set { occupancy = value; }
        }
        public short AbsoluteMinimumHeatSetPointLimit
        {
            get { return absoluteMinimumHeatSetPointLimit; }
            set { absoluteMinimumHeatSetPointLimit = value; }
        }
        public short AbsoluteMaximumHeatSetPointLimit
        {
            get { return absoluteMaximumHeatSetPointLimit; }
            set { absoluteMaximumHeatSetPointLimit = value; }
        }
        public short AbsoluteMinimumCoolSetPointLimit
        {
            get { return absoluteMinimumCoolSetPointLimit; }
            set { absoluteMinimumCoolSetPointLimit = value; }
        }
        public short AbsoluteMaximumCoolSetPointLimit
        {
            get { return absoluteMaximumCoolSetPointLimit; }
            set { absoluteMaximumCoolSetPointLimit = value; }
        }
        public byte PICoolingDemand
        {
            get { return pICoolingDemand; }
            set { pICoolingDemand = value; }
        }
        public byte PIHeatingDemand
        {
            get { return pIHeatingDemand; }
            set { pIHeatingDemand = value; }
        }
#endregion
        protected override void buildPayload()
        {
            // A payload that is too short is left untouched.
            if (payload.Length < PAYLOAD_LENGTH) { return; }
            int idx = 0;
            // A null EUI64 or node id leaves its bytes as they were and skips 8 or 2 positions, so
            // the temperatures still start at offset 10. This relies on getBytes returning exactly
            // 8 and 2 bytes when they are set.
            if (eui64 != null)
            {
                byte[] temp = eui64.getBytes();
                for (int i = 0, n = temp.Length; i < n; i++)
                    payload[idx++] = temp[i];
            }
            else
                idx += 8;
            if (nodeId != null)
            {
                byte[] temp = nodeId.getBytes();
                for (int i = 0, n = temp.Length; i < n; i++)
                    payload[idx++] = temp[i];
            }
            else
                idx += 2;
            // Each short is split low byte first. The shift acts on the sign-extended int, so -1
            // writes FF FF and 0x1234 writes 34 12.
            payload[idx++] = (byte)((localTemperature >> 0) & 0xff);
            payload[idx++] = (byte)((localTemperature >> 8) & 0xff);
            payload[idx++] = (byte)((outdoorTemperature >> 0) & 0xff);
            payload[idx++] = (byte)((outdoorTemperature >> 8) & 0xff);
            // Single-byte fields need only their low eight bits; the shift by 0 leaves them as
            // they are.
            payload[idx++] = (byte)((occupancy >> 0) & 0xff);
            payload[idx++] = (byte)((absoluteMinimumHeatSetPointLimit >> 0) & 0xff);
            payload[idx++] = (byte)((absoluteMinimumHeatSetPointLimit >> 8) & 0xff);
            payload[idx++] = (byte)((absoluteMaximumHeatSetPointLimit >> 0) & 0xff);
            payload[idx++] = (byte)((absoluteMaximumHeatSetPointLimit >> 8) & 0xff);
            payload[idx++] = (byte)((absoluteMinimumCoolSetPointLimit >> 0) & 0xff);
            payload[idx++] = (byte)((absoluteMinimumCoolSetPointLimit >> 8) & 0xff);
            payload[idx++] = (byte)((absoluteMaximumCoolSetPointLimit >> 0) & 0xff);
            payload[idx++] = (byte)((absoluteMaximumCoolSetPointLimit >> 8) & 0xff);
            payload[idx++] = (byte)((pICoolingDemand >> 0) & 0xff);
            payload[idx++] = (byte)((pIHeatingDemand >> 0) & 0xff);
        }

        protected override void parse()
        {
            // A payload under 25 bytes leaves all fields unchanged.
            if (payload.Length < PAYLOAD_LENGTH) { return; }
            int idx = 0;
            byte[] temp;

            temp = new byte[8];
            for (int i = 0, n = temp.Length; i < n; i++)
                temp[i] = payload[idx++];
            eui64 = new Zigbee.EUI64(temp);
            temp = new byte[2];
            for (int i = 0, n = temp.Length; i < n; i++)
                temp[i] = payload[idx++];
            nodeId = new Zigbee.NodeId(temp);
            // For 16-bit reads, bytes 34 12 give 0x34 + 0x1200 = 4660. When the high byte is 0x80
            // or more, the cast wraps in the default unchecked context: FF FF gives 255 +
            // (short)0xFF00 = 255 - 256 = -1, matching what buildPayload writes.
            localTemperature = 0;
            localTemperature += (short)((payload[idx++] & 0xff) << 0);
            localTemperature += (short)((payload[idx++] & 0xff) << 8);
            outdoorTemperature = 0;
            outdoorTemperature += (short)((payload[idx++] & 0xff) << 0);
            outdoorTemperature += (short)((payload[idx++] & 0xff) << 8);
            occupancy = 0;
            occupancy += (byte)((payload[idx++] & 0xff) << 0);
            absoluteMinimumHeatSetPointLimit = 0;
            absoluteMinimumHeatSetPointLimit += (short)((payload[idx++] & 0xff) << 0);
            absoluteMinimumHeatSetPointLimit += (short)((payload[idx++] & 0xff) << 8);
            absoluteMaximumHeatSetPointLimit = 0;
            absoluteMaximumHeatSetPointLimit += (short)((payload[idx++] & 0xff) << 0);
            absoluteMaximumHeatSetPointLimit += (short)((payload[idx++] & 0xff) << 8);
            absoluteMinimumCoolSetPointLimit = 0;
            absoluteMinimumCoolSetPointLimit += (short)((payload[idx++] & 0xff) << 0);
            absoluteMinimumCoolSetPointLimit += (short)((payload[idx++] & 0xff) << 8);
            absoluteMaximumCoolSetPointLimit = 0;
            absoluteMaximumCoolSetPointLimit += (short)((payload[idx++] & 0xff) << 0);
            absoluteMaximumCoolSetPointLimit += (short)((payload[idx++] & 0xff) << 8);
            pICoolingDemand = 0;
            pICoolingDemand += (byte)((payload[idx++] & 0xff) << 0);
            pIHeatingDemand = 0;
            pIHeatingDemand += (byte)((payload[idx++] & 0xff) << 0);
        }
    }
}
