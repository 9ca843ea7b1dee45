/*
 * Holds received message-display stop commands as MessageStopListItem entries in a bindable
 * BindingList. The RSEMessageDisplayStop overload of Add wraps the raw command before storing it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DorvoNex.Devices.SmartEnergy;
using VelvoBex.Data.ListItems;

namespace VelvoBex.Data
{
    public class MessageStopList
    {
        private BindingList<MessageStopListItem> events;


        #region Constructors

        public MessageStopList()
        {
            this.events = new BindingList<MessageStopListItem>();
        }

        #endregion


        #region Accessor and Mutator Methods

        public void Add(RSEMessageDisplayStop e)
        {
            this.Add(new MessageStopListItem(e));
        }


        public void Add(MessageStopListItem e)
        {
            events.Add(e);
        }


        public void Remove(MessageStopListItem e)
        {
            events.Remove(e);
        }


        public BindingList<MessageStopListItem> getList()
        {
            return this.events;
        }


        /// <summary>
        /// A new list replaces the old one rather than emptying it, so earlier getList references
        /// still hold the old entries.
        /// </summary>
        public void Clear()
        {
            this.events = new BindingList<MessageStopListItem>();
        }

        #endregion
    }
}
