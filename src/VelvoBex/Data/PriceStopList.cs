using VelvoBex.Data.ListItems;
using DorvoNex.Devices.SmartEnergy;
using System.Collections.Generic;
using System.ComponentModel;

namespace VelvoBex.Data
{
    /// <summary>
    /// Keeps received price-event stops in a bindable list, turning raw events into list items as
    /// they are added.
    /// </summary>
    public class PriceStopList
    {
        private BindingList<PriceStopListItem> events;

        public PriceStopList()
        {
            events = new BindingList<PriceStopListItem>();
        }

        public void Add(RSEPriceEventStop e)
        {
            this.Add(new PriceStopListItem(e));
        }

        public void Add(PriceStopListItem e)
        {
            events.Add(e);
        }

        public void Remove(PriceStopListItem e)
        {
            events.Remove(e);
        }

        public BindingList<PriceStopListItem> getList()
        {
            return events;
        }

        /// <summary>
        /// Swaps in a fresh list, so callers bound to the previous getList result must fetch it
        /// again.
        /// </summary>
        public void Clear()
        {
            events = new BindingList<PriceStopListItem>();
        }
    }
}
