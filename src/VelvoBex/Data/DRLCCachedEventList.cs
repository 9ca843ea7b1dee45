/*
 * Keeps cached event responses in a BindingList, each wrapped in a list item so that a bound form
 * control can show them. Responses come in through Add, and getList hands out the live list.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using VelvoBex.Data.ListItems;
using DorvoNex.Devices.SmartEnergy;

namespace VelvoBex.Data
{
    public class DRLCCachedEventList
    {
        #region Private Variables
        private BindingList<DrlcCachedEventResponseListItem> events;
        #endregion
        #region Constructor

        public DRLCCachedEventList()
        {
            this.events = new BindingList<DrlcCachedEventResponseListItem>();
        }
        #endregion
        #region Public Methods

        public void Add(RSEDRLCCachedEventResponse e)
        {
            // Each raw response is wrapped in a new list item, so adding the same response twice
            // produces two separate entries.
            this.Add(new DrlcCachedEventResponseListItem(e));
        }

        public void Add(DrlcCachedEventResponseListItem e)
        {
            this.events.Add(e);
        }

        public void Remove(DrlcCachedEventResponseListItem e)
        {
            this.events.Remove(e);
        }

        public BindingList<DrlcCachedEventResponseListItem> getList()
        {
            return this.events;
        }

        public void Clear()
        {
            // Clear swaps in a new list rather than emptying the old one. Anything still holding
            // the earlier list from getList keeps the old items, so callers must fetch and rebind
            // the list again after clearing.
            this.events = new BindingList<DrlcCachedEventResponseListItem>();
        }

        #endregion
    }
}
