/*
 * Holds a list-row snapshot of a received RSEDRLCEventReceived demand response event. The
 * constructor copies the event's values once, and every property except EventOverride has a
 * private setter, so the row cannot be changed from outside after construction. EventOverride
 * stays writable so a caller can record an override, and EventControlDescr turns the numeric event
 * control into text on each read.
 */
using System;
using DorvoNex.Devices.SmartEnergy;
using Zigbee;

namespace VelvoBex.Data.ListItems
{
    public class DrlcEventReceivedListItem
    {
        /// <summary>
        /// Each field backs one property, and only eventOverride changes after construction.
        /// </summary>
        private UInt32 issuerEventId;
        private Int16 deviceGroup;
        private Int32 utilityEnrolmentGroup;
        private DateTime startTime;
        private Int32 durationInMinutes;
        private Int32 criticalityLevel;
        private Int32 coolingTempOffset;
        private Int32 heatingTempOffset;
        private Int16 coolingTempSetPoint;
        private Int16 heatingTempSetPoint;
        private Int32 averageLoadAdjustmentPercentage;
        private Int32 dutyCycle;
        private Int32 eventControl;
        /// <summary>
        /// This is the local time at which the item was created, not a time taken from the event.
        /// </summary>
        private DateTime dateTime;
        private Boolean eventOverride;

        /// <summary>
        /// Every copied value is a value type and the event object is not kept, so later changes to
        /// the event do not reach this item; a null event throws on the first access.
        /// </summary>
        public DrlcEventReceivedListItem(RSEDRLCEventReceived der)
        {
            this.IssuerEventId = der.IssuerEventId;
            // DeviceGroup is filled from the event's DeviceClass, and DurationInMinutes below is
            // filled from its Duration.
            this.DeviceGroup = der.DeviceClass;
            this.UtilityEnrolmentGroup = der.UtilityEnrolmentGroup;
            this.StartTime = der.StartTime;
            this.DurationInMinutes = der.Duration;
            this.CriticalityLevel = der.CriticalityLevel;
            this.CoolingTempOffset = der.CoolingTemperatureOffset;
            this.HeatingTempOffset = der.HeatingTemperatureOffset;
            this.CoolingTempSetPoint = der.CoolingTemperatureSetPoint;
            this.HeatingTempSetPoint = der.HeatingTemperatureSetPoint;
            this.AverageLoadAdjustmentPercentage = der.AverageLoadAdjustmentPercentage;
            this.DutyCycle = der.DutyCycle;
            this.EventControl = der.EventControl;
            // DateTime.Now stamps local machine time, so two items made from the same event get
            // different stamps.
            this.DateTime = DateTime.Now;
            // Every new item starts not opted out, so the first override sends an opt out.
            this.EventOverride = false;
        }       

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
        public Int32 UtilityEnrolmentGroup
        {
            get { return this.utilityEnrolmentGroup; }
            private set { this.utilityEnrolmentGroup = value; }
        }
        public DateTime StartTime
        {
            get { return this.startTime; }
            private set { this.startTime = value; }
        }

        public Int32 DurationInMinutes
        {
            get { return this.durationInMinutes; }
            private set { this.durationInMinutes = value; }
        }

        public Int32 CriticalityLevel
        {
            get { return this.criticalityLevel; }
            private set { this.criticalityLevel = value; }
        }

        public Int32 CoolingTempOffset
        {
            get { return this.coolingTempOffset; }
            private set { this.coolingTempOffset = value; }
        }

        public Int32 HeatingTempOffset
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

        public Int32 AverageLoadAdjustmentPercentage
        {
            get { return this.averageLoadAdjustmentPercentage; }
            private set { this.averageLoadAdjustmentPercentage = value; }
        }

        public Int32 DutyCycle
        {
            get { return this.dutyCycle; }
            private set { this.dutyCycle = value; }
        }

        public Int32 EventControl
        {
            get { return this.eventControl; }
            private set { this.eventControl = value; }
        }

        public DateTime DateTime
        {
            get { return this.dateTime; }
            private set { this.dateTime = value; }
        }

        /// <summary>
        /// This is the only public setter in the class, and nothing else in the class reads or
        /// changes this value.
        /// </summary>
        public Boolean EventOverride
        {
            get { return this.eventOverride; }
            set { this.eventOverride = value; }
        }

        /// <summary>
        /// The text is computed on every get from the current EventControl, so it never goes stale;
        /// the mapping itself lives in RSEEnumerations.SmartEnergy.
        /// </summary>
        public String EventControlDescr
        {
            get
            {
                return RSEEnumerations.SmartEnergy.mapDRLCEventControlToString(this.EventControl);
            }
        }
    }
}
