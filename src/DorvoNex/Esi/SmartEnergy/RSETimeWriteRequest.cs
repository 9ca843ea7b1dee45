using System;

namespace DorvoNex.Esi.SmartEnergy
{
    public class RSETimeWriteRequest : AbstractRSECommand
    {
        /// <summary>
        /// The length counts a 4-byte time plus a 1-byte status. However, only the status is
        /// written or read, and it sits at offset 0.
        /// </summary>
        private static int PAYLOAD_LENGTH =
            4 +
            1;

        private DateTime uTCTime;
        private byte timeStatus;

        public RSETimeWriteRequest() : base((byte)0xFF, (byte)0x10, (byte)0x05, PAYLOAD_LENGTH)
        {
        }
        public RSETimeWriteRequest(byte[] payload) : base((byte)0xFF, (byte)0x10, (byte)0x05, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }
            else
            {
                int fieldPos = 0;
      
                // UTCTime is not serialized. The status is the only byte written, and it goes at
                // offset 0.
                payload[fieldPos++] = (byte)((timeStatus) & 0xFF);
      
            }

        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }
            else
            {
                int fieldPos = 0;
           
                timeStatus = 0;
                // UTCTime is never filled from the payload and keeps its prior value.
                timeStatus += (byte)(payload[fieldPos++] & 0xFF);
            }
        }


        public DateTime UTCTime
        {
            get { return uTCTime; }
            set { uTCTime = value; }
        }

        public byte TimeStatus
        {
            get { return timeStatus; }
            set { timeStatus = value; }
        }
    }
}
