/*
 * Models the ZCL general attribute write command. The byte-array constructor runs parse, which
 * rebuilds each typed ID from a fresh 2- or 8-byte array and copies single bytes directly.
 * buildPayload writes the fields back in the same order using a running offset. On the build side
 * a null ID is skipped by its width, so later fields keep their fixed offsets.
 */
using System;
using Zigbee;

namespace DorvoNex.Esi.ZCLGeneral
{
    /// <summary>
    /// Payload layout is node ID (2), EUI64 (8), endpoint, cluster ID (2), cluster type,
    /// attribute ID (2), data type: 17 bytes.
    /// </summary>
    public class RSEAttributeWrite: AbstractRSECommand
    {
	    //////////////////////////////////////////////////
        // Constants
        //////////////////////////////////////////////////
        private static Int32 PAYLOAD_LENGTH = 17;
        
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
        
        // Attribute ID
        private AttributeId attributeId; 
        
        // ZCL Data Type   
        private Byte zCLDataType;
        
        //////////////////////////////////////////////////
        // Constructors
        //////////////////////////////////////////////////
        public RSEAttributeWrite() :
            base(ESI_START_OF_FRAME,
                Esi.ZCLGeneral.PRIMARY_HEADER,
                Esi.ZCLGeneral.ATTRIBUTE_WRITE,
                PAYLOAD_LENGTH)
        {}
        
        public RSEAttributeWrite(Byte[] payload) :
            base(ESI_START_OF_FRAME,
                Esi.ZCLGeneral.PRIMARY_HEADER,
                Esi.ZCLGeneral.ATTRIBUTE_WRITE,
                payload)
	    {
	    	this.parse();	
	    }
        
        //////////////////////////////////////////////////
        // Public Methods
        //////////////////////////////////////////////////
	    protected override void buildPayload()
	    {
	    	// A payload under 17 bytes is left as it is.
	    	if (this.payload.Length < PAYLOAD_LENGTH)
	    	{
	    		return;	
	    	}
	    	
	    	Int32 i = 0;
	    	
	    	// Build the Node ID
	    	if (this.nodeId != null){
	    		// The bytes come from getBytes as they are, so a length other than 2 would shift
	    		// every later field.
	    		Byte[] status_data = this.nodeId.getBytes();
	    		for (Int32 c=0; c<status_data.Length; c++){
	    			payload[i++] = status_data[c];
	    		}
	    	} else {
                // Skipping 2 bytes leaves offsets 0 and 1 unchanged and keeps the EUI64 at offset
                // 2.
                i += 2;
	    	}
	    	
            // Build the EUI64
	    	if (this.eui64 != null){
	    		Byte[] status_data = this.eui64.getBytes();
	    		for (Int32 c=0; c<status_data.Length; c++){
	    			payload[i++] = status_data[c];
	    		}
	    	} else {
                // Skipping 8 bytes keeps the endpoint at offset 10.
                i += 8;
	    	}
	    	
	    	// Endpoint
	    	payload[i++] = (Byte)(this.endpoint & 0xFF);
	    	
	    	// Build the Cluster ID
	    	if (this.clusterId != null){
	    		// The cluster ID occupies offsets 11 and 12, right after the endpoint.
	    		Byte[] status_data = this.clusterId.getBytes();
	    		for (Int32 c=0; c<status_data.Length; c++){
	    			payload[i++] = status_data[c];
	    		}
	    	} else {
                // A null cluster ID skips 2 bytes, so the cluster type stays at offset 13.
                i += 2;
	    	}

	    	// Cluster Type
            payload[i++] = (Byte)(this.clusterType & 0xFF);

	    	// Build the Attribute ID
	    	if (this.attributeId != null){
	    		// The attribute ID fills offsets 14 and 15.
	    		Byte[] status_data = this.attributeId.getBytes();
	    		for (Int32 c=0; c<status_data.Length; c++){
	    			payload[i++] = status_data[c];
	    		}
	    	} else {
                // A null attribute ID skips 2 bytes, so the data type still lands at offset 16,
                // the last byte.
                i += 2;
	    	}

	        // ZCL Data Type
            payload[i++] = (Byte)(this.zCLDataType & 0xFF);
	    }
	    
        /// <summary>
        /// Reads the same 17-byte layout that buildPayload writes. Nothing is parsed if the payload
        /// is under 17 bytes.
        /// </summary>
        protected override void parse()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            // The order of these blocks must match buildPayload, because moving one changes every
            // later offset.
            Int32 i = 0;

            // Parse out Node ID
            Byte[] nodeIdBytes = new Byte[2];
            for (Int32 c = 0; c < nodeIdBytes.Length; c++)
            {
                nodeIdBytes[c] = this.payload[i++];
            }
            // Once the length check passes, a new NodeId replaces the field whatever was set
            // before, and the same goes for each typed ID below.
            this.nodeId = new NodeId(nodeIdBytes);

            // Parse out EUI64
            Byte[] eui64Bytes = new Byte[8];
            for (Int32 c = 0; c < eui64Bytes.Length; c++)
            {
                eui64Bytes[c] = this.payload[i++];
            }
            this.eui64 = new EUI64(eui64Bytes);

            // Parse out Endpoint
            this.endpoint = 0;
            // The endpoint is a single byte, so no array is needed.
            this.endpoint += (Byte)(this.payload[i++] & 0xFF);

            // Parse out Cluster ID
            Byte[] clusterIdBytes = new Byte[2];
            for (Int32 c = 0; c < clusterIdBytes.Length; c++)
            {
                clusterIdBytes[c] = this.payload[i++];
            }
            // Bytes 11 and 12 become the ClusterId.
            this.clusterId = new ClusterId(clusterIdBytes);

            // Parse out Cluster Type
            this.clusterType = 0;
            this.clusterType += (Byte)(this.payload[i++] & 0xFF);

            // Parse out Attribute ID
            Byte[] attributeIdBytes = new Byte[2];
            for (Int32 c = 0; c < attributeIdBytes.Length; c++)
            {
                attributeIdBytes[c] = this.payload[i++];
            }
            // Bytes 14 and 15 become the AttributeId.
            this.attributeId = new AttributeId(attributeIdBytes);

            // Parse out ZCL Data Type
            this.zCLDataType = 0;
            // i reaches 17 after this read, and any bytes past offset 16 are ignored.
            this.zCLDataType += (Byte)(this.payload[i++] & 0xFF);
        }

	   /// <summary>
	   /// Assigning null to NodeId, Eui64, ClusterId or AttributeId makes buildPayload skip that
	   /// field's bytes instead of clearing them.
	   /// </summary>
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
	   public AttributeId AttributeId
	   {
	   	get { return attributeId; }
	   	set { attributeId = value; }
	   }
	   /// <summary>
	   /// ZCLDataType is kept as a raw byte; no mapping to a ZCL type is made here.
	   /// </summary>
	   public Byte ZCLDataType
	   {
	   	get { return zCLDataType; }
	   	set { zCLDataType = value; }
	   }
    }
}
