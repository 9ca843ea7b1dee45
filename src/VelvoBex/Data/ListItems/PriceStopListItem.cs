using System;
using DorvoNex.Devices.SmartEnergy;

namespace VelvoBex.Data.ListItems
{
    /// <summary>
    /// Records a price stop notice with the local time it arrived.
    /// </summary>
    public class PriceStopListItem
    {
        //Payload
        private UInt32 issuerEventID;
        private DateTime dateTime;

        public PriceStopListItem(RSEPriceEventStop pes)
        {
            this.IssuerEventID = pes.IssuerEventId;

            // Stamped at construction, so it marks when the item was created, not when the frame
            // was sent.
            this.DateTime = DateTime.Now;
        }

        public UInt32 IssuerEventID
        {
            get
            {
                return this.issuerEventID;
            }
            private set
            {
                this.issuerEventID = value;
            }
        }

        public DateTime DateTime
        {
            get
            {
                return this.dateTime;
            }
            private set
            {
                this.dateTime = value;
            }
        }
    }
}
