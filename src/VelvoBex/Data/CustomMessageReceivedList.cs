/*
 * Keeps received custom messages in a BindingList, wrapping raw RSEMessageReceived events as
 * MessageReceivedListItem on the way in; getList hands out the current list instance for binding.
 */
using VelvoBex.Data.ListItems;
using DorvoNex.Devices.CustomMessage;
using System.ComponentModel;

namespace VelvoBex.Data
{
    public class CustomMessageReceivedList
    {
        private BindingList<MessageReceivedListItem> events;

        public CustomMessageReceivedList()
        {
            events = new BindingList<MessageReceivedListItem>();
        }

        public void Add(MessageReceivedListItem mrli)
        {
            events.Add(mrli);
        }

        public void Add(RSEMessageReceived e)
        {
            Add(new MessageReceivedListItem(e));
        }

        public void Remove(MessageReceivedListItem e)
        {
            // BindingList removes only the first matching item and does nothing if it is absent.
            events.Remove(e);
        }

        public BindingList<MessageReceivedListItem> getList()
        {
            return events;
        }

        public void Clear()
        {
            // Swaps in a fresh list instead of emptying the old one, so anything holding an
            // earlier getList result keeps the old items; fetch getList again after Clear.
            events = new BindingList<MessageReceivedListItem>();
        }    
    }
}
