/*
 * Takes a one-time copy of a received price event's values into properties with private setters,
 * so an item does not change after construction, and stamps it with the local time it was made.
 * The trailing comments give each value's type on the wire.
 */
using DorvoNex.Devices.SmartEnergy;
using System;

namespace VelvoBex.Data.ListItems
{
    public class PriceReceivedListItem
    {
        /// <summary>
        /// Each value is read from the event once, so later changes to the event are not seen here;
        /// a null event throws on the first property read.
        /// </summary>
        public PriceReceivedListItem(RSEPriceEventReceived per)
        {
            this.ProviderId = per.ProviderId;
            this.IssuerEventId = per.IssuerEventId;
            this.UnitOfMeasure = per.UnitofMeasure;
            this.Currency = per.Currency;
            this.PriceTrailingDigitAndPriceTierIndex = per.PriceTrailingDigitandPriceTier;
            this.NumberOfPriceTiersAndRegisterTierIndex = per.NumberofPriceTiersandRegisterTier;
            this.StartTime = per.StartTime;
            this.DurationInMinutes = per.Duration;
            this.Price = per.Price;
            this.PriceRatio = per.PriceRatio;
            this.GenerationPrice = per.GenerationPrice;
            this.GenerationPriceRatio = per.GenerationPriceRatio;
            this.AlternateCostDelivered = per.AlternateCostDelivered;
            this.AlternateCostUnit = per.AlternateCostUnit;
            this.AlternateCostTrailingDigit = per.AlternateCostTrailingDigit;
            this.NumberOfBlockThresholds = per.NumberofBlockThresholds;
            this.PriceControl = per.PriceControl;
            this.RateLabel = per.RateLabel;
            // This is the local creation time of the item, not a time carried in the event;
            // StartTime holds the event's own value.
            this.DateTime = System.DateTime.Now;
        }

        //PROPERTIES
        public uint ProviderId { get; private set; }             //U32
        public uint IssuerEventId { get; private set; }             //U32
        public int UnitOfMeasure { get; private set; }           //enum8
        public int Currency { get; private set; }                //enum8
        /// <summary>
        /// The bitmap8 values are kept whole as int, and nothing here splits them into the two
        /// parts their names mention.
        /// </summary>
        public int PriceTrailingDigitAndPriceTierIndex { get; private set; }     //bitmap8
        public int NumberOfPriceTiersAndRegisterTierIndex { get; private set; }  //bitmap8
        public DateTime StartTime { get; private set; }         //U32
        public ushort DurationInMinutes { get; private set; }        //U16
        public uint Price { get; private set; }                  //U32
        public int PriceRatio { get; private set; }              //enum8
        public uint GenerationPrice { get; private set; }        //U32
        public int GenerationPriceRatio { get; private set; }    //enum8
        public uint AlternateCostDelivered { get; private set; } //U32
        public int AlternateCostUnit { get; private set; }       //enum8
        public int AlternateCostTrailingDigit { get; private set; }  //bitmap8
        public int NumberOfBlockThresholds { get; private set; } //U8
        public int PriceControl { get; private set; }            //bitmap8
        public string RateLabel { get; private set; }
        public DateTime DateTime { get; private set; }
    }
}
