/*
 * Models the ZCL general attribute request. parse and buildPayload both need at least 19 bytes and
 * share one layout: node ID at bytes 0 and 1, EUI64 at bytes 2 to 9, endpoint at 10, cluster type
 * at 11 and the attributes3 byte at 12. The cluster ID and the two AttributeId fields are held
 * through properties, and neither method reads or writes them.
 */
using System;
using Zigbee;

namespace DorvoNex.Esi.ZCLGeneral
{
    public class RSEAttributeRequest: AbstractRSECommand
    {
	    //////////////////////////////////////////////////
        // Constants
        //////////////////////////////////////////////////
        private static Int32 PAYLOAD_LENGTH = 19;
        
	    //////////////////////////////////////////////////
        // Members
        //////////////////////////////////////////////////
        // Node ID
        private NodeId nodeId;
        
        // EUI64
        private EUI64 eui64;
        
        // Endpoint
        private Byte endpoint;
        
        // Cluster ID
        private ClusterId clusterId;

        // Cluster Type
        private Byte clusterType;
        
        // Attribute ID's
        private AttributeId attributes;
        private AttributeId attributes2;
        
        // Third attribute byte
        private Byte attributes3;
        
        //////////////////////////////////////////////////
        // Constructors
        //////////////////////////////////////////////////
        public RSEAttributeRequest() :
            base(ESI_START_OF_FRAME,
                Esi.ZCLGeneral.PRIMARY_HEADER,
                Esi.ZCLGeneral.ATTRIBUTE_REQUEST,
                PAYLOAD_LENGTH)
        {}
        
        public RSEAttributeRequest(Byte[] payload) :
            base(ESI_START_OF_FRAME,
                Esi.ZCLGeneral.PRIMARY_HEADER,
                Esi.ZCLGeneral.ATTRIBUTE_REQUEST,
                payload)
	    {
	    	this.parse();	
	    }
        
        //////////////////////////////////////////////////
        // Public Methods
        //////////////////////////////////////////////////
	    protected override void buildPayload()
	    {
	    	// With fewer than 19 bytes, nothing is written.
	    	if (this.payload.Length < PAYLOAD_LENGTH)
	    	{
	    		return;	
	    	}
	    	
	    	Int32 i = 0;
	    	
	    	// Build the Node ID
	    	if (this.nodeId != null){
	    		// The node ID's bytes go in exactly as getBytes returns them, so a length other
	    		// than 2 would shift every later offset.
	    		Byte[] status_data = this.nodeId.getBytes();
	    		for (Int32 c=0; c<status_data.Length; c++){
	    			payload[i++] = status_data[c];
	    		}
	    	} else {
                // A null node ID skips 2 bytes and leaves them unchanged, so the EUI64 still
                // starts at offset 2.
                i += 2;
	    	}
	    	
            // Build the EUI64
	    	if (this.eui64 != null){
	    		Byte[] status_data = this.eui64.getBytes();
	    		for (Int32 c=0; c<status_data.Length; c++){
	    			payload[i++] = status_data[c];
	    		}
	    	} else {
                // In the same way, a null EUI64 skips 8 bytes so that the endpoint stays at offset
                // 10.
                i += 8;
	    	}
	    	
	    	// Endpoint
	    	payload[i++] = (Byte)(this.endpoint & 0xFF);
	    	
	    	// Cluster Type
            payload[i++] = (Byte)(this.clusterType & 0xFF);

	        // Attribute
            payload[i++] = (Byte)(this.attributes3 & 0xFF);
	    }
	    
        protected override void parse()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            // The offset moves through the fields in the same order that buildPayload writes them.
            Int32 i = 0;

            // Parse out Node ID
            Byte[] nodeIdBytes = new Byte[2];
            // Bytes 0 and 1 are copied into their own array before the NodeId is built.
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
            // Bytes 2 to 9 form the EUI64.
            this.eui64 = new EUI64(eui64Bytes);

            // Parse out Endpoint
            this.endpoint = 0;
            // The endpoint is byte 10, and the cluster type is byte 11.
            this.endpoint += (Byte)(this.payload[i++] & 0xFF);

            // Parse out Cluster Type
            this.clusterType = 0;
            this.clusterType += (Byte)(this.payload[i++] & 0xFF);

            // Parse out Attribute
            this.attributes3 = 0;
            // Byte 12 is the last byte read, so i ends at 13.
            this.attributes3 += (Byte)(this.payload[i++] & 0xFF);
        }

	   public NodeId NodeId
	   {
	   	get { return nodeId; }
	   	set { nodeId = value; }
	   }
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
	   public AttributeId Attributes
	   {
	   	get { return attributes; }
	   	set { attributes = value; }
	   }
	   public AttributeId Attributes2
	   {
	   	get { return attributes2; }
	   	set { attributes2 = value; }
	   }
	   /// <summary>
	   /// Attributes3 is the one attribute value that reaches the payload, at byte 12.
	   /// </summary>
	   public Byte Attributes3
	   {
	   	get { return attributes3; }
	   	set { attributes3 = value; }
	   }
    }
}
