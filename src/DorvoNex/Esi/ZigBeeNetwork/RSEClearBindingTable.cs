/*
 * Represents an RSE command with the fixed bytes 0xFF, 0x00 and 0x16 and an empty payload. No
 * array length is below zero, so neither guard returns early, and there is nothing to write or
 * read.
 */
using System;

namespace DorvoNex.Esi.ZigBeeNetwork
{
    public class RSEClearBindingTable : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = (0);

        public RSEClearBindingTable() : base((Byte)0xFF, (Byte)0x00, (Byte)0x16, PAYLOAD_LENGTH)
        {            
        }

        public RSEClearBindingTable(Byte[] payload) : base((Byte)0xFF, (Byte)0x00, (Byte)0x16, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
                return;
        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
                return;
        }
    }
}
