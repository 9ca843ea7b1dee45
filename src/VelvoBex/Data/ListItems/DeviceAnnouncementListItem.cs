/*
 * Captures the node ID and EUI64 from a device announcement, together with the local time the item
 * was created. The private setters mean these values cannot change after construction.
 */
using System;
using DorvoNex.Devices.ZigbeeNetwork;
using Zigbee;

namespace VelvoBex.Data.ListItems
{
    public class DeviceAnnouncementListItem
    {
        NodeId nodeId;
        EUI64 eui64;
        DateTime dateTime;
        public DeviceAnnouncementListItem(RSEDeviceAnnouncement da)
        {
            NodeId = da.NodeId;
            Eui64 = da.Eui64;
            DateTime = DateTime.Now;
        }

        public NodeId NodeId { get => nodeId; private set => nodeId = value; }
        public EUI64 Eui64 { get => eui64; private set => eui64 = value; }
        public DateTime DateTime { get => dateTime; private set => dateTime = value; }
    }
}
