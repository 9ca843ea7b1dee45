/*
 * Collects NetworkEvent objects in a BindingList and renders them as a text log, one line per
 * event in the order they were added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace VelvoBex.Data
{
    public class NetworkEventList
    {
        private BindingList<NetworkEvent> events;

        public NetworkEventList()
        {
            events = new BindingList<NetworkEvent>();
        }

        public void Add(NetworkEvent e)
        {
            events.Add(e);
        }

        public void Remove(NetworkEvent e)
        {
            events.Remove(e);
        }

        public BindingList<NetworkEvent> getList()
        {
            return events;
        }

        public void Clear()
        {
            // Swaps in a new BindingList, so a list obtained from getList before this call keeps
            // the old events.
            events = new BindingList<NetworkEvent>();
        }

        public override String ToString()
        {
            string formatStr = "";

            for (int i = 0; i < events.Count; i++)
            {
                NetworkEvent ev = events[i];

                // hh is the 12-hour clock hour and this format has no AM/PM marker; ff gives
                // hundredths of a second.
                string temp = "<" + ev.DateTime.ToString("MM/dd/yyyy hh:mm:ss.ff") + ">";

                temp += " [Status]: " + ev.Status;

                // Error events show only the sub-error; all other events list the full set of
                // network settings.
                if (ev.IsError)
                {
                    temp += ", [Sub-Error]: " + ev.SubError;

                }
                else
                {
                    temp += ", [Channel]: " + ev.Channel 
                        +", [NODE ID]: " + ev.NodeID 
                        +", [XPAND ID]: " + ev.ExtendedPANID 
                        + ", [PANID]: " + ev.ShortPANID 
                        + ", [LINK KEY]: " + ev.LinkKey 
                        + ", [NETWORK KEY]: " + ev.NetworkKey 
                        + ", [RADIO POWER]: " + ev.RadioPower 
                        + ", [BOOST MODE]: " + ev.BoostMode
                        + ", [PERMIT JOIN TIME]: " + ev.PermitJoinTime;
                }

                formatStr += temp;

                // Lines are joined with CRLF and nothing follows the last one, so an empty list
                // yields an empty string.
                if (i < events.Count - 1)
                    formatStr += "\r\n";
            }

            return formatStr;
        }
    }
}
