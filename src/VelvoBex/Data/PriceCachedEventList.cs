/*
 * Collects price cached event responses as list items in a BindingList, which raises change
 * notifications on Add and Remove; the RSEPriceCachedEventResponse overload wraps the response and
 * forwards to the item overload.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DorvoNex.Devices.SmartEnergy;
using VelvoBex.Data.ListItems;

namespace VelvoBex.Data
{
    public class PriceCachedEventList
    {
        BindingList<PriceCachedEventResponseListItem> events;


        public PriceCachedEventList()
        {
            events = new BindingList<PriceCachedEventResponseListItem>();
        }

        public void Add(RSEPriceCachedEventResponse e)
        {
            
            Add(new PriceCachedEventResponseListItem(e));
        }

        public void Add(PriceCachedEventResponseListItem e)
        {
            events.Add(e);
        }

        public void Remove(PriceCachedEventResponseListItem e)
        {
            events.Remove(e);           
        }

        public BindingList<PriceCachedEventResponseListItem> getList()
        {
            return events;
        }

        public void Clear()
        {
            // This swaps in a fresh list, so a list taken earlier from getList keeps its old items
            // and no longer receives additions.
            events = new BindingList<PriceCachedEventResponseListItem>();

        }
    }
}
