/*
 * Holds one identify event for a list view, with the identify time it carried and the local time
 * the item was created.
 */
using System;

using DorvoNex.Devices.ZCLGeneral;

namespace VelvoBex.Data.ListItems
{
    public class IdentifyListItem
    {
        private UInt16 identifyTime;
        private DateTime dateTime;

        public IdentifyListItem(RSEIdentify i)
        {
            this.IdentifyTime = i.IdentifyTime;
            // DateTime.Now is read here, so the stamp reflects when this item was built.
            this.DateTime = DateTime.Now;
        }

        public UInt16 IdentifyTime { get { return this.identifyTime; } private set { this.identifyTime = value; } }
        public DateTime DateTime { get { return this.dateTime; } private set { this.dateTime = value; } }
    }
}
