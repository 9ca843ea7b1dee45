/*
 * Represents a command that carries no payload bytes. Both constructors hand the base class the
 * same three fixed byte values, and the byte-array constructor also runs parse once base
 * construction is done.
 */
using System;
using Zigbee;

namespace DorvoNex.Devices.Bootload
{
    public class RSEOTAQueryConfigurationRequest : AbstractRSECommand
    {
        private static Int32 PAYLOAD_LENGTH = 0;

        /// <summary>
        /// PAYLOAD_LENGTH is zero, so this constructor asks the base for an empty payload.
        /// </summary>
        public RSEOTAQueryConfigurationRequest() : base(0xFE, 0x0B, 0x20, PAYLOAD_LENGTH) { }

        public RSEOTAQueryConfigurationRequest(Byte[] payload) : base(0xFE, 0x0B, 0x20, payload) 
        {
            parse();
        }

        protected override void buildPayload()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                
            }
        }

        protected override void parse()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                
            }
        }
    }
}
