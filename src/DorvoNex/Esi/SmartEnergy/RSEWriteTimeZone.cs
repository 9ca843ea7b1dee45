/*
 * Shares its byte layout and its parse and build logic with the read-time-zone response, differing
 * only in the third header value handed to the base class, so a layout change must be mirrored
 * there. The byte-array constructor parses at once. Otherwise the four properties are set, and
 * buildPayload packs them as signed little-endian 32-bit values.
 */
using System;

namespace DorvoNex.Esi.SmartEnergy
{
    /// <summary>
    /// Time-zone command with a 16-byte payload: DSTStart, DSTEnd, TimeZone and DSTShift.
    /// </summary>
    public class RSEWriteTimeZone : AbstractRSECommand
    {
        // Fields

        private int timeZone;
        private int dSTStart;
        private int dSTEnd;
        private int dSTShift;


        // Length
        private static int PAYLOAD_LENGTH = 16;

        // Constructors

        public RSEWriteTimeZone() :
            base(0xFF, 0x10, 0x1F, PAYLOAD_LENGTH)
        {

        }

        public RSEWriteTimeZone(byte[] payload) :
            base(0xFF, 0x10, 0x1F, payload)
        {
            parse();
        }

        // Methods
        protected override void buildPayload()
        {
            // Too-short buffers are left unwritten rather than overrun.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int pos = 0;
            // Each value goes out low byte first: a DSTShift of 3600 becomes 10 0E 00 00 at
            // offsets 12-15.
            payload[pos++] = (byte)(((dSTStart) & (0xFF)));
            payload[pos++] = (byte)(((dSTStart) >> 8) & 0xFF);
            payload[pos++] = (byte)(((dSTStart) >> 16) & 0xFF);
            payload[pos++] = (byte)(((dSTStart) >> 24) & 0xFF);
            payload[pos++] = (byte)(((dSTEnd) & (0xFF)));
            payload[pos++] = (byte)(((dSTEnd) >> 8) & 0xFF);
            payload[pos++] = (byte)(((dSTEnd) >> 16) & 0xFF);
            payload[pos++] = (byte)(((dSTEnd) >> 24) & 0xFF);
            // TimeZone occupies offsets 8-11 despite being declared first.
            payload[pos++] = (byte)(((timeZone) & (0xFF)));
            payload[pos++] = (byte)(((timeZone) >> 8) & 0xFF);
            payload[pos++] = (byte)(((timeZone) >> 16) & 0xFF);
            payload[pos++] = (byte)(((timeZone) >> 24) & 0xFF);
            payload[pos++] = (byte)(((dSTShift) & (0xFF)));
            payload[pos++] = (byte)(((dSTShift) >> 8) & 0xFF);
            payload[pos++] = (byte)(((dSTShift) >> 16) & 0xFF);
            payload[pos++] = (byte)(((dSTShift) >> 24) & 0xFF);
        }

        protected override void parse()
        {
            // A received payload under sixteen bytes leaves all four values as they were.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int pos = 0;
            dSTStart = 0;
            // The offsets match buildPayload and are read back by adding shifted bytes. With the
            // top byte FF and the rest 00, the result is -16777216.
            dSTStart += (payload[pos++] & 0xFF);
            dSTStart += ((payload[pos++] & 0xFF) << 8);
            dSTStart += ((payload[pos++] & 0xFF) << 16);
            dSTStart += ((payload[pos++] & 0xFF) << 24);
            dSTEnd = 0;
            dSTEnd += (payload[pos++] & 0xFF);
            dSTEnd += ((payload[pos++] & 0xFF) << 8);
            dSTEnd += ((payload[pos++] & 0xFF) << 16);
            dSTEnd += ((payload[pos++] & 0xFF) << 24);
            // The reading order must stay DSTStart, DSTEnd, TimeZone, DSTShift to match what
            // buildPayload writes.
            timeZone = 0;
            timeZone += (payload[pos++] & 0xFF);
            timeZone += ((payload[pos++] & 0xFF) << 8);
            timeZone += ((payload[pos++] & 0xFF) << 16);
            timeZone += ((payload[pos++] & 0xFF) << 24);
            dSTShift = 0;
            dSTShift += (payload[pos++] & 0xFF);
            dSTShift += ((payload[pos++] & 0xFF) << 8);
            dSTShift += ((payload[pos++] & 0xFF) << 16);
            dSTShift += ((payload[pos++] & 0xFF) << 24);
        }

        /// <summary>
        /// The setters store any int, and every value round-trips through its four bytes.
        /// </summary>
        public int TimeZone
        {
            get { return timeZone; }
            set { timeZone = value; }
        }

        public int DSTStart
        {
            get { return dSTStart; }
            set { dSTStart = value; }
        }

        public int DSTEnd
        {
            get { return dSTEnd; }
            set { dSTEnd = value; }
        }

        public int DSTShift
        {
            get { return dSTShift; }
            set { dSTShift = value; }
        }
    }
}
