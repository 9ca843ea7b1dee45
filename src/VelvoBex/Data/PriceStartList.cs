/*
 * Stores price-start events for display, converting each RSEPriceEventStart into a
 * PriceStartListItem before adding it to a BindingList.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DorvoNex.Devices.SmartEnergy;
using VelvoBex.Data.ListItems;

namespace VelvoBex.Data
{
    public class PriceStartList
    {
        private BindingList<PriceStartListItem> events;

        public PriceStartList()
        {
            events = new BindingList<PriceStartListItem>();
        }

        public void Add(RSEPriceEventStart e)
        {
            this.Add(new PriceStartListItem(e));
        }

        public void Add(PriceStartListItem e)
        {
            events.Add(e);
        }

        public void Remove(PriceStartListItem e)
        {
            events.Remove(e);
        }

        public BindingList<PriceStartListItem> getList()
        {
            return events;
        }

        public void Clear()
        {
            // A new BindingList replaces the old one, so a list obtained from getList before this
            // call keeps its old items.
            events = new BindingList<PriceStartListItem>();
        }

    }
}
