/*
 * Takes a snapshot of a received RSEPriceCachedEventResponse. The constructor copies each of its
 * nineteen price fields into a matching property and then stamps the local time of capture. Every
 * setter is private, so the item does not change afterwards. Values are kept as the response gave
 * them, with no scaling or unpacking. The one derived member, EventStateDescr, turns the numeric
 * event state into text each time it is read.
 */
using System;
using static Zigbee.RSEEnumerations;
using DorvoNex.Devices.SmartEnergy;

namespace VelvoBex.Data.ListItems
{
    public class PriceCachedEventResponseListItem
    {
        //Payload
        private UInt32 providerId;
        private UInt32 issuerEventId;
        private Int32 unitOfMeasure;
        private Int32 currency;
        /// <summary>
        /// Holds pcer.PriceTrailingDigitandPriceTier unchanged. This class never separates the
        /// value into parts, so a caller that needs either part must decode it itself.
        /// </summary>
        private Int32 priceTrailingDigitAndPriceTierIndex;
        /// <summary>
        /// Holds pcer.NumberofPriceTiersandRegisterTier unchanged, with no decoding here, in the
        /// same way as the field above.
        /// </summary>
        private Int32 numberOfPriceTiersAndRegisterTierIndex;
        /// <summary>
        /// The event start time as reported by the response. It is separate from dateTime, which
        /// only records when this item was built.
        /// </summary>
        private DateTime startTime;
        /// <summary>
        /// Copied unchanged from pcer.Duration. As a UInt16 it can hold 0 through 65535.
        /// </summary>
        private UInt16 durationInMinutes;
        /// <summary>
        /// The raw price integer. No trailing digit or ratio is applied to it here, so a reading of
        /// 1234 stays 1234 in this item.
        /// </summary>
        private UInt32 price;
        private Int32 priceRatio;
        private UInt32 generationPrice;
        private Int32 generationPriceRatio;
        private UInt32 alternateCostDelivered;
        private Int32 alternateCostUnit;
        private Int32 alternateCostTrailingDigit;
        private Int32 numberOfBlockThresholds;
        private Int32 priceControl;
        /// <summary>
        /// Kept as the numeric code. EventStateDescr supplies the text form.
        /// </summary>
        private Int32 eventState;
        private String rateLabel;
        private DateTime dateTime;

        /// <summary>
        /// Several source members differ from these property names only in capitalization or
        /// wording: UnitofMeasure, PriceTrailingDigitandPriceTier,
        /// NumberofPriceTiersandRegisterTier, Duration and NumberofBlockThresholds. Each setter
        /// only stores its value and none depends on another, so the order of these assignments
        /// does not matter.
        /// </summary>
        public PriceCachedEventResponseListItem(RSEPriceCachedEventResponse pcer)
        {
            this.ProviderId = pcer.ProviderId;
            this.IssuerEventId = pcer.IssuerEventId;
            this.UnitOfMeasure = pcer.UnitofMeasure;
            this.Currency = pcer.Currency;
            this.PriceTrailingDigitAndPriceTierIndex = pcer.PriceTrailingDigitandPriceTier;
            this.NumberOfPriceTiersAndRegisterTierIndex = pcer.NumberofPriceTiersandRegisterTier;
            this.StartTime = pcer.StartTime;
            this.DurationInMinutes = pcer.Duration;
            this.Price = pcer.Price;
            this.PriceRatio = pcer.PriceRatio;
            this.GenerationPrice = pcer.GenerationPrice;
            this.GenerationPriceRatio = pcer.GenerationPriceRatio;
            this.AlternateCostDelivered = pcer.AlternateCostDelivered;
            this.AlternateCostUnit = pcer.AlternateCostUnit;
            this.AlternateCostTrailingDigit = pcer.AlternateCostTrailingDigit;
            this.NumberOfBlockThresholds = pcer.NumberofBlockThresholds;
            this.PriceControl = pcer.PriceControl;
            this.EventState = pcer.EventState;
            this.RateLabel = pcer.RateLabel;
            // Assigned last, with local time. It reflects when the copy was made, not StartTime or
            // any time in the event.
            this.DateTime = DateTime.Now;
        }

        public UInt32 ProviderId
        {
            get
            {
                return this.providerId;
            }
            private set
            {
                this.providerId = value;
            }
        }

        public UInt32 IssuerEventId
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

        public Int32 UnitOfMeasure
        {
            get
            {
                return this.unitOfMeasure;
            }
            private set
            {
                this.unitOfMeasure = value;
            }
        }

        public Int32 Currency
        {
            get
            {
                return this.currency;
            }
            private set
            {
                this.currency = value;
            }
        }

        public Int32 PriceTrailingDigitAndPriceTierIndex
        {
            get
            {
                return this.priceTrailingDigitAndPriceTierIndex;
            }
            private set
            {
                this.priceTrailingDigitAndPriceTierIndex = value;
            }
        }

        public Int32 NumberOfPriceTiersAndRegisterTierIndex
        {
            get
            {
                return this.numberOfPriceTiersAndRegisterTierIndex;
            }
            private set
            {
                this.numberOfPriceTiersAndRegisterTierIndex = value;
            }
        }

        public DateTime StartTime
        {
            get
            {
                return this.startTime;
            }
            private set
            {
                this.startTime = value;
            }
        }

        public UInt16 DurationInMinutes
        {
            get
            {
                return this.durationInMinutes;
            }
            private set
            {
                this.durationInMinutes = value;
            }
        }

        public UInt32 Price
        {
            get
            {
                return this.price;
            }
            private set
            {
                this.price = value;
            }
        }

        public Int32 PriceRatio
        {
            get
            {
                return this.priceRatio;
            }
            private set
            {
                this.priceRatio = value;
            }
        }

        public UInt32 GenerationPrice
        {
            get
            {
                return this.generationPrice;
            }
            private set
            {
                this.generationPrice = value;
            }
        }

        public Int32 GenerationPriceRatio
        {
            get
            {
                return this.generationPriceRatio;
            }
            private set
            {
                this.generationPriceRatio = value;
            }
        }

        public UInt32 AlternateCostDelivered
        {
            get
            {
                return this.alternateCostDelivered;
            }
            private set
            {
                this.alternateCostDelivered = value;
            }
        }

        public Int32 AlternateCostUnit
        {
            get
            {
                return this.alternateCostUnit;
            }
            private set
            {
                this.alternateCostUnit = value;
            }
        }

        public Int32 AlternateCostTrailingDigit
        {
            get
            {
                return this.alternateCostTrailingDigit;
            }
            private set
            {
                this.alternateCostTrailingDigit = value;
            }
        }

        public Int32 NumberOfBlockThresholds
        {
            get
            {
                return this.numberOfBlockThresholds;
            }
            private set
            {
                this.numberOfBlockThresholds = value;
            }
        }

        public Int32 PriceControl
        {
            get
            {
                return this.priceControl;
            }
            private set
            {
                this.priceControl = value;
            }
        }

        public Int32 EventState
        {
            get
            {
                return this.eventState;
            }
            private set
            {
                this.eventState = value;
            }
        }

        /// <summary>
        /// The string reference is stored as the response supplied it, without trimming or
        /// validation.
        /// </summary>
        public String RateLabel
        {
            get
            {
                return this.rateLabel;
            }
            private set
            {
                this.rateLabel = value;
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

        /// <summary>
        /// Nothing is cached. Each read passes the Int32 EventState to
        /// SmartEnergy.mapPriceCachedEventEventStateToString and returns whatever string that
        /// mapping produces.
        /// </summary>
        public String EventStateDescr
        {
            get
            {
                return SmartEnergy.mapPriceCachedEventEventStateToString(this.EventState);
            }
        }
    }
}
