using System.Runtime.CompilerServices;
using Zigbee;

namespace DorvoNex.Devices.SmartEnergy
{
    /// <summary>
    /// Fast-poll request frame sent from the host, with group 0x03 and command 0x36. The payload is
    /// two single bytes: the update period first, then the duration.
    /// </summary>
    public class RSEMeteringServerFastPollModeRequest : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 2;
        private byte updatePeriod;
        private byte duration;


        public RSEMeteringServerFastPollModeRequest()
            : base(DEVICES_START_OF_FRAME, 0x03, 0x36, PAYLOAD_LENGTH)
        {

        }


        /// <summary>
        /// Builds the command from received bytes and fills the fields straight away, so the
        /// accessors reflect the payload once construction returns.
        /// </summary>
        public RSEMeteringServerFastPollModeRequest(byte[] payload)
            : base(DEVICES_START_OF_FRAME, 0x03, 0x36, payload)
        {
            parse();
        }


        /// <summary>
        /// Build the payload of the command so that the instance may be sent to an external node.
        /// It may be necessary to override this method in subclasses. 
        /// </summary>
        protected override void buildPayload()
        {
            // A payload shorter than two bytes leaves the buffer untouched rather than writing
            // past its end.
            if (this.payload.Length < PAYLOAD_LENGTH)
            {

            }
            else
            {
                int attributePosition = 0;
                // The byte order must match parse(): index 0 holds the update period and index 1
                // holds the duration.
                payload[attributePosition++] = (byte)((updatePeriod & 0xFF));
                payload[attributePosition++] = (byte)((duration & 0xFF));
            }
        }


        /// <summary>
        /// Parse the payload into its individual members. 
        /// It may be necessary to override this method in subclasses.
        /// </summary>
        protected override void parse()
        {

            // A short payload leaves both fields at their previous values, which are zero for a
            // new instance.
            if (this.payload.Length < PAYLOAD_LENGTH)
            {

            }
            else
            {
                int attributePosition = 0;

                this.updatePeriod = 0;
                this.updatePeriod += (byte)((this.payload[attributePosition++] & 0xFF));

                this.duration = 0;
                this.duration += (byte)((this.payload[attributePosition++] & 0xFF));
            }
        }


        #region Accessor and Mutator Methods

        public byte UpdatePeriod
        {
            get { return updatePeriod; }
            set { updatePeriod = value; }
        }


        public byte Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        #endregion
    }
}
