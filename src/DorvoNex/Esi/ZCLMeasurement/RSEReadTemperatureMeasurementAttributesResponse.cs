/*
 * Reads and writes a temperature-measurement response whose payload places a device identity
 * before three signed 16-bit values. The byte-array constructor parses at once. The default
 * constructor leaves fields at their defaults until they are set and buildPayload writes them,
 * using the same offsets that parse reads.
 */
using Zigbee;

namespace DorvoNex.Esi.ZCLMeasurement
{
    /// <summary>
    /// Sixteen-byte payload: the EUI64 (8), the node ID (2) and the three two-byte measurement
    /// values are read and written.
    /// </summary>
    public class RSEReadTemperatureMeasurementAttributesResponse : AbstractRSECommand
    {
        private EUI64 eui64;
        private NodeId nodeId;
        /// <summary>
        /// Signed 16-bit values, stored little-endian at offsets 10-11, 12-13 and 14-15.
        /// </summary>
        private short measuredValue;
        private short maximumMeasuredValue;
        private short tolerance;

        private static int PAYLOAD_LENGTH = 16;

        public RSEReadTemperatureMeasurementAttributesResponse()
            : base(255, 3, 1, PAYLOAD_LENGTH)
        { }

        public RSEReadTemperatureMeasurementAttributesResponse(byte[] payload)
            : base(255, 3, 1, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            { /* Error! */ return; }
            int index = 0;

            // The EUI64 fills bytes 0 to 7 and the node ID bytes 8 and 9; the remaining six bytes
            // hold the measured value, maximum and tolerance.
            if (eui64 != null)
            {
                byte[] b = eui64.getBytes();
                for (int i = 0; i < b.Length; i++)
                {
                    payload[index++] = b[i];
                }
            }
            else
            {
                index += 8;
            }

            // A null node ID still advances two bytes, so the measurements stay at offset 10.
            if (nodeId != null)
            {
                byte[] b = nodeId.getBytes();
                for (int i = 0; i < b.Length; i++)
                {
                    payload[index++] = b[i];
                }
            }
            else
            {
                index += 2;
            }

            // Shifting a negative short keeps its sign bits, and the mask keeps only the wanted
            // byte: -5 (0xFFFB) is written as FB FF.
            payload[index++] = (byte)(measuredValue & 0xFF);
            payload[index++] = (byte)((measuredValue >> 8) & 0xFF);
            payload[index++] = (byte)(maximumMeasuredValue & 0xFF);
            payload[index++] = (byte)((maximumMeasuredValue >> 8) & 0xFF);
            payload[index++] = (byte)(tolerance & 0xFF);
            payload[index++] = (byte)((tolerance >> 8) & 0xFF);
        }

        /// <summary>
        /// Parse fills the EUI64, node ID, MeasuredValue, MaximumMeasuredValue and
        /// Tolerance.
        /// </summary>
        protected override void parse()
        {
            // A payload under 16 bytes leaves every field as it was.
            if (payload.Length < PAYLOAD_LENGTH)
            { /* Error! */ return; }
            int index = 0;

            // The first ten bytes always produce new EUI64 and NodeId objects, replacing any set
            // through the properties.
            byte[] b = new byte[8];
            for (int i = 0; i < b.Length; i++)
            {
                b[i] = payload[index++];
            }
            eui64 = new EUI64(b);

            b = new byte[2];
            for (int i = 0; i < b.Length; i++)
            {
                b[i] = payload[index++];
            }
            nodeId = new NodeId(b);

            // Operands are evaluated left to right, so the first index++ reads the low byte; the
            // cast to short turns the bytes FB FF (0xFFFB) back into -5.
            measuredValue = (short)(payload[index++] | (payload[index++] << 8));
            maximumMeasuredValue = (short)(payload[index++] | (payload[index++] << 8));
            tolerance = (short)(payload[index++] | (payload[index++] << 8));
        }

        public EUI64 Eui64 { get { return eui64; } set { eui64 = value; } }
        public NodeId NodeId { get { return nodeId; } set { nodeId = value; } }
        public short MeasuredValue { get { return measuredValue; } set { measuredValue = value; } }
        public short MaximumMeasuredValue { get { return maximumMeasuredValue; } set { maximumMeasuredValue = value; } }
        public short Tolerance { get { return tolerance; } set { tolerance = value; } }
    }
}
