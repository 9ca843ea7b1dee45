/*
 * Builds and parses a leave-network request laid out as a 2-byte node id, an 8-byte EUI64 address
 * and a flags byte, 11 bytes in all. The id objects provide and take raw bytes through getBytes
 * and their byte-array constructors. A null id is skipped on build so the flags byte stays at
 * offset 10, and parsing always replaces both ids with new objects.
 */
using Zigbee;


namespace DorvoNex.Esi.ZigBeeNetwork
{
    public class RSELeaveNetworkRequest : AbstractRSECommand
    {
        #region ESI Specification Fields
        private NodeId nodeId;
        private EUI64 eUI64Address;
        private byte leaveRequestFlags;
        #endregion

        #region Constructors
        public RSELeaveNetworkRequest()
            :
            base(0xFF, 0x00, 0x17, PAYLOAD_LENGTH)
        { }

        public RSELeaveNetworkRequest(byte[] payload)
            : 
            base(0xFF, 0x00, 0x17, payload) 
        { 
            this.parse();
        }
        #endregion

        #region Public Methods

        protected override void buildPayload()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;

            // A null node id leaves offsets 0 and 1 unchanged; the index still advances so the
            // address starts at offset 2.
            if(null != nodeId)
            {
                byte[] value = nodeId.getBytes();
                for(int i = 0; i < value.Length; i++)
                {
                    payload[index++] = value[i];
                }
            }
            else
            {
                index += 2;
            }

            // A null address leaves offsets 2 to 9 unchanged, keeping the flags byte at offset 10.
            if(null != eUI64Address)
            {
                byte[] value = eUI64Address.getBytes();
                for(int i = 0; i < value.Length; i++)
                {
                    payload[index++] = value[i];
                }
            }
            else
            {
                index += 8;
            }

            this.payload[index++] = (byte)((this.leaveRequestFlags) & 0xff);
        }

        protected override void parse()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;
            // Parse order: node id from offsets 0 and 1, address from 2 to 9, flags from 10.
            byte[] nodeVar = new byte[2];
            for(int i = 0; i < nodeVar.Length; i++)
            {
                nodeVar[i] = this.payload[index++];
            }
            nodeId = new NodeId(nodeVar);

            byte[] eUI64Var = new byte[8];
            for (int i = 0; i < eUI64Var.Length; i++)
            {
                eUI64Var[i] = this.payload[index++];
            }
            eUI64Address = new EUI64(eUI64Var);

            this.leaveRequestFlags = 0;
            this.leaveRequestFlags += (byte)((this.payload[index++]) & 0xff);
        }
        #endregion

        #region Properties

        public NodeId NodeId
        {
            get { return this.nodeId; }
            set { this.nodeId = value; }
        }

        public EUI64 EUI64Address
        {
            get { return this.eUI64Address; }
            set { this.eUI64Address = value; }
        }

        public byte LeaveRequestFlags
        {
            get { return this.leaveRequestFlags; }
            set { this.leaveRequestFlags = value; }
        } 
        
        #endregion

        /// <summary>
        /// 11 = 2 (node id) + 8 (address) + 1 (flags).
        /// </summary>
        private static int PAYLOAD_LENGTH = 11;
    }
}
