using System;
using Zigbee;

namespace DorvoNex.Esi.SmartEnergy
{
    /// <summary>
    /// • Message ID: (U32) – ID to assign to message. 
    /// • Message Control: (U8) 
    ///     o Bit 0: Response Required (required = TRUE, Not Required = FALSE ) 
    ///     o Bit 1: Important (important = TRUE, not important = FALSE) 
    ///     o Bit 2: Read (Read = TRUE, Not Read = FALSE) 
    /// • Start Time: (U32) – Time when message is to be displayed (0 = Immediately) 
    /// • Duration: (U16) – Time message is to be displayed (0xFFFF == 0xFFFFFFFF == unlimited) 
    /// • Message (Text): Text of message to be displayed 
    /// </summary>
    public class RSEMessageDisplayStart : AbstractRSECommand
    {

        /// <summary>
        /// Laid out as U32 message ID, U8 control, U32 start time and U16 duration, which together
        /// make 11 bytes, then the text's length byte; the text follows it.
        /// </summary>
        private static int PAYLOAD_LENGTH = 12;

        private int messageId;
        private byte messageControl;
        private DateTime startTime;
        private short duration;
        private string message;

        public RSEMessageDisplayStart():base(0xFF,0x10,0x06,PAYLOAD_LENGTH)
        {
                
        }

        public RSEMessageDisplayStart(byte[] payload):base(0xFF,0x10,0x06,payload)
        {
            parse();
        }

        protected override void buildPayload()
        {

            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            byte[] messageBytes = StringUtilities.stringToByteArray(message);
            payload = new byte[PAYLOAD_LENGTH + messageBytes.Length];
            int index = 0;
            // Little-endian: ID 0x01020304 is written as 04 03 02 01.
            payload[index++] = (byte)(messageId & 0xFF);
            payload[index++] = (byte)((messageId >> 8) & 0xFF);
            payload[index++] = (byte)((messageId >> 16) & 0xFF);
            payload[index++] = (byte)((messageId >> 24) & 0xFF);

            payload[index++] = (byte)(messageControl & 0xFF);

            // Start time occupies offsets 5 to 8; duration follows at offset 9.
            int time = TimeUtilities.getAMITimeSpan(startTime);
            payload[index++] = (byte)(time & 0xFF);
            payload[index++] = (byte)((time >> 8) & 0xFF);
            payload[index++] = (byte)((time >> 16) & 0xFF);
            payload[index++] = (byte)((time >> 24) & 0xFF);
            payload[index++] = (byte)(duration & 0xFF);
            payload[index++] = (byte)((duration >> 8) & 0xFF);            
            payload[index++] = (byte)(messageBytes.Length & 0xFF);
            Array.Copy(messageBytes, 0, payload, index, messageBytes.Length);


        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;

            messageId = 0;
            // An ID with its top bit set reads back as a negative int, because messageId is
            // signed.
            messageId += (payload[index++] & 0xFF);
            messageId += ((payload[index++] & 0xFF) << 8);
            messageId += ((payload[index++] & 0xFF) << 16);
            messageId += ((payload[index++] & 0xFF) << 24);

            messageControl = 0;
            messageControl += (byte)(payload[index++] & 0xFF);

            // Start time occupies offsets 5 to 8; duration follows at offset 9.
            int time = 0;
            time += (payload[index++] & 0xFF);
            time += ((payload[index++] & 0xFF) << 8);
            time += ((payload[index++] & 0xFF) << 16);
            time += ((payload[index++] & 0xFF) << 24);
            startTime = TimeUtilities.getDateTimeForAMITimeSpan(time);

            duration = 0;
            // Duration 0xFFFF (unlimited) reads back as -1 in the signed short.
            duration += (short)(payload[index++] & 0xFF);
            duration += (short)((payload[index++] & 0xFF) << 8);

            // The length byte at offset 11 is cut to the bytes left after it.
            byte[] dataBytes = new byte[Math.Min(payload[index++] & 0xFF, payload.Length - index)];
            Array.Copy(payload, index, dataBytes, 0, dataBytes.Length);
            message = StringUtilities.byteArrayToString(dataBytes);
            
        }

        public int MessageId
        {
            get { return messageId; }
            set { messageId = value; }
        }

        public byte MessageControl
        {
            get { return messageControl; }
            set { messageControl = value; }
        }

        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        public short Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }
    }
}
