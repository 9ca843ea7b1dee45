/*
 * Display snapshot of a cached event response. The constructor copies each value from the
 * response, stamps the local creation time and sets EventOverride to true. Every other property
 * has a private setter, so those values stay fixed after construction. EventOverride is the only
 * value a caller can change later. The two Descr properties turn the numeric control and state
 * codes into text through the enumeration helpers each time they are read.
 */
using DorvoNex.Devices.SmartEnergy;
using System;

namespace VelvoBex.Data.ListItems
{
    public class DrlcCachedEventResponseListItem
    {
        public DrlcCachedEventResponseListItem(RSEDRLCCachedEventResponse dcer)
        {
            this.IssuerEventId = dcer.IssuerEventId;
            // The response's DeviceClass is stored under the name DeviceGroup.
            this.DeviceGroup = dcer.DeviceClass;
            this.UtilityEnrolmentGroup = dcer.UtilityEnrolmentGroup;
            this.StartTime = dcer.StartTime;
            this.DurationInMinutes = dcer.Duration;
            this.CriticalityLevel = dcer.CriticalityLevel;
            this.CoolingTempOffset = dcer.CoolingTemperatureOffset;
            this.HeatingTempOffset = dcer.HeatingTemperatureOffset;
            this.CoolingTempSetPoint = dcer.CoolingTemperatureSetPoint;
            this.HeatingTempSetPoint = dcer.HeatingTemperatureSetPoint;
            this.AverageLoadAdjustmentPercentage = dcer.AverageLoadAdjustmentPercentage;
            this.DutyCycle = dcer.DutyCycle;
            this.EventControl = dcer.EventControl;
            this.EventState = dcer.EventState;
            // This records when this item was built, which can differ from the event's StartTime.
            // It uses the current local clock, not a UTC value.
            this.DateTime = System.DateTime.Now;
            // Each new item starts with the override flag set. Code that wants it cleared must set
            // it afterwards through the public setter.
            this.EventOverride = true;
        }
        private uint issuerEventId;

        public uint IssuerEventId
        {
            get { return issuerEventId; }
            private set { issuerEventId = value; }
        }
        private short deviceGroup;

        public short DeviceGroup
        {
            get { return deviceGroup; }
            private set { deviceGroup = value; }
        }
        private int utilityEnrolmentGroup;

        public int UtilityEnrolmentGroup
        {
            get { return utilityEnrolmentGroup; }
            private set { utilityEnrolmentGroup = value; }
        }
        private DateTime startTime;

        public DateTime StartTime
        {
            get { return startTime; }
            private set { startTime = value; }
        }
        private int durationInMinutes;

        public int DurationInMinutes
        {
            get { return durationInMinutes; }
            private set { durationInMinutes = value; }
        }
        private int criticalityLevel;

        public int CriticalityLevel
        {
            get { return criticalityLevel; }
            private set { criticalityLevel = value; }
        }
        private int coolingTempOffset;

        public int CoolingTempOffset
        {
            get { return coolingTempOffset; }
            private set { coolingTempOffset = value; }
        }
        private int heatingTempOffset;

        public int HeatingTempOffset
        {
            get { return heatingTempOffset; }
            private set { heatingTempOffset = value; }
        }
        private short coolingTempSetPoint;

        public short CoolingTempSetPoint
        {
            get { return coolingTempSetPoint; }
            private set { coolingTempSetPoint = value; }
        }
        private short heatingTempSetPoint;

        public short HeatingTempSetPoint
        {
            get { return heatingTempSetPoint; }
            private set { heatingTempSetPoint = value; }
        }
        private int averageLoadAdjustmentPercentage;

        public int AverageLoadAdjustmentPercentage
        {
            get { return averageLoadAdjustmentPercentage; }
            private set { averageLoadAdjustmentPercentage = value; }
        }
        private int dutyCycle;

        public int DutyCycle
        {
            get { return dutyCycle; }
            private set { dutyCycle = value; }
        }
        private int eventControl;

        public int EventControl
        {
            get { return eventControl; }
            private set { eventControl = value; }
        }
        private int eventState;

        public int EventState
        {
            get { return eventState; }
            private set { eventState = value; }
        }
        /// <summary>
        /// Backing field for the local creation time set in the constructor.
        /// </summary>
        private DateTime dateTime;

        public DateTime DateTime
        {
            get { return dateTime; }
            private set { dateTime = value; }
        }
        /// <summary>
        /// Unlike the other fields, this one can change after construction through the public
        /// setter.
        /// </summary>
        private bool eventOverride;

        public bool EventOverride
        {
            get { return eventOverride; }
            set { eventOverride = value; }
        }

        public string EventControlDescr
        {
            get
            {
                // The text is recomputed from EventControl on every read and is not stored, so it
                // always matches the current code.
                return Zigbee.RSEEnumerations.SmartEnergy.mapDRLCEventControlToString(this.EventControl);
            }
        }
        public string EventStateDescr
        {
            get
            {
                // The text is looked up from EventState with a mapping specific to cached events,
                // and it is recomputed on every read.
                return Zigbee.RSEEnumerations.SmartEnergy.mapDRLCCachedEventEventStateToString(this.EventState);
            }
        }


    }
}
