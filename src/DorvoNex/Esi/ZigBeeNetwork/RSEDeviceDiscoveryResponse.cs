/*
 * Models the ZigBee network device discovery response. Both parse and buildPayload require at
 * least 14 bytes and share one order: cluster type at byte 0, node ID at bytes 1 and 2, EUI64 at
 * bytes 3 to 10 and endpoint at byte 11. The ClusterId field is held through its property only.
 */
using System;
using Zigbee;

namespace DorvoNex.Esi.ZigBeeNetwork
{
    public class RSEDeviceDiscoveryResponse: AbstractRSECommand
    {
	    //////////////////////////////////////////////////
        // Constants
        //////////////////////////////////////////////////
        private static Int32 PAYLOAD_LENGTH = 14;
        
	    //////////////////////////////////////////////////
        // Members
        //////////////////////////////////////////////////
        // Cluster ID
        private ClusterId clusterId;

        // Cluster Type
        private Byte clusterType;

        // Node ID
        private NodeId nodeId;
        
        // EUI64
        private EUI64 eui64;
        
        // Endpoint
        private Byte endpoint;
        
        //////////////////////////////////////////////////
        // Constructors
        //////////////////////////////////////////////////
        public RSEDeviceDiscoveryResponse() :
            base(ESI_START_OF_FRAME,
                Esi.ZigBeeNetwork.PRIMARY_HEADER,
                Esi.ZigBeeNetwork.DEVICE_DISCOVERY_RESPONSE,
                PAYLOAD_LENGTH)
        {}
        
        public RSEDeviceDiscoveryResponse(Byte[] payload) :
            base(ESI_START_OF_FRAME,
                Esi.ZigBeeNetwork.PRIMARY_HEADER,
                Esi.ZigBeeNetwork.DEVICE_DISCOVERY_RESPONSE,
                payload)
	    {
	    	this.parse();	
	    }
        
        //////////////////////////////////////////////////
        // Public Methods
        //////////////////////////////////////////////////
	    protected override void buildPayload()
	    {
	    	// With fewer than 14 bytes, nothing is written.
	    	if (this.payload.Length < PAYLOAD_LENGTH)
	    	{
	    		return;	
	    	}
	    	
	    	// The cluster type comes first here, unlike the attribute commands, where the node ID
	    	// leads.
	    	Int32 i = 0;
	    	
	    	// Build the Cluster Type
            payload[i++] = (Byte)(this.clusterType & 0xFF);
	    	
	    	// Build the Node ID
	    	if (this.nodeId != null){
	    		// The node ID bytes start at offset 1, right after the cluster type.
	    		Byte[] status_data = this.nodeId.getBytes();
	    		for (Int32 c=0; c<status_data.Length; c++){
	    			payload[i++] = status_data[c];
	    		}
	    	} else {
                // A null node ID skips 2 bytes, which keeps the EUI64 at offset 3.
                i += 2;
	    	}
	    	
            // Build the EUI64
	    	if (this.eui64 != null){
	    		Byte[] status_data = this.eui64.getBytes();
	    		for (Int32 c=0; c<status_data.Length; c++){
	    			payload[i++] = status_data[c];
	    		}
	    	} else {
                // A null EUI64 skips 8 bytes, which keeps the endpoint at offset 11.
                i += 8;
	    	}
	    	
	    	// Endpoint
	    	payload[i++] = (Byte)(this.endpoint & 0xFF);
	    }
	    
        protected override void parse()
        {
            // With fewer than 14 bytes, every field keeps its value.
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            // The read order mirrors buildPayload exactly, so a change to one must also be made to
            // the other.
            Int32 i = 0;

            // Parse out Cluster Type
            this.clusterType = 0;
            this.clusterType += (Byte)(this.payload[i++] & 0xFF);

            // Parse out Node ID
            Byte[] nodeIdBytes = new Byte[2];
            // Bytes 1 and 2 are copied into a new array for the NodeId.
            for (Int32 c = 0; c < nodeIdBytes.Length; c++)
            {
                nodeIdBytes[c] = this.payload[i++];
            }
            this.nodeId = new NodeId(nodeIdBytes);

            // Parse out EUI64
            Byte[] eui64Bytes = new Byte[8];
            for (Int32 c = 0; c < eui64Bytes.Length; c++)
            {
                eui64Bytes[c] = this.payload[i++];
            }
            // Bytes 3 to 10 form the EUI64.
            this.eui64 = new EUI64(eui64Bytes);

            // Parse out Endpoint
            this.endpoint = 0;
            // The endpoint is byte 11, and i ends at 12.
            this.endpoint += (Byte)(this.payload[i++] & 0xFF);
        }

	   public ClusterId ClusterId
	   {
	   	get { return clusterId; }
	   	set { clusterId = value; }
	   }
	   public Byte ClusterType
	   {
	   	get { return clusterType; }
	   	set { clusterType = value; }
	   }
	   public NodeId NodeId
	   {
	   	get { return nodeId; }
	   	set { nodeId = value; }
	   }
	   /// <summary>
	   /// Assigning null makes buildPayload skip the EUI64's 8 bytes rather than clear them.
	   /// </summary>
	   public EUI64 Eui64
	   {
	   	get { return eui64; }
	   	set { eui64 = value; }
	   }
	   public Byte Endpoint
	   {
	   	get { return endpoint; }
	   	set { endpoint = value; }
	   }
    }
}
