/*
 * Carries a single 16-bit manufacturer ID as a two-byte little-endian payload; the byte-array
 * constructor parses at once, and the default one leaves the ID at zero until it is set and built.
 */
namespace DorvoNex.Devices.Utility
{
    public class RSEManufacturerIDResponse : AbstractRSECommand
    {
        private ushort manufacturerID;

        private static int PAYLOAD_LENGTH = 2;

        public RSEManufacturerIDResponse()
            : base(254, 85, 33, PAYLOAD_LENGTH)
        { }

        public RSEManufacturerIDResponse(byte[] payload)
            : base(254, 85, 33, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            { /* Error! */ return; }
            int index = 0;

            // Low byte first: an ID of 0x1002 becomes 02 10.
            payload[index++] = (byte)(manufacturerID & 0xFF); // LSB
            payload[index++] = (byte)((manufacturerID >> 8) & 0xFF); // MSB
            
        }

        protected override void parse()
        {
            // Arrays under two bytes leave the ID as it was.
            if (payload.Length < PAYLOAD_LENGTH)
            { /* Error! */ return; }
            int index = 0;

            // Reset first so the two additions below rebuild the value from the bytes alone.
            manufacturerID = 0;
            manufacturerID += (ushort)((payload[index++] & 0xFF)); // LSB
            manufacturerID += (ushort)((payload[index++] & 0xFF) << 8); // MSB

        }

        public ushort ManufacturerID { get { return manufacturerID; } set { manufacturerID = value; } }

    }
}
