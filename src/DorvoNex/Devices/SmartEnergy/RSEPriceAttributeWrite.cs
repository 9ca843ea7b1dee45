/*
 * Translates a price attribute write command between four properties and a four-byte payload. Each
 * property takes one byte, in the order write control, increase randomize time, decrease randomize
 * time and commodity type. buildPayload writes the properties into offsets 0-3, and parse, run by
 * the byte-array constructor, reads them back from the same offsets. A payload built here and
 * parsed again therefore gives the same values.
 */
using System;

namespace DorvoNex.Devices.SmartEnergy
{
    public class RSEPriceAttributeWrite : AbstractRSECommand
    {
        public RSEPriceAttributeWrite()
            : base(0xFE, 0x03, 0x29, PAYLOAD_LENGTH)
        {
        }

        public RSEPriceAttributeWrite(byte[] payload)
            : base(0xFE, 0x03, 0x29, payload)
        {
            // Running parse here lets a command received as bytes be inspected through its
            // properties at once.
            this.parse();
        }

        protected override void buildPayload()
        {
            // Payloads under four bytes are neither written nor read, so the properties and the
            // buffer stay as they were.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int p = 0;

            // Each value is a single byte, so no byte order applies; the mask keeps the low eight
            // bits.
            payload[p++] = (byte)((writeControl) & 0xFF);
            payload[p++] = (byte)((increaseRandomizeTime) & 0xFF);
            payload[p++] = (byte)((decreaseRandomizeTime) & 0xFF);
            payload[p++] = (byte)((commodityType) & 0xFF);
        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int p = 0;

            // Write Control
            writeControl = 0;
            // The field is cleared first so repeated parsing overwrites instead of accumulating.
            writeControl += (byte) ((payload[p++] & 0xFF));
            // Increase Randomize Time
            increaseRandomizeTime = 0;
            increaseRandomizeTime += (byte) ((payload[p++] & 0xFF));
            // Decrease Randomize Time
            decreaseRandomizeTime = 0;
            decreaseRandomizeTime += (byte) ((payload[p++] & 0xFF));
            // Commodity Type
            commodityType = 0;
            commodityType += (byte) ((payload[p++] & 0xFF));
        }

        /// <summary>
        /// Getter and Setter for the WriteControl
        /// </summary>
        public byte WriteControl
        {
            get
            {
                return writeControl;
            }
            set
            {
                writeControl = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the IncreaseRandomizeTime
        /// </summary>
        public byte IncreaseRandomizeTime
        {
            get
            {
                return increaseRandomizeTime;
            }
            set
            {
                increaseRandomizeTime = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the DecreaseRandomizeTime
        /// </summary>
        public byte DecreaseRandomizeTime
        {
            get
            {
                return decreaseRandomizeTime;
            }
            set
            {
                decreaseRandomizeTime = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the CommodityType
        /// </summary>
        public byte CommodityType
        {
            get
            {
                return commodityType;
            }
            set
            {
                commodityType = value;
            }
        }
        /// <summary>
        /// Equals the count of single-byte fields in the layout.
        /// </summary>
        private static int PAYLOAD_LENGTH = 4;
        private byte writeControl;
        private byte increaseRandomizeTime;
        private byte decreaseRandomizeTime;
        private byte commodityType;
    }	// End of class
}		// End of package
