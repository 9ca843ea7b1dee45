using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Generic;
using Zigbee;

namespace DorvoNex.Devices.ZCLGeneral
{
    /// <summary>
    /// Frame command with a fixed 17-byte header (node id, EUI64, endpoint, cluster id, cluster
    /// type, attribute id, data type) followed by a variable-length attribute value; PAYLOAD_LENGTH
    /// counts one value byte.
    /// </summary>
    public class RSEAttributeWrite : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 18;        

        //MEMBER VARIABLES
        private Zigbee.NodeId nodeId    = null;
        private Zigbee.EUI64  eui64     = null;
        private byte endpoint           = 0x00;
        private Zigbee.ClusterId clusterId  = null;
        private byte clusterType        = 0x00;
        private Zigbee.AttributeId attributeId = null;
        private byte zCLDataType        = 0x00;
        private byte[] attributevalue   = null;        

        //EMPTY CONSTRUCTOR
        public RSEAttributeWrite() : base(0xFE, 0x04, 0x02, PAYLOAD_LENGTH)
        {
            

        }//end empty constructor
                
        //BYTE ARRAY CONSTRUCTOR
        public RSEAttributeWrite(byte[] payload) : base(0xFE, 0x04, 0x02, payload)
        {            
            parse();
        
        }//end byte array constructor


        //BUILD PAYLOAD FROM METHODS
        protected override void buildPayload()
        {
            // A payload shorter than PAYLOAD_LENGTH is left untouched and nothing is written.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                //ERROR
            }
            else
            {

                int index = 0;

                        if(nodeId != null)
                        {
                            byte[] node_id_array = nodeId.getBytes();
                            for(int a = 0; a < node_id_array.Length; a++)
                            {
                                payload[index++] = node_id_array[a];
                            }//end loop through node id array bytes
                        }
                        else
                        {
                            // A null id still advances the index so every later field stays at its
                            // fixed offset; the skipped bytes keep whatever the payload already
                            // held.
                            index += 2;
                        }//end if-else node id is not null

                        if(eui64 != null)
                        {
                            byte[] eui64_array = eui64.getBytes();
                            for(int a = 0; a < eui64_array.Length; a++)
                            {
                                payload[index++] = eui64_array[a];
                            }//end loop through eui64 array bytes
                        }
                        else
                        {
                            // Skips the 8 EUI64 bytes so the endpoint still lands at offset 10.
                            index += 8;
                        }//end if-else eui64 is not null

                        payload[index++] = (byte)(endpoint & 0xFF);

                        if(clusterId != null)
                        {
                            byte[] cluster_id_array = clusterId.getBytes();
                            for(int a = 0; a < cluster_id_array.Length; a++)
                            {
                                payload[index++] = cluster_id_array[a];
                            }//end loop through cluster id array bytes
                        }
                        else
                        {
                            index += 2;
                        }//end if-else cluster id is not null

                        payload[index++] = (byte)(clusterType & 0xFF);

                        if(attributeId != null)
                        {
                            byte[] attribute_id_array = attributeId.getBytes();
                            for(int a = 0; a < attribute_id_array.Length; a++)
                            {
                                payload[index++] = attribute_id_array[a];
                            }//end loop through attribute id array bytes
                        }
                        else
                        {
                            index += 2;
                        }//end if-else attribute id is not null

                        payload[index++] = (byte)(zCLDataType & 0xFF);

                        //build new payload and lengthen it based on the attribute value and data type and length
                        int new_payload_length = PAYLOAD_LENGTH + attributevalue.Length - 1;
                        // The payload is reallocated to 17 header bytes plus the value length,
                        // e.g. a 4-byte value gives 18 + 4 - 1 = 21 bytes; attributevalue must be
                        // non-null here.
                        byte[] new_payload = new byte[new_payload_length];
                        Array.Copy(payload, new_payload, index);

                        // The header bytes already written are carried over by the copy above, so
                        // the value loop only appends after offset 17.
                        payload = new_payload;

                        for (int a = 0; a < attributevalue.Length; a++)
                        {
                            payload[index++] = attributevalue[a];
                        }//end loop through value binary

            }
        }//end method build payload from members


        //PARSE FRAME MEMBERS FROM PAYLOAD
        protected override void parse()
        {
            // Parsing needs at least the 17 header bytes plus one value byte; shorter payloads
            // leave every field unchanged.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                //ERROR
            }
            else
            {

                int index = 0;

                byte[] node_id_array = new byte[2];
                for(int a = 0; a < node_id_array.Length; a++)
                {
                    node_id_array[a] = payload[index++];
                }//end loop through node id bytes
                nodeId = new Zigbee.NodeId(node_id_array);

                byte[] eui64_array = new byte[8];
                for(int a = 0; a < eui64_array.Length; a++)
                {
                    eui64_array[a] = payload[index++];
                }//end loop through eui64 bytes
                eui64 = new Zigbee.EUI64(eui64_array);

                // Fields are reset before adding so a second parse does not accumulate onto
                // earlier values.
                endpoint  = 0x00;
                endpoint += (byte)(payload[index++] & 0xFF);

                byte[] cluster_id_array = new byte[2];
                for(int a = 0; a < cluster_id_array.Length; a++)
                {
                    cluster_id_array[a] = payload[index++];
                }//end loop through cluster id bytes
                clusterId = new Zigbee.ClusterId(cluster_id_array);

                clusterType = 0x00;
                clusterType += (byte)(payload[index++] & 0xFF);

                byte[] attribute_id_array = new byte[2];
                for(int a = 0; a < attribute_id_array.Length; a++)
                {
                    attribute_id_array[a] = payload[index++];
                }//end loop through attribute id bytes
                attributeId = new Zigbee.AttributeId(attribute_id_array);

                zCLDataType = 0x00;
                zCLDataType += (byte)(payload[index++] & 0xFF);

                //new values length
                attributevalue = new byte[ payload.Length - index ];
                // Everything after the 17-byte header is taken as the value, so the value length
                // is the payload length minus 17.
                int value_index = 0;
                while( index < payload.Length )
                {
                    attributevalue[value_index] = payload[index++];
                    value_index++;
                }//end loop through value bytes

            }//end if else payload length
        }//end parse method
                    


        //GETTERS AND SETTERS
        public Zigbee.NodeId NodeId
        {
            get { return nodeId; }
            set { nodeId = value; }
        }

        public Zigbee.EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }

        public byte Endpoint
        {
            get { return endpoint; }
            set { endpoint = value; }
        }

        public Zigbee.ClusterId ClusterId
        {
            get { return clusterId; }
            set { clusterId = value; }
        }

        public byte ClusterType
        {
            get { return clusterType; }
            set { clusterType = value; }
        }

        public Zigbee.AttributeId AttributeId
        {
            get { return attributeId; }
            set { attributeId = value; }
        }

        public byte ZCLDataType
        {
            get { return zCLDataType; }
            set { zCLDataType = value; }
        }

        public byte[] Attributevalue
        {
            get { return attributevalue; }
            set { attributevalue = value; }
        }        



    }
}
