/*
 * Captures a device-discovery response as a list row. The constructor copies the cluster, node id,
 * EUI64 and endpoint from the response once, and adds a local timestamp. Every setter is private,
 * so the copied values stay fixed after construction.
 */
using System;

using Zigbee;
using DorvoNex.Devices.ZigbeeNetwork;

namespace VelvoBex.Data.ListItems
{
    public class DeviceDiscoveryResponseListItem
    {
        private ClusterId clusterId;
        private int clusterType;
        private NodeId nodeId;
        private EUI64 eui64;
        private byte endpoint;
        private DateTime dateTime;

        public DeviceDiscoveryResponseListItem(RSEDeviceDiscoveryResponse ddr)
        {
            this.ClusterId = ddr.ClusterId;
            this.ClusterType = ddr.ClusterType;
            this.NodeId = ddr.NodeId;
            this.Eui64 = ddr.Eui64;
            this.Endpoint = ddr.Endpoint;
            // Records the local time at which the row was made, since the response values copied
            // above carry no time.
            this.DateTime = DateTime.Now;
        }

        public ClusterId ClusterId { get { return this.clusterId; } private set { this.clusterId = value; } }
        public int ClusterType { get { return this.clusterType; } private set { this.clusterType = value; } }
        public NodeId NodeId { get { return this.nodeId; } private set { this.nodeId = value; } }
        public EUI64 Eui64 { get { return this.eui64; } private set { this.eui64 = value; } }
        public byte Endpoint { get { return this.endpoint; } private set { this.endpoint = value; } }
        public DateTime DateTime { get { return this.dateTime; } private set { this.dateTime = value; } }

        /// <summary>
        /// This uses the same rule as the negative-response item: a ClusterType of 1 shows
        /// "Client", and 0 shows "Server".
        /// </summary>
        public string ClusterTypeString { get { if (this.ClusterType > 0) { return "Client"; } return "Server"; } }
    }
}
