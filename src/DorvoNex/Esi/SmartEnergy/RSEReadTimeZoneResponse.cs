/*
 * Encodes and decodes a sixteen-byte payload of four signed 32-bit little-endian values. On the
 * wire the order is DSTStart, DSTEnd, TimeZone, DSTShift, which differs from the order the fields
 * and properties are declared in. Offsets must therefore be read from parse and buildPayload, not
 * from the declarations. The byte-array constructor parses immediately, and the empty one leaves
 * the values at their defaults for the caller to fill.
 */
using System;

namespace DorvoNex.Esi.SmartEnergy
{
    public class RSEReadTimeZoneResponse : AbstractRSECommand
    {
        // Fields

        private int timeZone;
        private int dSTStart;
        private int dSTEnd;
        private int dSTShift;


        // Length
        private static int PAYLOAD_LENGTH = 16;

        // Constructors

        public RSEReadTimeZoneResponse() :
            base(0xFF, 0x10, 0x1E, PAYLOAD_LENGTH)
        {

        }

        public RSEReadTimeZoneResponse(byte[] payload) :
            base(0xFF, 0x10, 0x1E, payload)
        {
            parse();
        }

        // Methods
        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int pos = 0;
            // Offsets 0-3 hold DSTStart, 4-7 DSTEnd, 8-11 TimeZone and 12-15 DSTShift, each low
            // byte first.
            payload[pos++] = (byte)(((dSTStart) & (0xFF)));
            payload[pos++] = (byte)(((dSTStart) >> 8) & 0xFF);
            payload[pos++] = (byte)(((dSTStart) >> 16) & 0xFF);
            payload[pos++] = (byte)(((dSTStart) >> 24) & 0xFF);
            payload[pos++] = (byte)(((dSTEnd) & (0xFF)));
            payload[pos++] = (byte)(((dSTEnd) >> 8) & 0xFF);
            payload[pos++] = (byte)(((dSTEnd) >> 16) & 0xFF);
            payload[pos++] = (byte)(((dSTEnd) >> 24) & 0xFF);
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
            // A payload under sixteen bytes leaves all four values untouched.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int pos = 0;
            dSTStart = 0;
            // Each value is rebuilt from four bytes with increasing shifts: bytes 10 0E 00 00 give
            // 0x00000E10, which is 3600.
            dSTStart += (payload[pos++] & 0xFF);
            dSTStart += ((payload[pos++] & 0xFF) << 8);
            dSTStart += ((payload[pos++] & 0xFF) << 16);
            // The top byte shifted into bit 31 can turn the int negative, so bytes F0 F1 FF FF
            // read as -3600 and round-trip with buildPayload.
            dSTStart += ((payload[pos++] & 0xFF) << 24);
            dSTEnd = 0;
            dSTEnd += (payload[pos++] & 0xFF);
            dSTEnd += ((payload[pos++] & 0xFF) << 8);
            dSTEnd += ((payload[pos++] & 0xFF) << 16);
            dSTEnd += ((payload[pos++] & 0xFF) << 24);
            // TimeZone is read third even though it is declared first.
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
        /// The properties expose the raw integers, with no unit conversion or range check.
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
