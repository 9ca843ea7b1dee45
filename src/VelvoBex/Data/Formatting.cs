/*
 * Holds the formatting settings of a metering device, read from attribute responses in cluster
 * 0x0702. Each updateFormatting call looks at one response and, if its attribute id is one of
 * seven handled ids, stores the decoded value and marks it supported, or on a non-success status
 * marks it unsupported and resets it to the constructor's default. Callers must check the
 * Supported flag before using a value, because a zero or null can mean either not yet read or not
 * supported.
 */
using DorvoNex.Devices.ZCLGeneral;
using Zigbee;
using static Zigbee.RSEEnumerations;

namespace VelvoBex.Data
{
    public class Formatting
    {
        public MeteringDeviceType DeviceType { get; private set; }
        public bool DeviceTypeSupported { get; private set; }
        public UnitOfMeasure UnitOfMeasure { get; private set; }
        public bool UnitOfMeasureSupported { get; private set; }
        /// <summary>
        /// Multiplier alone has a public setter, so other code can change it; every other property
        /// changes only through updateFormatting.
        /// </summary>
        public int Multiplier { get; set; }
        public bool MultiplierSupported { get; private set; }
        public int Divisor { get; private set; }
        public bool DivisorSupported { get; private set; }
        /// <summary>
        /// The summation, demand and historical groups share one packed byte layout, decoded in
        /// updateFormatting.
        /// </summary>
        public int SummationNumberOfDigitsLeftOfDecimal { get; private set; }
        public int SummationNumberOfDigitsRightOfDecimal { get; private set; }
        public bool SummationSupressLeadingZeros { get; private set; }
        public bool SummationSupported { get; private set; }
        public int DemandNumberOfDigitsLeftOfDecimal { get; private set; }
        public int DemandNumberOfDigitsRightOfDecimal { get; private set; }
        public bool DemandSupressLeadingZeros { get; private set; }
        public bool DemandSupported { get; private set; }
        public int HistoricalNumberOfDigitsLeftOfDecimal { get; private set; }
        public int HistoricalNumberOfDigitsRightOfDecimal { get; private set; }
        public bool HistoricalSupressLeadingZeros { get; private set; }
        public bool HistoricalSupported { get; private set; }

        /// <summary>
        /// Starts with every value unsupported: numbers at 0, flags false, DeviceType and
        /// UnitOfMeasure null.
        /// </summary>
        public Formatting()
        {
            DeviceType = null;
            DeviceTypeSupported = false;
            UnitOfMeasure = null;
            UnitOfMeasureSupported = false;
            Multiplier = 0;
            MultiplierSupported = false;
            Divisor = 0;
            DivisorSupported = false;
            SummationNumberOfDigitsLeftOfDecimal = 0;
            SummationNumberOfDigitsRightOfDecimal = 0;
            SummationSupressLeadingZeros = false;
            SummationSupported = false;
            DemandNumberOfDigitsLeftOfDecimal = 0;
            DemandNumberOfDigitsRightOfDecimal = 0;
            DemandSupressLeadingZeros = false;
            DemandSupported = false;
            HistoricalNumberOfDigitsLeftOfDecimal = 0;
            HistoricalNumberOfDigitsRightOfDecimal = 0;
            HistoricalSupressLeadingZeros = false;
            HistoricalSupported = false;
        }

        public void updateFormatting(RSEAttributeResponse ar)
        {
            // Responses from any other cluster, or with a ClusterType other than 0, are ignored
            // and leave all values unchanged.
            if (ar.ClusterId.equalTo(0x0702) && ar.ClusterType == 0x0)
            {
                // Handled ids: 0x0306 device type, 0x0300 unit of measure, 0x0301 multiplier,
                // 0x0302 divisor, 0x0303 summation, 0x0304 demand, 0x0305 historical formatting.
                // The checks are separate ifs, but a response carries one id, so at most one block
                // runs.
                if (ar.AttributeId.equalTo(0x0306))
                {
                    if (ar.ZCLStatus == RSEDeviceZCLStatusTypes.RSEZCLSuccess)
                    {
                        DeviceTypeSupported = true;
                        DeviceType = (new MeteringDeviceTypeList()).getElement(ZigBeeUtilities.byteArrayToInt(ar.Attributevalue));
                    }
                    else
                    {
                        DeviceTypeSupported = false;
                        DeviceType = null;
                    }
                }
                if (ar.AttributeId.equalTo(0x0300))
                {
                    if (ar.ZCLStatus == RSEDeviceZCLStatusTypes.RSEZCLSuccess)
                    {
                        UnitOfMeasureSupported = true;
                        UnitOfMeasure = (new UnitOfMeasureList()).getElement(ZigBeeUtilities.byteArrayToInt(ar.Attributevalue));
                    }
                    else
                    {
                        UnitOfMeasureSupported = false;
                        UnitOfMeasure = null;
                    }
                }
                if (ar.AttributeId.equalTo(0x0301))
                {
                    if (ar.ZCLStatus == RSEDeviceZCLStatusTypes.RSEZCLSuccess)
                    {
                        MultiplierSupported = true;
                        // Stored as the plain integer from byteArrayToInt with no scaling; a
                        // failed read sets it to 0.
                        Multiplier = ZigBeeUtilities.byteArrayToInt(ar.Attributevalue);
                    }
                    else
                    {
                        MultiplierSupported = false;
                        Multiplier = 0;
                    }
                }
                if (ar.AttributeId.equalTo(0x0302))
                {
                    if (ar.ZCLStatus == RSEDeviceZCLStatusTypes.RSEZCLSuccess)
                    {
                        DivisorSupported = true;
                        // A failed read leaves Divisor at 0, so DivisorSupported must be checked
                        // before dividing by it.
                        Divisor = ZigBeeUtilities.byteArrayToInt(ar.Attributevalue);
                    }
                    else
                    {
                        DivisorSupported = false;
                        Divisor = 0;
                    }
                }
                if (ar.AttributeId.equalTo(0x0303))
                {
                    if (ar.ZCLStatus == RSEDeviceZCLStatusTypes.RSEZCLSuccess)
                    {
                        SummationSupported = true;
                        int value = ZigBeeUtilities.byteArrayToInt(ar.Attributevalue);
                        // Packed byte: bits 0 to 2 give the digits right of the decimal, bits 3 to
                        // 5 the digits left of it, and bit 7 suppresses leading zeros; bit 6 is
                        // not read. E.g. 0x9A gives 2 right, 3 left and suppression on.
                        SummationNumberOfDigitsRightOfDecimal = value & 0x07;
                        SummationNumberOfDigitsLeftOfDecimal = (value >> 3) & 0x07;
                        // True only for values 0x80 through 0xFF, where the shift leaves exactly
                        // 1.
                        if ((value >> 7) == 0x01)
                        {
                            SummationSupressLeadingZeros = true;
                        }
                        else
                        {
                            SummationSupressLeadingZeros = false;
                        }
                    }
                    else
                    {
                        // On failure all four summation fields return to their defaults, not just
                        // the flag.
                        SummationSupported = false;
                        SummationNumberOfDigitsRightOfDecimal = 0;
                        SummationNumberOfDigitsLeftOfDecimal = 0;
                        SummationSupressLeadingZeros = false;
                    }
                }
                if (ar.AttributeId.equalTo(0x0304))
                {
                    if (ar.ZCLStatus == RSEDeviceZCLStatusTypes.RSEZCLSuccess)
                    {
                        DemandSupported = true;
                        int value = ZigBeeUtilities.byteArrayToInt(ar.Attributevalue);
                        // Same bit layout as summation formatting.
                        DemandNumberOfDigitsRightOfDecimal = value & 0x07;
                        DemandNumberOfDigitsLeftOfDecimal = (value >> 3) & 0x07;
                        if ((value >> 7) == 0x01)
                        {
                            DemandSupressLeadingZeros = true;
                        }
                        else
                        {
                            DemandSupressLeadingZeros = false;
                        }
                    }
                    else
                    {
                        DemandSupported = false;
                        DemandNumberOfDigitsRightOfDecimal = 0;
                        DemandNumberOfDigitsLeftOfDecimal = 0;
                        DemandSupressLeadingZeros = false;
                    }
                }
                if (ar.AttributeId.equalTo(0x0305))
                {
                    if (ar.ZCLStatus == RSEDeviceZCLStatusTypes.RSEZCLSuccess)
                    {
                        HistoricalSupported = true;
                        int value = ZigBeeUtilities.byteArrayToInt(ar.Attributevalue);
                        // Same bit layout again.
                        HistoricalNumberOfDigitsRightOfDecimal = value & 0x07;
                        HistoricalNumberOfDigitsLeftOfDecimal = (value >> 3) & 0x07;
                        if ((value >> 7) == 0x01)
                        {
                            HistoricalSupressLeadingZeros = true;
                        }
                        else
                        {
                            HistoricalSupressLeadingZeros = false;
                        }
                    }
                    else
                    {
                        HistoricalSupported = false;
                        HistoricalNumberOfDigitsRightOfDecimal = 0;
                        HistoricalNumberOfDigitsLeftOfDecimal = 0;
                        HistoricalSupressLeadingZeros = false;
                    }
                }
            }
        }
    }
}
