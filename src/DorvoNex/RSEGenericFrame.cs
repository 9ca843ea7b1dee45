using Zigbee;

namespace DorvoNex
{
    /// <summary>
    /// Frame with caller-chosen headers and no field layout of its own, so parse and buildPayload
    /// do nothing.
    /// </summary>
    public class RSEGenericFrame : AbstractRSECommand
    {
        /// <summary>
        /// Starts with an empty payload, since no fields exist to fill.
        /// </summary>
        public RSEGenericFrame(byte startOfFrame, byte primaryHeader, byte secondaryHeader)
            : base(startOfFrame, primaryHeader, secondaryHeader, 0)
        {
        }

        public RSEGenericFrame(byte startOfFrame, byte primaryHeader, byte secondaryHeader, byte[] payload)
            : base(startOfFrame, primaryHeader, secondaryHeader, payload)
        {
            // Called for symmetry with other frames; it has no effect here.
            parse();
        }

        protected override void parse()
        {
        }

        protected override void buildPayload()
        {
        }
    }
}
