
/*
 * Wraps a single byte, the stop randomize minutes value, in a 1-byte payload for building and
 * parsing. The byte-array constructor parses at once, and an empty payload leaves the value at
 * zero.
 */
namespace DorvoNex.Esi.SmartEnergy
{
    public class RSEReadStopRandomizeMinutesResponse : AbstractRSECommand
    {
        #region ESI Specification Values
        private byte stopRandomizeMinutes;
        #endregion
        #region Constructors
        public RSEReadStopRandomizeMinutesResponse()
            :
            base(0xFF, 0x10, 0x1A, PAYLOAD_LENGTH)
        { }

        public RSEReadStopRandomizeMinutesResponse(byte[] payload)
            :
            base(0xFF, 0x10, 0x1A, payload)
        {
            this.parse();
        }
        #endregion

        protected override void buildPayload()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;

            // The only payload byte, at offset 0. Any value from 0 to 255 is carried unchanged.
            payload[index++] = (byte)((this.stopRandomizeMinutes) & 0xff);
        }

        protected override void parse()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;

            this.stopRandomizeMinutes = 0;
            this.stopRandomizeMinutes += (byte)((this.payload[index++]) & 0xff);
        }

        #region Properties

        public byte StopRandomizeMinutes
        {
            get { return this.stopRandomizeMinutes; }
            set { this.stopRandomizeMinutes = value; }
        } 

        #endregion

        /// <summary>
        /// A one-byte payload, so the length guards only reject an empty array.
        /// </summary>
        private static int PAYLOAD_LENGTH = 1;
    }
}
