/*
 * Converts a device status record between fields and a payload checked against a minimum of 27
 * bytes. Fields sit back to back from offset 0 in a fixed order: EUI64, node id, status and node
 * type bytes, parent node id, then bindings, endpoint count, endpoint id and a two-byte device id.
 * The byte-array constructor decodes through parse; otherwise callers set the properties and
 * buildPayload writes them. On write, a null EUI64 or node id is skipped by advancing the offset,
 * which keeps the later fields at their positions.
 */
using Zigbee;

namespace DorvoNex.Esi.DeviceTableManagement
{
    public class RSEDeviceStatusResponse : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 27;

        private EUI64 eui64;
        private NodeId nodeId;
        private byte deviceStatus;
        private byte nodeType;
        private NodeId parentNodeId;
        private byte bindings;
        private byte endpointCount;
        private byte endpointId;
        private short deviceIdonthatEndpoint;
        private InstallationCode installationCode;

        /// <summary>
        /// Starts with every field at its default: reference fields null and numeric fields zero.
        /// </summary>
        public RSEDeviceStatusResponse() : base((byte)0xFF, (byte)0x40, (byte)0x11, PAYLOAD_LENGTH) 
        {
        }

        public RSEDeviceStatusResponse(byte[] payload) : base((byte)0xFF, (byte)0x40, (byte)0x11, payload)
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
            // A null eui64 advances the offset by EUI64_BYTE_LENGTH without writing, leaving those
            // bytes as they were.
            if (this.eui64 != null)
            {
                byte[] bytes = eui64.getBytes();
                for (int i = 0; i < bytes.Length; i++)
                {
                    payload[offset++] = bytes[i];
                }
            }
            else
            {
                offset += EUI64.EUI64_BYTE_LENGTH;
            }

            // nodeId and parentNodeId both take NODE_ID_BYTE_LENGTH, whether they are written or
            // skipped.
            if (this.nodeId != null)
            {
                byte[] bytes = nodeId.getBytes();
                for (int i = 0; i < bytes.Length; i++)
                {
                    payload[offset++] = bytes[i];
                }
            }
            else
            {
                offset += NodeId.NODE_ID_BYTE_LENGTH;
            }

            payload[offset++] = (byte)(this.deviceStatus & 0xFF);
            payload[offset++] = (byte)(this.nodeType & 0xFF);

            // A missing parent still reserves its node-id width, so bindings and the endpoint
            // fields keep their offsets.
            if (this.parentNodeId != null)
            {
                byte[] bytes = this.parentNodeId.getBytes();
                for (int i = 0; i < bytes.Length; i++)
                {
                    payload[offset++] = bytes[i];
                }
            }
            else
            {
                offset += NodeId.NODE_ID_BYTE_LENGTH;
            }

            payload[offset++] = (byte)(this.bindings & 0xFF);
            payload[offset++] = (byte)(this.endpointCount & 0xFF);
            payload[offset++] = (byte)(this.endpointId & 0xFF);
            // The device id is written low byte first; for example, 0x0107 gives 0x07, 0x01.
            payload[offset++] = (byte)(this.deviceIdonthatEndpoint & 0xFF);
            payload[offset++] = (byte)((this.deviceIdonthatEndpoint >> 8) & 0xFF);
        }

        /// <summary>
        /// Each successful parse replaces every reference field with a new object, so objects
        /// handed out after an earlier parse are not altered.
        /// </summary>
        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int offset = 0;
            {
                // Each block copies its bytes into a fresh array before building the value. offset
                // is the single cursor through the payload and is shared across the blocks.
                byte[] bytes = new byte[EUI64.EUI64_BYTE_LENGTH];
                for (int i = 0; i < bytes.Length; i++)
                {
                    bytes[i] = payload[offset++];
                }
                this.eui64 = new EUI64(bytes);
            }

            {
                byte[] bytes = new byte[NodeId.NODE_ID_BYTE_LENGTH];
                for (int i = 0; i < bytes.Length; i++)
                {
                    bytes[i] = payload[offset++];
                }
                this.nodeId = new NodeId(bytes);
            }

            {
                byte[] bytes = new byte[1];
                for (int i = 0; i < bytes.Length; i++)
                {
                    bytes[i] = payload[offset++];
                }
                this.deviceStatus = (byte)((bytes[0] & 0xFF) << 0);
            }
            {
                byte[] bytes = new byte[1];
                for (int i = 0; i < bytes.Length; i++)
                {
                    bytes[i] = payload[offset++];
                }
                this.nodeType = (byte)((bytes[0] & 0xFF) << 0);
            }

            {
                byte[] bytes = new byte[NodeId.NODE_ID_BYTE_LENGTH];
                for (int i = 0; i < bytes.Length; i++)
                {
                    bytes[i] = payload[offset++];
                }
                this.parentNodeId = new NodeId(bytes);
            }


            {
                byte[] bytes = new byte[1];
                for (int i = 0; i < bytes.Length; i++)
                {
                    bytes[i] = payload[offset++];
                }
                this.bindings = (byte)((bytes[0] & 0xFF) << 0);
            }

            {
                byte[] bytes = new byte[1];
                for (int i = 0; i < bytes.Length; i++)
                {
                    bytes[i] = payload[offset++];
                }
                this.endpointCount = (byte)((bytes[0] & 0xFF) << 0);
            }

            {
                byte[] bytes = new byte[1];
                for (int i = 0; i < bytes.Length; i++)
                {
                    bytes[i] = payload[offset++];
                }
                this.endpointId = (byte)((bytes[0] & 0xFF) << 0);
            }

            {
                byte[] bytes = new byte[2];
                for (int i = 0; i < bytes.Length; i++)
                {
                    bytes[i] = payload[offset++];
                }
                // The two bytes are added as ints and then cast to short. For example, 0x07, 0x01
                // gives 0x0107, and 0xFF, 0xFF gives -1.
                this.deviceIdonthatEndpoint = (short)(((bytes[0] & 0xFF) << 0) + ((bytes[1] & 0xFF) << 8));
            }
        }

        #region EUI64

        public EUI64 Eui64
        {
            get { return this.eui64; }
            set { this.eui64 = value; }
        }

        #endregion
        #region NodeId

        public NodeId NodeId
        {
            get { return this.nodeId; }
            set { this.nodeId = value; }
        }

        #endregion
        #region DeviceStatus

        public byte DeviceStatus
        {
            get { return this.deviceStatus; }
            set { this.deviceStatus = value; }
        }

        #endregion
        #region NodeType

        public byte NodeType
        {
            get { return this.nodeType; }
            set { this.nodeType = value; }
        }

        #endregion
        #region ParentNodeId

        public NodeId ParentNodeId
        {
            get { return this.parentNodeId; }
            set { this.parentNodeId = value; }
        }

        #endregion
        #region Bindings

        public byte Bindings
        {
            get { return this.bindings; }
            set { this.bindings = value; }
        }

        #endregion
        #region EndpointCount

        public byte EndpointCount
        {
            get { return this.endpointCount; }
            set { this.endpointCount = value; }
        }

        #endregion
        #region EndpointId

        public byte EndpointId
        {
            get { return this.endpointId; }
            set { this.endpointId = value; }
        }

        #endregion
        #region DeviceIdonthatEndpoint

        public short DeviceIdonthatEndpoint
        {
            get { return this.deviceIdonthatEndpoint; }
            set { this.deviceIdonthatEndpoint = value; }
        }

        #endregion
        #region InstallationCode

        public InstallationCode InstallationCode
        {
            get { return this.installationCode; }
            set { this.installationCode = value; }
        }

        #endregion
    }
}
