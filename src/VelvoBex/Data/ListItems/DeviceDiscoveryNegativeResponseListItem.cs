/*
 * Snapshots a device-discovery negative response for display in a list, keeping its cluster id and
 * cluster type and stamping the time the item was built.
 */
using System;

using Zigbee;
using DorvoNex.Devices.ZigbeeNetwork;

namespace VelvoBex.Data.ListItems
{
    public class DeviceDiscoveryNegativeResponseListItem
    {
        private ClusterId clusterId;
        private int clusterType;
        private DateTime dateTime;

        public DeviceDiscoveryNegativeResponseListItem(RSEDeviceDiscoveryNegativeResponse ddr)
        {
            this.ClusterId = ddr.ClusterId;
            this.ClusterType = ddr.ClusterType;
            // The timestamp is the local clock when this item is created, not a time carried by
            // the response.
            this.DateTime = DateTime.Now;
        }

        public ClusterId ClusterId { get { return this.clusterId; } private set { this.clusterId = value; } }
        public int ClusterType { get { return this.clusterType; } private set { this.clusterType = value; } }
        public DateTime DateTime { get { return this.dateTime; } private set { this.dateTime = value; } }

        /// <summary>
        /// Any positive ClusterType reads as "Client", and zero or a negative value reads as
        /// "Server". For example, 1 gives "Client" and 0 gives "Server".
        /// </summary>
        public string ClusterTypeString { get { if (this.ClusterType > 0) { return "Client"; } return "Server"; } }
    }
}
