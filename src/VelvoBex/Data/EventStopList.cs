/*
 * Keeps event stop items in a BindingList that a bound view can show, and accepts either a ready
 * item or a raw event stop, which it wraps in an item first.
 */
using System.Collections.Generic;
using System.ComponentModel;

using VelvoBex.Data.ListItems;

namespace VelvoBex.Data
{
    public class EventStopList
    {
        private BindingList<DrlcEventStopListItem> events;

        public EventStopList()
        {            
            events = new BindingList<DrlcEventStopListItem>();

        }//end constructor

        public void Add(DorvoNex.Devices.SmartEnergy.RSEDRLCEventStop e)
        {
            Add(new DrlcEventStopListItem(e));
        }//end add 

        public void Add(DrlcEventStopListItem e)
        {
            events.Add(e);
            
        }//end add 

        public void Remove(DrlcEventStopListItem e)
        {
            events.Remove(e);
            
        }//end remove 

        public BindingList<DrlcEventStopListItem> getList()
        {
            return events;
        }//end get list

        public void Clear()
        {
            // Clear swaps in a new list instead of emptying the old one, so anything still holding
            // the list from getList keeps the previous items.
            events = new BindingList<DrlcEventStopListItem>();
        }//end clear      


    }//end event stop list
}
