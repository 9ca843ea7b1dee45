/*
 * Captures one RSEPriceEventStart as a flat, read-only record for display in lists. The
 * constructor copies every pricing value from the event at the moment it is built and stamps the
 * local receive time, so later changes to the event object are not reflected unless a new item is
 * built. All properties have private setters and are assigned only in the constructor, making each
 * instance fixed after construction apart from what its members reference.
 */
using DorvoNex.Devices.SmartEnergy;
using System;

namespace VelvoBex.Data.ListItems
{
    public class PriceStartListItem
    {
        /// <summary>
        /// Backing fields for the properties below; the constructor writes them only through those
        /// properties' private setters.
        /// </summary>
        uint providerId;
        uint issuerEventId;
        int unitOfMeasure;
        int currency;
        int priceTrailingDigitAndPriceTierIndex;
        int numberOfPriceTiersAndRegisterTierIndex;
        DateTime startTime;
        ushort durationInMinutes;
        uint price;
        int priceRatio;
        uint generationPrice;
        int generationPriceRatio;
        uint alternateCostDelivered;
        int alternateCostUnit;
        int alternateCostTrailingDigit;
        int numberOfBlockThresholds;
        int priceControl;
        string rateLabel;
        DateTime dateTime;

        /// <summary>
        /// Passing null throws on the first property read, before any field is set.
        /// </summary>
        public PriceStartListItem(RSEPriceEventStart pes)
        {
            ProviderId = pes.ProviderId;
            IssuerEventId = pes.IssuerEventId;
            UnitOfMeasure = pes.UnitofMeasure;
            Currency = pes.Currency;
            // The combined value is stored exactly as received; it is not split into its
            // trailing-digit and tier parts here.
            PriceTrailingDigitAndPriceTierIndex = pes.PriceTrailingDigitandPriceTier;
            // Also kept as the single raw value from the event.
            NumberOfPriceTiersAndRegisterTierIndex = pes.NumberofPriceTiersandRegisterTier;
            StartTime = pes.StartTime;
            // The event's Duration is copied unchanged; no unit conversion happens here.
            DurationInMinutes = pes.Duration;
            Price = pes.Price;
            PriceRatio = pes.PriceRatio;
            GenerationPrice = pes.GenerationPrice;
            GenerationPriceRatio = pes.GenerationPriceRatio;
            AlternateCostDelivered = pes.AlternateCostDelivered;
            AlternateCostUnit = pes.AlternateCostUnit;
            AlternateCostTrailingDigit = pes.AlternateCostTrailingDigit;
            NumberOfBlockThresholds = pes.NumberofBlockThresholds;
            PriceControl = pes.PriceControl;
            // The label string is taken as given, including null or empty values.
            RateLabel = pes.RateLabel;

            // DateTime here resolves to System.DateTime, because a member named after its own type
            // still allows access to that type's static members; Now gives local time, not UTC,
            // when the item is created.
            DateTime = DateTime.Now;
        }

        /// <summary>
        /// Private setters mean callers can only read these values; each property is a plain
        /// pass-through to its backing field with no validation.
        /// </summary>
        public uint ProviderId
        {
            get
            {
                return providerId;
            }

            private set
            {
                providerId = value;
            }
        }

        public uint IssuerEventId
        {
            get
            {
                return issuerEventId;
            }

            private set
            {
                issuerEventId = value;
            }
        }

        public int UnitOfMeasure
        {
            get
            {
                return unitOfMeasure;
            }

            private set
            {
                unitOfMeasure = value;
            }
        }

        public int Currency
        {
            get
            {
                return currency;
            }

            private set
            {
                currency = value;
            }
        }

        public int PriceTrailingDigitAndPriceTierIndex
        {
            get
            {
                return priceTrailingDigitAndPriceTierIndex;
            }

            private set
            {
                priceTrailingDigitAndPriceTierIndex = value;
            }
        }

        public int NumberOfPriceTiersAndRegisterTierIndex
        {
            get
            {
                return numberOfPriceTiersAndRegisterTierIndex;
            }

            private set
            {
                numberOfPriceTiersAndRegisterTierIndex = value;
            }
        }

        /// <summary>
        /// Start time from the price event, distinct from the creation stamp in the DateTime
        /// property.
        /// </summary>
        public DateTime StartTime
        {
            get
            {
                return startTime;
            }

            private set
            {
                startTime = value;
            }
        }

        public ushort DurationInMinutes
        {
            get
            {
                return durationInMinutes;
            }

            private set
            {
                durationInMinutes = value;
            }
        }

        public uint Price
        {
            get
            {
                return price;
            }

            private set
            {
                price = value;
            }
        }

        public int PriceRatio
        {
            get
            {
                return priceRatio;
            }

            private set
            {
                priceRatio = value;
            }
        }

        public uint GenerationPrice
        {
            get
            {
                return generationPrice;
            }

            private set
            {
                generationPrice = value;
            }
        }

        public int GenerationPriceRatio
        {
            get
            {
                return generationPriceRatio;
            }

            private set
            {
                generationPriceRatio = value;
            }
        }

        public uint AlternateCostDelivered
        {
            get
            {
                return alternateCostDelivered;
            }

            private set
            {
                alternateCostDelivered = value;
            }
        }

        public int AlternateCostUnit
        {
            get
            {
                return alternateCostUnit;
            }

            private set
            {
                alternateCostUnit = value;
            }
        }

        public int AlternateCostTrailingDigit
        {
            get
            {
                return alternateCostTrailingDigit;
            }

            private set
            {
                alternateCostTrailingDigit = value;
            }
        }

        public int NumberOfBlockThresholds
        {
            get
            {
                return numberOfBlockThresholds;
            }

            private set
            {
                numberOfBlockThresholds = value;
            }
        }

        public int PriceControl
        {
            get
            {
                return priceControl;
            }

            private set
            {
                priceControl = value;
            }
        }

        public string RateLabel
        {
            get
            {
                return rateLabel;
            }

            private set
            {
                rateLabel = value;
            }
        }

        /// <summary>
        /// Local time when this item was built, which lets entries be ordered by arrival rather
        /// than by their event start time.
        /// </summary>
        public DateTime DateTime
        {
            get
            {
                return dateTime;
            }

            private set
            {
                dateTime = value;
            }
        }
    }
}
