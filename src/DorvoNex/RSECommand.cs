using System;

namespace DorvoNex
{
    /// <summary>
    /// This is the generic container for a command from the upper network proto stack. It can contain bulk data from the upper
    /// proto layer that we can ignore, but it must know how to frame it for downstream transport within whatever physical Hardware
    /// Abstraction Layer it is talking peer to peer with.
    /// </summary>
    public abstract class RSECommand : PRIROLORCommand
    {
        /// <summary>
        /// Backing field for Payload. It is written only through the Payload setter, so
        /// PayloadLength stays in step with it.
        /// </summary>
        protected byte[] payload;

        /// <summary>
        /// Frame header bytes, in wire order. They default to 0 until a constructor or a caller
        /// sets them.
        /// </summary>
        public byte StartOfFrame { get; set; } = 0;
        public byte PrimaryHeader { get; set; } = 0;
        public byte SecondaryHeader { get; set; } = 0;
        public byte[] Payload
        {
            get
            {
                return payload;
            }
            set
            {
                // Setting null is allowed and leaves PayloadLength at 0. GetBytes then frames an
                // empty payload.
                payload = value;
                if (payload != null)
                    PayloadLength = payload.Length;
                else
                    PayloadLength = 0;
            }
        }
        /// <summary>
        /// Derived from Payload and never set directly, so it cannot disagree with the array it
        /// describes.
        /// </summary>
        public int PayloadLength { get; private set; } = 0;
        /// <summary>
        /// Holds the sum from the most recent GetBytes call. It stays 0 until GetBytes has run at
        /// least once.
        /// </summary>
        public int CheckSum { get; set; } = 0;

        public RSECommand() { }

        /// <summary>
        /// The frame as sent; AbstractRSECommand builds it with its own checksum.
        /// </summary>
        public abstract byte[] getBytes();

        /// <summary>
        /// Constructor for the command type
        /// </summary>
        /// <param name="data"></param>
        public RSECommand(byte[] data)
        {
            // A null array, or one of 5 bytes or fewer, leaves all three header fields at 0.
            if (data != null)
            {
                int dataLen = data.Length;
                // Only arrays longer than 5 bytes are read. The first three bytes are copied into
                // the header fields and the rest is not read here.
                if (dataLen > 5)
                {
                    StartOfFrame = data[0];
                    PrimaryHeader = data[1];
                    SecondaryHeader = data[2];
                }
            }
        }

        /// <summary>
        /// This serializes the payload into an octet array
        /// </summary>
        /// <returns></returns>
        public byte[] GetBytes()
        {
            // Subclasses are expected to fill payload before this is called. The base class adds
            // nothing to it.
            byte[] returnPayload = payload;      // packaged by inherited classes

            // A null payload is framed as a zero-length frame: 4 header bytes plus 2 checksum
            // bytes.
            if (returnPayload == null) returnPayload = new byte[] { };

            int payload_length = returnPayload.Length;      // Shouldn't ever near 256

            // Add in the start of frame and length
            byte[] header = new byte[] { StartOfFrame, PrimaryHeader, SecondaryHeader, (byte)payload_length };

            // Holds header plus payload. This is the exact range the checksum is summed over.
            byte[] compareArray = new byte[header.Length + returnPayload.Length];

            Array.Copy(header, compareArray, 4);
            Array.Copy(returnPayload, 0, compareArray, 4, returnPayload.Length);

            // The sum covers every byte in compareArray, including StartOfFrame. Adding to a
            // UInt16 wraps modulo 65536. Example: FE 55 02 00 sums to 0x0155.
            UInt16 uint_value = 0;
            for (int it = 0; it < compareArray.Length; it++)
                uint_value += (byte)compareArray[it];

            uint_value = (ushort)(uint_value & 0xFFFF);

            CheckSum = (int)uint_value;

            // BitConverter emits the host's byte order. On a little-endian host 0x0155 is written
            // as 55 01, low byte first.
            byte[] checkSumBytes = BitConverter.GetBytes(uint_value);

            byte[] result = new byte[compareArray.Length + 2];

            Array.Copy(compareArray, result, compareArray.Length);

            // The checksum occupies the last two bytes of the frame, after the payload.
            result[result.Length - 2] = checkSumBytes[0];
            result[result.Length - 1] = checkSumBytes[1];

            return result;
        }
    }
}
