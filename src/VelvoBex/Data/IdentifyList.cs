/*
 * Keeps RSEIdentify entries as IdentifyListItem objects in a BindingList, which raises change
 * notifications on Add and Remove; the RSEIdentify overload wraps the command and forwards to the
 * item overload.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DorvoNex.Devices.ZCLGeneral;
using VelvoBex.Data.ListItems;

namespace VelvoBex.Data
{
    public class IdentifyList
    {
        BindingList<IdentifyListItem> events;


        public IdentifyList()
        {
            events = new BindingList<IdentifyListItem>();
        }

        public void Add(RSEIdentify e)
        {
            
            Add(new IdentifyListItem(e));
        }

        public void Add(IdentifyListItem e)
        {
            events.Add(e);
        }

        public void Remove(IdentifyListItem e)
        {
            events.Remove(e);           
        }

        public BindingList<IdentifyListItem> getList()
        {
            return events;
        }

        /// <summary>
        /// A new list replaces the old one, so a list obtained earlier from getList keeps its items
        /// and misses later additions; call getList again afterwards.
        /// </summary>
        public void Clear()
        {
            events = new BindingList<IdentifyListItem>();

        }
    }
}
