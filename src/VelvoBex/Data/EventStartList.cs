/*
 * Keeps event-start items in a BindingList and wraps raw RSEDRLCEventStart commands into items as
 * they are added. getList hands out the live list, but Clear swaps in a new empty one, so a list
 * fetched earlier keeps its items and does not see later adds.
 */
using VelvoBex.Data.ListItems;
using DorvoNex.Devices.SmartEnergy;
using System.ComponentModel;

namespace VelvoBex.Data
{
    public class EventStartList
    {
        private BindingList<DrlcEventStartListItem> events;

        public EventStartList()
        {
            events = new BindingList<DrlcEventStartListItem>();
        }

        public void Add(RSEDRLCEventStart e)
        {
            Add(new DrlcEventStartListItem(e));
        }

        public void Add(DrlcEventStartListItem e)
        {
            events.Add(e);
        }

        public void Remove(DrlcEventStartListItem e)
        {
            events.Remove(e);
        }

        public BindingList<DrlcEventStartListItem> getList()
        {
            return events;
        }

        public void Clear()
        {
            events = new BindingList<DrlcEventStartListItem>();
        }
    }
}
