using DorvoNex;
using DorvoNex.Devices.Utility;
using DorvoNex.Devices.ZigbeeNetwork;

namespace RSESerial
{
    /// <summary>
    /// Generic parser delegate to interface with the RSE serial interface parser
    /// to act on valid frames, handle parsing errors, and generally initiate actions
    /// on the host software system
    /// </summary>
    public abstract class AbstractRSESerialDelegate
    {
        /// <summary>
        /// Assigned by RSESerialParser.Delegate's setter, so it points back to the parser this
        /// delegate is attached to.
        /// </summary>
        public RSESerialParser Parser { get; set; }

        /// <summary>
        /// Abstract interface responsible for acting upon a validly formatted frame once
        /// it has been received
        /// </summary>
        /// <param name="m"></param>
        public abstract void receiveMessage(RSECommand m);
    }
}
