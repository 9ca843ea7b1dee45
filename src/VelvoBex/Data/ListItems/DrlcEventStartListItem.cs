/*
 * Captures one received demand-response/load-control event start as a list row for display. The
 * constructor copies each value from the RSEDRLCEventStart and stamps the local time it was
 * created. Every setter is private, so a row never changes after construction. EventControlDescr
 * is worked out again on each read from the stored event-control value.
 */
using DorvoNex.Devices.SmartEnergy;
using DorvoNex.Devices.ZigbeeNetwork;
using System;
using Zigbee;

namespace VelvoBex.Data.ListItems
{
    public class DrlcEventStartListItem
    {
        #region Fields
        private UInt32 issuerEventId;
        /// <summary>
        /// Filled from the event's DeviceClass value.
        /// </summary>
        private Int16 deviceGroup;
        private int utilityEnrolmentGroup;
        private DateTime startTime;
        /// <summary>
        /// Filled from the event's Duration value.
        /// </summary>
        private int durationInMinutes;
        private int criticalityLevel;
        private int coolingTempOffset;
        private int heatingTempOffset;
        private Int16 coolingTempSetPoint;
        private Int16 heatingTempSetPoint;
        private int averageLoadAdjustmentPercentage;
        private int dutyCycle;
        private int eventControl;
        /// <summary>
        /// Local time the row was created, which is separate from the event's own StartTime.
        /// </summary>
        private DateTime dateTime;
        #endregion Fields

        #region Constructor(s)
        public DrlcEventStartListItem(RSEDRLCEventStart des)
        {
            this.IssuerEventId = des.IssuerEventId;
            // The source property is DeviceClass; it is stored under the name DeviceGroup.
            this.DeviceGroup = des.DeviceClass;
            this.UtilityEnrolmentGroup = des.UtilityEnrolmentGroup;
            this.StartTime = des.StartTime;
            this.DurationInMinutes = des.Duration;
            this.CriticalityLevel = des.CriticalityLevel;
            this.CoolingTempOffset = des.CoolingTemperatureOffset;
            this.HeatingTempOffset = des.HeatingTemperatureOffset;
            this.CoolingTempSetPoint = des.CoolingTemperatureSetPoint;
            this.HeatingTempSetPoint = des.HeatingTemperatureSetPoint;
            this.AverageLoadAdjustmentPercentage = des.AverageLoadAdjustmentPercentage;
            this.DutyCycle = des.DutyCycle;
            this.EventControl = des.EventControl;

            // Records when this row was made, so rows can be ordered by arrival regardless of
            // event start time.
            this.DateTime = System.DateTime.Now;
        }
        #endregion Constructor(s)

        #region Properties
        public UInt32 IssuerEventId
        {
            get { return this.issuerEventId; }
            private set { this.issuerEventId = value; }
        }

        public Int16 DeviceGroup
        {
            get { return this.deviceGroup; }
            private set { this.deviceGroup = value; }
        }

        public int UtilityEnrolmentGroup
        {
            get { return this.utilityEnrolmentGroup; }
            private set { this.utilityEnrolmentGroup = value; }
        }

        public DateTime StartTime
        {
            get { return this.startTime; }
            private set { this.startTime = value; }
        }

        public int DurationInMinutes
        {
            get { return this.durationInMinutes; }
            private set { this.durationInMinutes = value; }
        }

        public int CriticalityLevel
        {
            get { return this.criticalityLevel; }
            private set { this.criticalityLevel = value; }
        }

        public int CoolingTempOffset
        {
            get { return this.coolingTempOffset; }
            private set { this.coolingTempOffset = value; }
        }

        public int HeatingTempOffset
        {
            get { return this.heatingTempOffset; }
            private set { this.heatingTempOffset = value; }
        }

        public Int16 CoolingTempSetPoint
        {
            get { return this.coolingTempSetPoint; }
            private set { this.coolingTempSetPoint = value; }
        }

        public Int16 HeatingTempSetPoint
        {
            get { return this.heatingTempSetPoint; }
            private set { this.heatingTempSetPoint = value; }
        }

        public int AverageLoadAdjustmentPercentage
        {
            get { return this.averageLoadAdjustmentPercentage; }
            private set { this.averageLoadAdjustmentPercentage = value; }
        }

        public int DutyCycle
        {
            get { return this.dutyCycle; }
            private set { this.dutyCycle = value; }
        }

        public int EventControl
        {
            get { return this.eventControl; }
            private set { this.eventControl = value; }
        }

        public System.DateTime DateTime
        {
            get { return this.dateTime; }
            private set { this.dateTime = value; }
        }

        /// <summary>
        /// Turns the EventControl number into text through the shared mapping each time it is read;
        /// nothing is cached.
        /// </summary>
        public string EventControlDescr
        {
            get
            {
                return RSEEnumerations.SmartEnergy.mapDRLCEventControlToString(this.EventControl);
            }
        }
        #endregion Properties
    }
}
