namespace VelvoBex.Data.ListItems
{
    /// <summary>
    /// This is a display row for one attribute read result, stamped with the time it was created.
    /// </summary>
    public class MeteringAttributeResponseListItem
    {
        private int attributeId;
        private int zclStatus;
        private int zclDataType;
        private ulong attributeValue;
        private System.DateTime dateTime;

        public MeteringAttributeResponseListItem(DorvoNex.Devices.ZCLGeneral.RSEAttributeResponse ar)
        {
            this.AttributeId = ar.AttributeId.getValue();
            this.ZclStatus = ar.ZCLStatus;
            this.ZclDataType = ar.ZCLDataType;

            this.AttributeValue = 0;
            // A value is decoded only when the status is zero, and any other status leaves it at
            // 0.
            if (0 == ar.ZCLStatus)
            {
                // Bytes are taken as little-endian, so {0x10, 0x27} gives 0x10 + 0x27*256 = 10000.
                // Only values up to eight bytes fit in a ulong.
                for (int i = 0; i < ar.Attributevalue.Length; i++)
                {
                    this.AttributeValue += ar.Attributevalue[i] * (ulong)System.Math.Pow(256, i);
                }
            }

            // This is local time when the row is built, not a time reported by the device.
            this.DateTime = System.DateTime.Now;
        }

        /// <summary>
        /// Gets or sets the attribute Id.
        /// </summary>
        public int AttributeId
        {
            get
            {
                return this.attributeId;
            }
            private set
            {
                this.attributeId = value;
            }
        }

        /// <summary>
        /// Gets or sets the ZCL status.
        /// </summary>
        public int ZclStatus
        {
            get
            {
                return this.zclStatus;
            }
            private set
            {
                this.zclStatus = value;
            }
        }

        /// <summary>
        /// Gets or sets the ZCL data type.
        /// </summary>
        public int ZclDataType
        {
            get
            {
                return this.zclDataType;
            }
            private set
            {
                this.zclDataType = value;
            }
        }

        /// <summary>
        /// Gets or sets the attribute value.
        /// </summary>
        public ulong AttributeValue
        {
            get
            {
                return this.attributeValue;
            }
            private set
            {
                this.attributeValue = value;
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
        /// Gets the ZCL status string.
        /// </summary>
        public string ZclStatusString
        {
            get
            {
                // Status zero reads as supported and any other code as unsupported; both show the
                // code in hex, e.g. "(0x86)".
                if (0 == this.ZclStatus)
                {
                    return "Supported (0x" + this.ZclStatus.ToString("X2") + ")";
                }
                else
                {
                    return "Unsupported (0x" + this.ZclStatus.ToString("X2") + ")";
                }
            }
        }

        /// <summary>
        /// Gets the ZCL data type string.
        /// </summary>
        public string ZclDataTypeString
        {
            get
            {
                return MeteringAttributeList.getDescriptionForZclDataType(this.ZclDataType);
            }
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        public string Description
        {
            get
            {
                return MeteringAttributeList.getDescriptionForAttributeID(this.AttributeId);
            }
        }

        /// <summary>
        /// Gets the attribute value string.
        /// </summary>
        public string AttributeValueString
        {
            get
            {
                // This matches the constructor: the value is shown only when the status is zero,
                // because otherwise it was never decoded.
                if (0 == this.ZclStatus)
                {
                    return this.AttributeValue.ToString();
                }
                else
                {
                    return "N/A";
                }
            }
        }
    }
}
