/*
 * Keeps received metering attribute responses in a BindingList, wrapping each raw response in a
 * list item before it is added.
 */
using System.ComponentModel;
using VelvoBex.Data.ListItems;
using DorvoNex.Devices.ZCLGeneral;

namespace VelvoBex.Data
{
    public class MeteringAttributeResponseList
    {
        private BindingList<MeteringAttributeResponseListItem> events;
        public MeteringAttributeResponseList()
        {
            events = new BindingList<MeteringAttributeResponseListItem>();
        }
        public void Add(RSEAttributeResponse e)
        {
            Add(new MeteringAttributeResponseListItem(e));
        }
        public void Add(MeteringAttributeResponseListItem e)
        {
            events.Add(e);
        }
        public void Remove(MeteringAttributeResponseListItem e)
        {
            events.Remove(e);
        }
        /// <summary>
        /// Returns the live list, so later Add and Remove calls show in it.
        /// </summary>
        public BindingList<MeteringAttributeResponseListItem> getList()
        {
            return events;
        }
        public void Clear()
        {
            // Swaps in a new empty list rather than emptying the old one, so a list got earlier
            // from getList keeps its items.
            events = new BindingList<MeteringAttributeResponseListItem>();
        }
    }
}
