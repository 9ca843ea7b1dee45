/*
 * Holds received message-display start commands as MessageStartListItem entries in a bindable
 * BindingList. The RSEMessageDisplayStart overload of Add wraps the raw command before storing it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DorvoNex.Devices.SmartEnergy;
using VelvoBex.Data.ListItems;

namespace VelvoBex.Data
{
    public class MessageStartList
    {
        private BindingList<MessageStartListItem> events;


        #region Constructors

        public MessageStartList()
        {
            this.events = new BindingList<MessageStartListItem>();
        }

        #endregion


        #region Accessor and Mutator Methods

        public void Add(RSEMessageDisplayStart e)
        {
            this.Add(new MessageStartListItem(e));
        }


        public void Add(MessageStartListItem e)
        {
            events.Add(e);
        }


        public void Remove(MessageStartListItem e)
        {
            events.Remove(e);
        }


        public BindingList<MessageStartListItem> getList()
        {
            return this.events;
        }


        /// <summary>
        /// Replaces the list with a new instance, so a control bound to the old list keeps its
        /// items until it is rebound to the new getList result.
        /// </summary>
        public void Clear()
        {
            this.events = new BindingList<MessageStartListItem>();
        }

        #endregion
    }
}
