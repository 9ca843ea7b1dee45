/*
 * Keeps received device-discovery negative responses in a BindingList that a UI can bind to,
 * wrapping raw responses into list items on the way in.
 */
using VelvoBex.Data.ListItems;
using DorvoNex.Devices.ZigbeeNetwork;
using System.Collections.Generic;
using System.ComponentModel;

namespace VelvoBex.Data
{
    public class DeviceDiscoveryNegativeResponseList
    {
        private BindingList<DeviceDiscoveryNegativeResponseListItem> events;

        public DeviceDiscoveryNegativeResponseList()
        {
            events = new BindingList<DeviceDiscoveryNegativeResponseListItem>();
        }

        public void Add(DeviceDiscoveryNegativeResponseListItem e)
        {
            events.Add(e);
        }

        public void Add(RSEDeviceDiscoveryNegativeResponse e)
        {
            this.Add( new DeviceDiscoveryNegativeResponseListItem(e));
        }

        public void Remove(DeviceDiscoveryNegativeResponseListItem e)
        {
            events.Remove(e);
        }

        public BindingList<DeviceDiscoveryNegativeResponseListItem> getList()
        {
            return events;
        }

        /// <summary>
        /// Replaces the list with a new one rather than emptying it, so a list obtained earlier
        /// from getList keeps its old items; callers must call getList again.
        /// </summary>
        public void Clear()
        {
            events = new BindingList<DeviceDiscoveryNegativeResponseListItem>();
        }
    }
}
