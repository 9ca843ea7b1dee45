/*
 * Captures one received message-display start as a read-only list row, copying its id, control
 * byte, start time, duration and text, and stamping the local time it was created.
 */
using DorvoNex.Devices.SmartEnergy;
using System;

namespace VelvoBex.Data.ListItems
{
    public class MessageStartListItem
    {
        #region Fields
        private UInt32 messageId;
        private byte messageControl;
        private DateTime startTime;
        private UInt16 durationInMinutes;
        private string message;
        private DateTime dateTime;
        #endregion Fields

        #region Constructor(s)
        public MessageStartListItem(RSEMessageDisplayStart mds)
        {
            this.MessageId = mds.MessageId;
            this.MessageControl = mds.MessageControl;
            this.StartTime = mds.StartTime;
            // Duration from the message is kept as a 16-bit count of minutes.
            this.DurationInMinutes = mds.Duration;
            this.Message = mds.Message;

            // Arrival time of this row, separate from the message's own StartTime.
            this.DateTime = System.DateTime.Now;
        }
        #endregion Constructor(s)

        #region Properties
        public UInt32 MessageId
        {
            get { return this.messageId; }
            private set { this.messageId = value; }
        }

        public byte MessageControl
        {
            get { return this.messageControl; }
            private set { this.messageControl = value; }
        }

        public DateTime StartTime
        {
            get { return this.startTime; }
            private set { this.startTime = value; }
        }

        public UInt16 DurationInMinutes
        {
            get { return this.durationInMinutes; }
            private set { this.durationInMinutes = value; }
        }

        public string Message
        {
            get { return this.message; }
            private set { this.message = value; }
        }

        /// <summary>
        /// Set once in the constructor; the private setter keeps it fixed afterwards.
        /// </summary>
        public System.DateTime DateTime
        {
            get { return this.dateTime; }
            private set { this.dateTime = value; }
        }
        #endregion Properties
    }
}
