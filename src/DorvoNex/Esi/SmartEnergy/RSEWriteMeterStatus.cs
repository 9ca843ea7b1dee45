/*
 * Holds two commands whose constructors pass the same first two byte values to the base. The first
 * maps a meter status value to a one-byte payload. The second maps a demand response event status
 * report: an EUI64 at offsets 0-7, a little-endian event id at 8-11, and single bytes for event
 * status, criticality level, duty cycle, event control and signature type at 12-16. In each class
 * the byte-array constructor runs parse so the properties mirror the received data, and
 * buildPayload writes the properties back at the same offsets.
 */
using System;

namespace DorvoNex.Esi.SmartEnergy
{
    public class RSEWriteMeterStatus : AbstractRSECommand
    {
        public RSEWriteMeterStatus()
            : base(0xFF, 0x10, 0x0C, PAYLOAD_LENGTH)
        {
        }

        public RSEWriteMeterStatus(byte[] payload)
            : base(0xFF, 0x10, 0x0C, payload)
        {
            // Parsing at construction means MeterStatus holds the received byte as soon as the
            // object exists.
            this.parse();
        }

        protected override void buildPayload()
        {
            // An empty payload is left alone; a longer one has only its first byte overwritten.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int p = 0;

            payload[p++] = (byte)((meterStatus) & 0xFF);
        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int p = 0;

            // Meter Status
            meterStatus = 0;
            // Cleared first so that reparsing replaces the value instead of adding to it.
            meterStatus += (byte) ((payload[p++] & 0xFF));
        }

        /// <summary>
        /// Getter and Setter for the MeterStatus
        /// </summary>
        public byte MeterStatus
        {
            get
            {
                return meterStatus;
            }
            set
            {
                meterStatus = value;
            }
        }
        /// <summary>
        /// The single meter status byte.
        /// </summary>
        private static int PAYLOAD_LENGTH = 1;
        private byte meterStatus;
    }	// End of class

    /// <summary>
    /// Both directions walk a running offset through the same order. A payload produced by
    /// buildPayload and parsed again therefore yields the same EUI64 bytes, event id and five
    /// status bytes.
    /// </summary>
    public class RSEDRLCEventStatusReport : AbstractRSECommand
    {
        public RSEDRLCEventStatusReport()
            : base(0xFF, 0x10, 0x10, PAYLOAD_LENGTH)
        {
        }

        public RSEDRLCEventStatusReport(byte[] payload)
            : base(0xFF, 0x10, 0x10, payload)
        {
            // Parsing immediately means a report created from received bytes is ready to read.
            // Under 68 bytes nothing is parsed, and the properties stay zero or null.
            this.parse();
        }

        protected override void buildPayload()
        {
            // Both methods require at least 68 bytes in the payload before touching it.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int p = 0;

            // EUI64
            if (eui64 != null)
            {
                byte[] eui64Array = eui64.getBytes();
                for (int k = 0; k < eui64Array.Length; k++)
                {
                    payload[p++] = eui64Array[k];
                }
            }
            else
            {
                // A null EUI64 leaves offsets 0-7 unchanged, and the event id still starts at
                // offset 8.
                p += 8;
            }
            // Issuer Event ID
            payload[p++] = (byte) ((issuerEventId) & 0xFF);
            // The event id is an int, so these right shifts are arithmetic. Masking each result
            // keeps only its byte, so -1 is written as FF FF FF FF.
            payload[p++] = (byte) ((issuerEventId >> 8) & 0xFF);
            payload[p++] = (byte) ((issuerEventId >> 16) & 0xFF);
            payload[p++] = (byte) ((issuerEventId >> 24) & 0xFF);
            // Offsets 12 to 16 follow in this order: event status, criticality level, duty cycle,
            // event control, signature type.
            payload[p++] = (byte) ((eventStatus) & 0xFF);
            payload[p++] = (byte) ((criticalityLevel) & 0xFF);
            payload[p++] = (byte) ((dutyCycle) & 0xFF);
            payload[p++] = (byte) ((eventControl) & 0xFF);
            payload[p++] = (byte) ((signatureType) & 0xFF);
        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int p = 0;

            // EUI64
            byte[] eui64Array = new byte[8];
            for (int k = 0; k < eui64Array.Length; k++)
            {
                eui64Array[k] = payload[p++];
            }
            // The eight bytes are wrapped in payload order, without reversal.
            eui64 = new Zigbee.EUI64(eui64Array);
            // Issuer Event ID
            issuerEventId = 0;
            issuerEventId += (payload[p++] & 0xFF);
            issuerEventId += ((payload[p++] & 0xFF) << 8);
            issuerEventId += ((payload[p++] & 0xFF) << 16);
            // The top byte shifted by 24 lands in the sign bit. FF FF FF FF therefore sums to
            // 16777215 plus -16777216, which is -1, matching what buildPayload wrote.
            issuerEventId += ((payload[p++] & 0xFF) << 24);
            // Event Status
            eventStatus = 0;
            eventStatus += (byte) ((payload[p++] & 0xFF));
            // Criticality Level
            criticalityLevel = 0;
            criticalityLevel += (byte) ((payload[p++] & 0xFF));
            // Duty Cycle
            dutyCycle = 0;
            dutyCycle += (byte) ((payload[p++] & 0xFF));
            // Event Control
            eventControl = 0;
            eventControl += (byte) ((payload[p++] & 0xFF));
            // Signature Type
            signatureType = 0;
            // The last byte read, at offset 16.
            signatureType += (byte) ((payload[p++] & 0xFF));
        }

        /// <summary>
        /// Getter and Setter for the Eui64
        /// </summary>
        public Zigbee.EUI64 Eui64
        {
            get
            {
                return eui64;
            }
            set
            {
                eui64 = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the IssuerEventId
        /// </summary>
        public int IssuerEventId
        {
            get
            {
                return issuerEventId;
            }
            set
            {
                issuerEventId = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the EventStatus
        /// </summary>
        public byte EventStatus
        {
            get
            {
                return eventStatus;
            }
            set
            {
                eventStatus = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the EventStartTime
        /// </summary>
        public DateTime EventStartTime
        {
            get
            {
                return eventStartTime;
            }
            set
            {
                eventStartTime = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the CriticalityLevel
        /// </summary>
        public byte CriticalityLevel
        {
            get
            {
                return criticalityLevel;
            }
            set
            {
                criticalityLevel = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the CoolingTemperatureSetPointApplied
        /// </summary>
        public short CoolingTemperatureSetPointApplied
        {
            get
            {
                return coolingTemperatureSetPointApplied;
            }
            set
            {
                coolingTemperatureSetPointApplied = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the HeatingTemperatureSetPointApplied
        /// </summary>
        public short HeatingTemperatureSetPointApplied
        {
            get
            {
                return heatingTemperatureSetPointApplied;
            }
            set
            {
                heatingTemperatureSetPointApplied = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the AverageLoadAdjustmentPercentage
        /// </summary>
        public byte AverageLoadAdjustmentPercentage
        {
            get
            {
                return averageLoadAdjustmentPercentage;
            }
            set
            {
                averageLoadAdjustmentPercentage = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the DutyCycle
        /// </summary>
        public byte DutyCycle
        {
            get
            {
                return dutyCycle;
            }
            set
            {
                dutyCycle = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the EventControl
        /// </summary>
        public byte EventControl
        {
            get
            {
                return eventControl;
            }
            set
            {
                eventControl = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the SignatureType
        /// </summary>
        public byte SignatureType
        {
            get
            {
                return signatureType;
            }
            set
            {
                signatureType = value;
            }
        }
        /// <summary>
        /// Getter and Setter for the Signature
        /// </summary>
        public object Signature
        {
            get
            {
                return signature;
            }
            set
            {
                signature = value;
            }
        }
        /// <summary>
        /// Minimum payload size that both methods check before any read or write.
        /// </summary>
        private static int PAYLOAD_LENGTH = 68;
        private Zigbee.EUI64 eui64;
        /// <summary>
        /// Signed, so event ids with the top bit set are held as negative numbers.
        /// </summary>
        private int issuerEventId;
        private byte eventStatus;
        private DateTime eventStartTime;
        private byte criticalityLevel;
        private short coolingTemperatureSetPointApplied;
        private short heatingTemperatureSetPointApplied;
        private byte averageLoadAdjustmentPercentage;
        private byte dutyCycle;
        private byte eventControl;
        private byte signatureType;
        private Object signature;
    }	// End of class
}		// End of package
