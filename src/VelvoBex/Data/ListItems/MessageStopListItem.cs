/*
 * Records a received RSEMessageDisplayStop by copying its message id and control byte. It adds the
 * local time at which the record was made. All three values are set once in the constructor
 * through private setters, so the item cannot be changed afterwards.
 */
using System;
using static Zigbee.RSEEnumerations;
using DorvoNex.Devices.SmartEnergy;

namespace VelvoBex.Data.ListItems
{
    public class MessageStopListItem
    {
        //Payload
        private UInt32 messageId;
        /// <summary>
        /// The control byte is kept exactly as received. It is not split into flags here.
        /// </summary>
        private Byte messageControl;
        private DateTime dateTime;

        public MessageStopListItem(RSEMessageDisplayStop mds)
        {
            this.MessageId = mds.MessageId;
            this.MessageControl = mds.MessageControl;
                   
            // DateTime.Now gives local time, so it marks when this item was created, not any time
            // reported by the sender.
            this.DateTime = DateTime.Now;
        }

        public UInt32 MessageId
        {
            get
            {
                return this.messageId;
            }
            private set
            {
                this.messageId = value;
            }
        }

        public Byte MessageControl
        {
            get
            {
                return this.messageControl;
            }
            private set
            {
                this.messageControl = value;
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
