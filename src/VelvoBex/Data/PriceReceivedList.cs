/*
 * Collects received price events in a BindingList, wrapping each raw event in a list item; getList
 * hands out that live list.
 */
using System.ComponentModel;
using VelvoBex.Data.ListItems;
using DorvoNex.Devices.SmartEnergy;

namespace VelvoBex.Data
{
    public class PriceReceivedList
    {
        private BindingList<PriceReceivedListItem> events;
        public PriceReceivedList()
        {
            events = new BindingList<PriceReceivedListItem>();
        }
        public void Add(RSEPriceEventReceived e)
        {
            Add(new PriceReceivedListItem(e));
        }
        public void Add(PriceReceivedListItem e)
        {
            events.Add(e);
        }
        public void Remove(PriceReceivedListItem e)
        {
            events.Remove(e);
        }
        public BindingList<PriceReceivedListItem> getList()
        {
            return events;
        }
        public void Clear()
        {
            // Clear replaces the list, so a caller bound to the old getList result still sees the
            // old items.
            events = new BindingList<PriceReceivedListItem>();
        }
    }
}
