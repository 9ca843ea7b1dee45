/*
 * Holds device announcements in a BindingList for data binding, wrapping each
 * RSEDeviceAnnouncement in a DeviceAnnouncementListItem as it is added.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DorvoNex.Devices.ZigbeeNetwork;
using VelvoBex.Data.ListItems;

namespace VelvoBex.Data
{
    public class DeviceAnnouncementList
    {
        private BindingList<DeviceAnnouncementListItem> events;

        public DeviceAnnouncementList()
        {
            events = new BindingList<DeviceAnnouncementListItem>();
        }

        public void Add(RSEDeviceAnnouncement e)
        {
            this.Add(new DeviceAnnouncementListItem(e));
        }

        public void Add(DeviceAnnouncementListItem e)
        {
            events.Add(e);
        }

        public void Remove(DeviceAnnouncementListItem e)
        {
            events.Remove(e);
        }

        public BindingList<DeviceAnnouncementListItem> getList()
        {
            return events;
        }

        public void Clear()
        {
            // Replaces the list instead of emptying it. A BindingList fetched earlier through
            // getList keeps its old items and no longer sees additions.
            events = new BindingList<DeviceAnnouncementListItem>();
        }

    }
}
