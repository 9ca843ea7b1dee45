/*
 * Collects received DRLC events in a BindingList so the list can be data-bound. Add wraps a raw
 * RSEDRLCEventReceived in a DrlcEventReceivedListItem first.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DorvoNex.Devices.SmartEnergy;
using VelvoBex.Data.ListItems;

namespace VelvoBex.Data
{
    public class EventReceivedList
    {
        private BindingList<DrlcEventReceivedListItem> events;


        #region Constructors

        public EventReceivedList()
        {
            this.events = new BindingList<DrlcEventReceivedListItem>();
        }

        #endregion


        #region Accessor and Mutator Methods

        public void Add(RSEDRLCEventReceived e)
        {
            this.Add(new DrlcEventReceivedListItem(e));
        }


        public void Add(DrlcEventReceivedListItem e)
        {
            events.Add(e);
        }


        public void Remove(DrlcEventReceivedListItem e)
        {
            events.Remove(e);
        }


        public BindingList<DrlcEventReceivedListItem> getList()
        {
            return this.events;
        }


        /// <summary>
        /// Assigns a new empty list instead of emptying the old one. Anything still bound to an
        /// earlier getList result keeps the old items and gets no change notice.
        /// </summary>
        public void Clear()
        {
            this.events = new BindingList<DrlcEventReceivedListItem>();
        }

        #endregion
    }
}
