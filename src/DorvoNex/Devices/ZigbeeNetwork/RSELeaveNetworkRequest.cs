/*
 * Wraps a single leave request condition byte. parse copies payload byte 0 into the field,
 * buildPayload writes it back, and the byte-array constructor parses immediately.
 */
namespace DorvoNex.Devices.ZigbeeNetwork
{
    /// <summary>
    /// One-byte command carrying the leave request condition.
    /// </summary>
    public class RSELeaveNetworkRequest : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 1;
        /// <summary>
        /// Any byte value passes through unchanged; nothing here checks its range.
        /// </summary>
        private byte leaveRequestCondition;

        public RSELeaveNetworkRequest()
            : base(0xFE, 0x01, 0x40, PAYLOAD_LENGTH)
        {
        }

        public RSELeaveNetworkRequest(byte[] payload)
            : base(0xFE, 0x01, 0x40, payload)
        {
            parse();
        }

        override protected void buildPayload()
        {
            // Nothing is written when the payload is empty.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;

            // Only offset 0 is written, so any further bytes in a longer payload stay as they
            // were.
            payload[index++] = (byte)(leaveRequestCondition & 0xff);
        }

        override protected void parse()
        {
            // A short payload keeps the previous condition value.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;

            leaveRequestCondition = 0x00;
            // Masking and adding to zero is a plain copy of byte 0.
            leaveRequestCondition += (byte)(payload[index++] & 0xff);
        }

        #region Getters and Setters

        #region Leave Request Condition

        public byte LeaveRequestCondition
        {
            get { return leaveRequestCondition; }
            set { leaveRequestCondition = value; }
        }

        #endregion

        #endregion Getters and Setters

    }

}
