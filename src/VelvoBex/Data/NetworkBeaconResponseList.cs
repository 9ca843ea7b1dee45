/*
 * Keeps network scan beacon responses as list items in a BindingList for a bound view. A raw
 * response passed to Add is wrapped in a new item first, and Remove drops an item that is already
 * in the list.
 */
using System.Collections.Generic;
using System.ComponentModel;

using VelvoBex.Data.ListItems;

namespace VelvoBex.Data
{
    public class NetworkBeaconResponseList
    {
        private BindingList<NetworkBeaconResponseListItem> events;

        public NetworkBeaconResponseList()
        {            
            events = new BindingList<NetworkBeaconResponseListItem>();

        }//end constructor

        public void Add(DorvoNex.Devices.Diagnostic.RSENetworkScanBeaconResponse e)
        {
            Add(new NetworkBeaconResponseListItem(e));
        }//end add 

        public void Add(NetworkBeaconResponseListItem e)
        {
            events.Add(e);
            
        }//end add 

        public void Remove(NetworkBeaconResponseListItem e)
        {
            events.Remove(e);
            
        }//end remove 

        public BindingList<NetworkBeaconResponseListItem> getList()
        {
            return events;
        }//end get list

        public void Clear()
        {
            // Clear replaces the list rather than emptying it, so a view bound to the old list
            // from getList keeps its rows until it is given getList again.
            events = new BindingList<NetworkBeaconResponseListItem>();
        }//end clear      


    }//end network beacon response list
}
