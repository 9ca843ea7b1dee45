/*
 * Builds a request that names a device by its EUI64 and node id in a 10-byte payload, with the
 * EUI64 at offsets 0-7 and the node id at 8-9. buildPayload copies the set identifiers into the
 * base payload, and the byte-array constructor reads both back through parse.
 */
using DorvoNex.Esi;
namespace DorvoNex.Esi.ZCLMeasurement
{
    public class RSEReadTemperatureMeasurementAttributesRequest : AbstractRSECommand
    {
        /// <summary>
        /// 8 bytes of EUI64 plus 2 of node id.
        /// </summary>
        private static int PAYLOAD_LENGTH = 10;
        private Zigbee.EUI64 eui64 = null;
        private Zigbee.NodeId nodeId = null;

        public RSEReadTemperatureMeasurementAttributesRequest() : base(255, 3, 0, RSEReadTemperatureMeasurementAttributesRequest.PAYLOAD_LENGTH) { }

        public RSEReadTemperatureMeasurementAttributesRequest(byte[] payload) : base(255, 3, 0, payload) { this.parse(); }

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
#endregion
        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH) { return; }
            int idx = 0;
            // A null identifier leaves its bytes unchanged and skips its width, so the node id
            // still sits at offset 8. This relies on getBytes returning 8 bytes when the EUI64 is
            // set.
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
        }

        protected override void parse()
        {
            // Under 10 bytes, both identifiers keep their current values.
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
        }
    }
}
