/*
 * Maps a device discovery request to a payload of at least three bytes, with the cluster type at
 * offset 0. buildPayload writes that byte, and parse, called by the byte-array constructor, reads
 * it back.
 */
using System;

namespace DorvoNex.Esi.ZigBeeNetwork
{
    public class RSEDeviceDiscoveryRequest : AbstractRSECommand
    {
        public RSEDeviceDiscoveryRequest()
            : base(0xFF, 0x00, 0x1A, PAYLOAD_LENGTH)
        {
        }

        public RSEDeviceDiscoveryRequest(byte[] payload)
            : base(0xFF, 0x00, 0x1A, payload)
        {
            this.parse();
        }

        protected override void buildPayload()
        {
            // Payloads shorter than three bytes are left untouched by both methods.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int p = 0;

            payload[p++] = (byte)((clusterType) & 0xFF);
        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int p = 0;

            // Cluster Type
            clusterType = 0;
            // Cleared first so a repeated parse replaces the value.
            clusterType += (byte) ((payload[p++] & 0xFF));
        }

        /// <summary>
        /// Getter and Setter for the ClusterId
        /// </summary>
        public Zigbee.ClusterId ClusterId
        {
            get
            {
                return clusterId;
            }
            set
            {
                clusterId = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the ClusterType
        /// </summary>
        public byte ClusterType
        {
            get
            {
                return clusterType;
            }
            set
            {
                clusterType = value;
            }
        }
        /// <summary>
        /// Minimum payload size checked by both methods.
        /// </summary>
        private static int PAYLOAD_LENGTH = 3;
        private Zigbee.ClusterId clusterId;
        private byte clusterType;
    }	// End of class
}		// End of package
