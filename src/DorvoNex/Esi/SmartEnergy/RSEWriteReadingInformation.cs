/*
 * Encodes and decodes a reading message with a fixed length of 45 bytes. buildPayload and parse
 * handle only the first 15 bytes: daily freeze time at offsets 0-1, power factor at 2, and three
 * 4-byte times at 3-6, 7-10 and 11-14, all low byte first. parse still requires the full 45 bytes
 * before it reads any of them. The constructor that takes received bytes decodes through parse; to
 * send, the properties are set before buildPayload writes them.
 */
namespace DorvoNex.Esi.SmartEnergy
{
    public class RSEWriteReadingInformation : AbstractRSECommand
    {
        private const byte COMMAND_OWNER_ID = 0xFF;
        private const byte COMMAND_CLASS_ID = 0x10;
        private const byte COMMAND_ID = 0x0A;
        private static int PAYLOAD_LENGTH = 45;

        private long currentSummationDelivered;
        private long currentSummationReceived;
        private long currentMaxDemandDelivered;
        private long currentMaxDemandReceived;
        private long dFTSummation;
        /// <summary>
        /// Stored as a signed short; its two bytes go out low byte first.
        /// </summary>
        private short dailyFreezeTime;
        private byte powerFactor;
        /// <summary>
        /// Each of the three time fields is a signed 32-bit value carried as four bytes.
        /// </summary>
        private int readingSnapShotTime;
        private int currentMaxDemandDeliveredTime;
        private int currentMaxDemandReceivedTime;
            
        public RSEWriteReadingInformation()
            : base(COMMAND_OWNER_ID, COMMAND_CLASS_ID, COMMAND_ID, PAYLOAD_LENGTH)
        {
        }

        public RSEWriteReadingInformation(byte[] payload)
            : base(COMMAND_OWNER_ID, COMMAND_CLASS_ID, COMMAND_ID, payload)
        {
            this.parse();
        }

        /// <summary>
        /// Returns without writing if the buffer is under 45 bytes; otherwise it overwrites only
        /// offsets 0-14 and leaves bytes 15-44 as they were.
        /// </summary>
        protected override void buildPayload()
        {
            if (this.payload.Length < PAYLOAD_LENGTH) return;
            int index = 0;
            payload[index++] = (byte)((this.dailyFreezeTime >> 0) & 0xFF);
            payload[index++] = (byte)((this.dailyFreezeTime >> 8) & 0xFF);
            // Power factor is one byte at offset 2, between the freeze time and the first time
            // value.
            payload[index++] = (byte)((this.powerFactor >> 0) & 0xFF);
            // Example: a snapshot time of 0x12345678 is written as 0x78, 0x56, 0x34, 0x12 at
            // offsets 3-6.
            payload[index++] = (byte)((this.readingSnapShotTime >> 0) & 0xFF);
            payload[index++] = (byte)((this.readingSnapShotTime >> 8) & 0xFF);
            payload[index++] = (byte)((this.readingSnapShotTime >> 16) & 0xFF);
            payload[index++] = (byte)((this.readingSnapShotTime >> 24) & 0xFF);
            payload[index++] = (byte)((this.currentMaxDemandDeliveredTime >> 0) & 0xFF);
            payload[index++] = (byte)((this.currentMaxDemandDeliveredTime >> 8) & 0xFF);
            payload[index++] = (byte)((this.currentMaxDemandDeliveredTime >> 16) & 0xFF);
            payload[index++] = (byte)((this.currentMaxDemandDeliveredTime >> 24) & 0xFF);
            // The last field ends at offset 14, so index finishes at 15.
            payload[index++] = (byte)((this.currentMaxDemandReceivedTime >> 0) & 0xFF);
            payload[index++] = (byte)((this.currentMaxDemandReceivedTime >> 8) & 0xFF);
            payload[index++] = (byte)((this.currentMaxDemandReceivedTime >> 16) & 0xFF);
            payload[index++] = (byte)((this.currentMaxDemandReceivedTime >> 24) & 0xFF);
        }

        protected override void parse()
        {
            // Any payload under 45 bytes leaves every field unchanged, even though only 15 bytes
            // are read.
            if (this.payload.Length < PAYLOAD_LENGTH) return;
            int index = 0;
            this.dailyFreezeTime = (short)((payload[index++] & 0xFF) << 0);
            // Bytes 0x1E, 0x00 give 30; a high byte of 0x80 or more makes the short negative.
            this.dailyFreezeTime = (short)(this.dailyFreezeTime | ((payload[index++] & 0xFF) << 8));
            this.powerFactor = (byte)((payload[index++] & 0xFF) << 0);
            this.readingSnapShotTime = (payload[index++] & 0xFF) << 0;
            this.readingSnapShotTime = this.readingSnapShotTime | ((payload[index++] & 0xFF) << 8);
            this.readingSnapShotTime = this.readingSnapShotTime | ((payload[index++] & 0xFF) << 16);
            // There is no unsigned mask here, so a top byte of 0x80 or more moves into bit 31 and
            // the int becomes negative: bytes 0x00, 0x00, 0x00, 0x80 give -2147483648.
            this.readingSnapShotTime = this.readingSnapShotTime | ((payload[index++] & 0xFF) << 24);
            this.currentMaxDemandDeliveredTime = (payload[index++] & 0xFF) << 0;
            this.currentMaxDemandDeliveredTime = this.currentMaxDemandDeliveredTime | ((payload[index++] & 0xFF) << 8);
            this.currentMaxDemandDeliveredTime = this.currentMaxDemandDeliveredTime | ((payload[index++] & 0xFF) << 16);
            this.currentMaxDemandDeliveredTime = this.currentMaxDemandDeliveredTime | ((payload[index++] & 0xFF) << 24);
            this.currentMaxDemandReceivedTime = (payload[index++] & 0xFF) << 0;
            this.currentMaxDemandReceivedTime = this.currentMaxDemandReceivedTime | ((payload[index++] & 0xFF) << 8);
            this.currentMaxDemandReceivedTime = this.currentMaxDemandReceivedTime | ((payload[index++] & 0xFF) << 16);
            this.currentMaxDemandReceivedTime = this.currentMaxDemandReceivedTime | ((payload[index++] & 0xFF) << 24);
        }

        public long CurrentSummationDelivered
        {
            get { return currentSummationDelivered; }
            set { this.currentSummationDelivered = value; }
        }

        public long CurrentSummationReceived
        {
            get
            {
                return this.currentSummationReceived;
            }

            set
            {
                this.currentSummationReceived = value;
            }
        }

        public long CurrentMaxDemandDelivered
        {
            get
            {
                return this.currentMaxDemandDelivered;
            }

            set
            {
                this.currentMaxDemandDelivered = value;
            }
        }

        public long CurrentMaxDemandReceived
        {
            get
            {
                return this.currentMaxDemandReceived;
            }

            set
            {
                this.currentMaxDemandReceived = value;
            }
        }

        public long DFTSummation
        {
            get
            {
                return this.dFTSummation;
            }

            set
            {
                this.dFTSummation = value;
            }
        }

        public short DailyFreezeTime
        {
            get
            {
                return this.dailyFreezeTime;
            }

            set
            {
                this.dailyFreezeTime = value;
            }
        }

        public byte PowerFactor
        {
            get
            {
                return this.powerFactor;
            }

            set
            {
                this.powerFactor = value;
            }
        }

        public int ReadingSnapShotTime
        {
            get
            {
                return this.readingSnapShotTime;
            }

            set
            {
                this.readingSnapShotTime = value;
            }
        }

        public int CurrentMaxDemandDeliveredTime
        {
            get
            {
                return this.currentMaxDemandDeliveredTime;
            }

            set
            {
                this.currentMaxDemandDeliveredTime = value;
            }
        }

        public int CurrentMaxDemandReceivedTime
        {
            get
            {
                return this.currentMaxDemandReceivedTime;
            }

            set
            {
                this.currentMaxDemandReceivedTime = value;
            }
        }
    }
}
