/*
 * Encodes and decodes a message display request under frame bytes 0xFE, 0x03, 0x10. The payload
 * has a 12-byte fixed part, followed by the text bytes: message id (0-3), message control (4),
 * start time as a 32-bit time value (5-8), duration (9-10) and a text length (11). All numbers are
 * written low byte first. buildPayload replaces the payload array with one sized to the current
 * message, while parse reads back the fixed part and as much text as the payload holds. The start
 * time passes through TimeUtilities in both directions.
 */
using System;
using Zigbee;

namespace DorvoNex.Devices.SmartEnergy
{
    public class RSEMessageDisplayStart : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 12;
        private uint messageId;
        private byte messageControl;
        private DateTime startTime;
        private ushort duration;
        private String message;

        public RSEMessageDisplayStart()
            : base(0xFE, 0x03, 0x10, PAYLOAD_LENGTH)
        {
        }

        public RSEMessageDisplayStart(byte[] payload)
            : base(0xFE, 0x03, 0x10, payload)
        {
            parse();
        }

        /// <summary>
        /// The payload is sized to the fixed fields, the length byte and the message text.
        /// </summary>
        override protected void buildPayload()
        {
            // The check runs on the old buffer before it is replaced, so an existing buffer
            // shorter than 12 bytes stops the build.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            byte[] dataBytes = StringUtilities.stringToByteArray(message);
            // Example: a 5-byte encoded message gives a 17-byte payload with the text at offsets
            // 12-16.
            payload = new byte[PAYLOAD_LENGTH + dataBytes.Length];
            int index = 0;

            payload[index++] = (byte)(messageId & 0xff);
            payload[index++] = (byte)((messageId >> 8) & 0xff);
            payload[index++] = (byte)((messageId >> 16) & 0xff);
            payload[index++] = (byte)((messageId >> 24) & 0xff);
            payload[index++] = (byte)(messageControl & 0xff);
            // getAMITimeSpan is called once per byte; each call converts the same startTime and
            // keeps a different eight bits.
            payload[index++] = (byte)(TimeUtilities.getAMITimeSpan(startTime) & 0xff);
            payload[index++] = (byte)((TimeUtilities.getAMITimeSpan(startTime) >> 8) & 0xff);
            payload[index++] = (byte)((TimeUtilities.getAMITimeSpan(startTime) >> 16) & 0xff);
            payload[index++] = (byte)((TimeUtilities.getAMITimeSpan(startTime) >> 24) & 0xff);
            payload[index++] = (byte)(duration & 0xff);
            payload[index++] = (byte)((duration >> 8) & 0xff);
            // The length written is dataBytes.Length, the count of encoded bytes.
            payload[index++] = (byte)(dataBytes.Length & 0xff);
            Array.Copy(dataBytes, 0, payload, index, dataBytes.Length);
        }

        /// <summary>
        /// The 12-byte check covers the length byte; a length larger than the bytes left is cut
        /// to them.
        /// </summary>
        override protected void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;

            messageId = 0x00;
            messageId += (uint)(payload[index++] & 0xff);
            messageId += (uint)((payload[index++] & 0xff) << 8);
            messageId += (uint)((payload[index++] & 0xff) << 16);
            messageId += (uint)((payload[index++] & 0xff) << 24);

            messageControl = 0x00;
            messageControl += (byte)(payload[index++] & 0xff);

            // Built as a signed int, so a top byte of 0x80 or more makes time negative before it
            // is converted.
            int time = 0x00;
            time += (payload[index++] & 0xff);
            time += ((payload[index++] & 0xff) << 8);
            time += ((payload[index++] & 0xff) << 16);
            time += ((payload[index++] & 0xff) << 24);

            startTime = TimeUtilities.getDateTimeForAMITimeSpan(time);
            
            duration = 0x00;
            duration += (ushort)(payload[index++] & 0xff);
            duration += (ushort)((payload[index++] & 0xff) << 8);

            int msgLen = (payload[index++] & 0xff);
            // Example: with a 15-byte payload and a length byte of 10, index is 12, so msgLen
            // becomes min(10, 3) = 3 and only three text bytes are read. A length byte of zero
            // gives an empty array.
            msgLen = Math.Min(msgLen, payload.Length - index);
            
            byte[] dataBytes = new byte[msgLen];

            for (int i = 0; i < msgLen; i++)
            {
                dataBytes[i] = payload[index++];
            }

            message = StringUtilities.byteArrayToString(dataBytes);
        }

        #region Getters and Setters

        #region Message ID

        public uint MessageId
        {
            get { return messageId; }
            set { messageId = value; }
        }

        #endregion

        #region Message Control

        public byte MessageControl
        {
            get { return messageControl; }
            set { messageControl = value; }
        }

        #endregion

        #region Start Time

        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        #endregion

        #region Duration

        public ushort Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        #endregion

        #region Message

        public String Message
        {
            get { return message; }
            set { message = value; }
        }

        #endregion

        #endregion Getters and Setters

    }

}
