using static Zigbee.RSEEnumerations;

namespace VelvoBex.Data.ListItems
{
    /// <summary>
    /// This is a display row for one demand-response stop event, stamped with the local time it was
    /// created.
    /// </summary>
    public class DrlcEventStopListItem
    {
        private uint issuerEventId;
        private short deviceGroup;
        private int utilityEnrolmentGroup;
        private int stopReason;
        private int cancelControl;
        private System.DateTime dateTime;

        public DrlcEventStopListItem(DorvoNex.Devices.SmartEnergy.RSEDRLCEventStop des)
        {
            this.IssuerEventId = des.IssuerEventId;
            // The device class from the event is stored here as the device group.
            this.DeviceGroup = des.DeviceClass;
            this.UtilityEnrolmentGroup = des.UtilityEnrolmentGroup;
            this.StopReason = des.StopReason;
            this.CancelControl = des.CancelControl;
            // This records when the row was built, not a time carried in the event.
            this.DateTime = System.DateTime.Now;
        }

        /// <summary>
        /// Gets or sets the issuer event Id.
        /// </summary>
        public uint IssuerEventId
        {
            get
            {
                return this.issuerEventId;
            }
            private set
            {
                this.issuerEventId = value;
            }
        }

        /// <summary>
        /// Gets or sets the device group.
        /// </summary>
        public short DeviceGroup
        {
            get
            {
                return this.deviceGroup;
            }
            private set
            {
                this.deviceGroup = value;
            }
        }

        /// <summary>
        /// Gets or sets the utility enrolment group.
        /// </summary>
        public int UtilityEnrolmentGroup
        {
            get
            {
                return this.utilityEnrolmentGroup;
            }
            private set
            {
                this.utilityEnrolmentGroup = value;
            }
        }

        /// <summary>
        /// Gets or sets the stop reason.
        /// </summary>
        public int StopReason
        {
            get
            {
                return this.stopReason;
            }
            private set
            {
                this.stopReason = value;
            }
        }

        /// <summary>
        /// Gets or sets the cancel control.
        /// </summary>
        public int CancelControl
        {
            get
            {
                return this.cancelControl;
            }
            private set
            {
                this.cancelControl = value;
            }
        }

        /// <summary>
        /// Gets or sets the date and time when this value was updated.
        /// </summary>
        public System.DateTime DateTime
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

        /// <summary>
        /// Gets the cancel control string.
        /// </summary>
        public string CancelControlDescr
        {
            // The numeric cancel control is turned into readable text each time the property is
            // read.
            get
            {
                return SmartEnergy.mapDRLCCancelControlToString(this.CancelControl);
            }
        }

        /// <summary>
        /// Gets the stop reason string.
        /// </summary>
        public string StopReasonDescr
        {
            // The stop reason is mapped to text on each read, in the same way as the cancel
            // control.
            get
            {
                return SmartEnergy.mapDRLCStopReasonToString(this.StopReason);
            }
        }
    }
}
