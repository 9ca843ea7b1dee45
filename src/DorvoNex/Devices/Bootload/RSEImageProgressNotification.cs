/*
 * Packs and unpacks a 17-byte payload of one status byte, two 16-bit codes and three 32-bit
 * values, all little-endian. The default constructor hands the base the length so the payload can
 * be built later. The byte-array constructor parses at once, so the properties reflect the
 * received bytes. buildPayload and parse use the same offsets, so a value that is set through a
 * property and then built comes back unchanged when those bytes are parsed.
 */
namespace DorvoNex.Devices.Bootload
{
    public class RSEImageProgressNotification : AbstractRSECommand
    {
        private byte status;
        private ushort manufacturerCode;
        private ushort imageType;
        private uint fileVersion;
        private uint fileOffset;
        private uint fileSize;

        /// <summary>
        /// 1 status byte + 2 + 2 + 4 + 4 + 4 = 17, so the highest offset written or read is 16.
        /// </summary>
        private static int PAYLOAD_LENGTH = 17;

        public RSEImageProgressNotification()
            : base(254, 11, 35, PAYLOAD_LENGTH)
        { }

        public RSEImageProgressNotification(byte[] payload)
            : base(254, 11, 35, payload)
        {
            // If the array is shorter than 17 bytes, parse returns early and every field stays
            // zero.
            parse();
        }

        protected override void buildPayload()
        {
            // A too-short array is left untouched rather than partly written.
            if (payload.Length < PAYLOAD_LENGTH)
            { /* Error! */ return; }
            // Byte offsets are status 0, manufacturer code 1-2, image type 3-4, version 5-8,
            // offset 9-12 and size 13-16; for example, a file offset of 0x00012345 is written as
            // 45 23 01 00 at offsets 9 to 12.
            int index = 0;

            payload[index++] = (byte)(status & 0xFF); // status
            payload[index++] = (byte)(manufacturerCode & 0xFF); // LSB
            payload[index++] = (byte)((manufacturerCode >> 8) & 0xFF); // MSB
            payload[index++] = (byte)(imageType & 0xFF); // LSB
            payload[index++] = (byte)((imageType >> 8) & 0xFF); // MSB
            payload[index++] = (byte)(fileVersion & 0xFF); // LSB
            payload[index++] = (byte)((fileVersion >> 8) & 0xFF);
            payload[index++] = (byte)((fileVersion >> 16) & 0xFF);
            payload[index++] = (byte)((fileVersion >> 24) & 0xFF); // MSB
            payload[index++] = (byte)(fileOffset & 0xFF); // LSB
            payload[index++] = (byte)((fileOffset >> 8) & 0xFF);
            payload[index++] = (byte)((fileOffset >> 16) & 0xFF);
            payload[index++] = (byte)((fileOffset >> 24) & 0xFF); // MSB
            payload[index++] = (byte)(fileSize & 0xFF); // LSB
            payload[index++] = (byte)((fileSize >> 8) & 0xFF);
            payload[index++] = (byte)((fileSize >> 16) & 0xFF);
            payload[index++] = (byte)((fileSize >> 24) & 0xFF); // MSB
        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            { /* Error! */ return; }
            // Each byte lands in its own eight bits, so adding the shifted bytes equals OR-ing
            // them; the bytes 45 23 01 00 at offsets 9 to 12 rebuild 0x00012345.
            int index = 0;

            status = 0;
            status += (byte)((payload[index++] & 0xFF)); // status

            manufacturerCode = 0;
            manufacturerCode += (ushort)((payload[index++] & 0xFF)); // LSB
            manufacturerCode += (ushort)((payload[index++] & 0xFF) << 8); // MSB

            imageType = 0;
            imageType += (ushort)((payload[index++] & 0xFF)); // LSB
            imageType += (ushort)((payload[index++] & 0xFF) << 8); // MSB

            fileVersion = 0;
            fileVersion += (uint)((payload[index++] & 0xFF)); // LSB
            fileVersion += (uint)((payload[index++] & 0xFF) << 8);
            fileVersion += (uint)((payload[index++] & 0xFF) << 16);
            fileVersion += (uint)((payload[index++] & 0xFF) << 24); // MSB

            fileOffset = 0;
            fileOffset += (uint)((payload[index++] & 0xFF)); // LSB
            fileOffset += (uint)((payload[index++] & 0xFF) << 8);
            fileOffset += (uint)((payload[index++] & 0xFF) << 16);
            fileOffset += (uint)((payload[index++] & 0xFF) << 24); // MSB

            fileSize = 0;
            fileSize += (uint)((payload[index++] & 0xFF)); // LSB
            fileSize += (uint)((payload[index++] & 0xFF) << 8);
            fileSize += (uint)((payload[index++] & 0xFF) << 16);
            fileSize += (uint)((payload[index++] & 0xFF) << 24); // MSB
        }

        public byte Status { get { return status; } set { status = value; } }
        public ushort ManufacturerCode { get { return manufacturerCode; } set { manufacturerCode = value; } }
        public ushort ImageType { get { return imageType; } set { imageType = value; } }
        public uint FileVersion { get { return fileVersion; } set { fileVersion = value; } }
        public uint FileOffset { get { return fileOffset; } set { fileOffset = value; } }
        public uint FileSize { get { return fileSize; } set { fileSize = value; } }


    }
}
