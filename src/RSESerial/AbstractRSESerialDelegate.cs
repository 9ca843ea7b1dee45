/*
 * Base for receivers of parsed RSE commands: a subclass implements receiveMessage to handle each
 * command, and the class stores a parser reference and an IsParsing flag that subclasses and
 * callers switch.
 */
using DorvoNex;

namespace RSESerial
{
    public abstract class AbstractRSESerialDelegate
    {
        public abstract void receiveMessage(RSECommand c);

        private RSESerialParser parser;
        private bool parsing = false;

        public bool IsParsing
        {
            get { return parsing; }
            set { this.parsing = value; }
        }

        public RSESerialParser Parser
        {
            get
            {
                return parser;
            }

            set
            {
                parser = value;
            }
        }

    }
}
