/*
 * Collects device descriptor responses in a BindingList of list items for binding to form
 * controls. Raw responses are wrapped on Add, and getList returns the live list rather than a
 * copy.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using VelvoBex.Data.ListItems;
using DorvoNex.Devices.ZigbeeNetwork;

namespace VelvoBex.Data
{
    public class DeviceDescriptorResponseList
    {
        #region Private Variables
        private BindingList<DeviceDescriptorResponseListItem> events;
        #endregion
        #region Constructor

        public DeviceDescriptorResponseList()
        {
            this.events = new BindingList<DeviceDescriptorResponseListItem>();
        }
        #endregion
        #region Public Methods

        public void Add(RSEDeviceDescriptorResponse e)
        {
            // Each call wraps the response in a new item, so duplicate responses become duplicate
            // rows.
            this.Add(new DeviceDescriptorResponseListItem(e));
        }

        public void Add(DeviceDescriptorResponseListItem e)
        {
            this.events.Add(e);
        }

        public void Remove(DeviceDescriptorResponseListItem e)
        {
            // BindingList.Remove matches by the item's equality and does nothing when the item is
            // absent.
            this.events.Remove(e);
        }

        public BindingList<DeviceDescriptorResponseListItem> getList()
        {
            return this.events;
        }

        public void Clear()
        {
            // A new list replaces the old one instead of being emptied, so controls bound to the
            // previous getList result still show the old entries until they are rebound.
            this.events = new BindingList<DeviceDescriptorResponseListItem>();
        }

        #endregion
    }
}
