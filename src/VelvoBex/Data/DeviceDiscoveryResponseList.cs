/*
 * Collects device discovery responses in a BindingList, converting each RSEDeviceDiscoveryResponse
 * into a DeviceDiscoveryResponseListItem before storing it; consumers read the live instance
 * through getList.
 */
using VelvoBex.Data.ListItems;
using DorvoNex.Devices.ZigbeeNetwork;
using System.ComponentModel;

namespace VelvoBex.Data
{
    public class DeviceDiscoveryResponseList
    {
        private BindingList<DeviceDiscoveryResponseListItem> events;

        public DeviceDiscoveryResponseList()
        {
            events = new BindingList<DeviceDiscoveryResponseListItem>();
        }

        public void Add(RSEDeviceDiscoveryResponse e)
        {
            // Routes through the item overload, so every entry is stored as a list item.
            Add(new DeviceDiscoveryResponseListItem(e));
        }

        public void Add(DeviceDiscoveryResponseListItem e)
        {
            events.Add(e);
        }

        public void Remove(DeviceDiscoveryResponseListItem e)
        {
            events.Remove(e);
        }

        public BindingList<DeviceDiscoveryResponseListItem> getList()
        {
            return events;
        }

        public void Clear()
        {
            // Replaces the list object rather than clearing it, so a reference taken earlier from
            // getList still holds its entries and sees no change.
            events = new BindingList<DeviceDiscoveryResponseListItem>();
        }
    }
}
