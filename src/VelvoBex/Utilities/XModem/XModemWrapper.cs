/*
 * Runs one XModem send of the stored buffer on a new XModem instance and reports the result as a
 * bool.
 */
using VelvoBex.Communications.Serial;

namespace VelvoBex.Utilities.XModem
{
    public class XModemWrapper
    {
        private SerialOperations devSerialOps;
        private byte[] buffer;

        public XModemWrapper(SerialOperations so, byte[] buffer)
        {
            devSerialOps = so;
            this.buffer = buffer;
        }

        public bool xModemSend()
        {
            XModem xModem = new XModem(devSerialOps);

            int sent = xModem.XmodemTransmit(buffer);

            // -5, an unacknowledged EOT, still counts as success, while -1, -2 and -4 return
            // false.
            if (sent < 0 && sent != -5)
            {
                return false;
            }

            return true;
        }

    }
}
