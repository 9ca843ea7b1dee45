/*
 * Converts between an EUI64 plus a 16-bit enrolment group value and a 10-byte RSE payload, with
 * the fixed bytes 0xFF, 0x10 and 0x12. The address takes offsets 0-7 and the group offsets 8-9,
 * low byte first. buildPayload and parse share this layout, and the byte-array constructor parses
 * immediately.
 */
using System;
using Zigbee;
using DorvoNex;

namespace DorvoNex.Esi.SmartEnergy
{
    public class RSEWriteUtilityEnrolmentGroup : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = (10);

        private Zigbee.EUI64 eui64;
        private Int16 utilityEnrolmentGroup;

        public RSEWriteUtilityEnrolmentGroup() : base((Byte)0xFF, (Byte)0x10, (Byte)0x12, PAYLOAD_LENGTH)
        {
        }

        public RSEWriteUtilityEnrolmentGroup(Byte[] payload) : base((Byte)0xFF, (Byte)0x10, (Byte)0x12, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
                return;

            Int32 offset = 0;
            // A null eui64 skips offsets 0-7 without writing them, so the group still lands at
            // offset 8.
            if (eui64 != null)
            {
                Byte[] eui64Bytes = eui64.getBytes();
                for (Int32 index = 0; index < eui64Bytes.Length; index++)
                    payload[offset++] = eui64Bytes[index];
            }
            else
                offset += 8;

            // The arithmetic shift keeps negative values intact: -28108 (0x9234) is written as
            // 0x34 then 0x92.
            payload[offset++] = (Byte)((utilityEnrolmentGroup      ) & 0xFF);
            payload[offset++] = (Byte)((utilityEnrolmentGroup >>  8) & 0xFF);
        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
                return;

            Int32 offset = 0;

            Byte[] eui64Bytes = new Byte[8];
            for (Int32 index = 0; index < eui64Bytes.Length; index++)
                eui64Bytes[index] = payload[offset++];
            eui64 = new Zigbee.EUI64(eui64Bytes);

            utilityEnrolmentGroup = 0;
            // The Int16 cast turns a high byte of 0x80 or more negative: 0x34 and 0x92 sum to
            // 37428, which becomes -28108.
            utilityEnrolmentGroup = (Int16)(utilityEnrolmentGroup + ((payload[offset++]      ) & 0xFF));
            utilityEnrolmentGroup = (Int16)(utilityEnrolmentGroup + ((payload[offset++] & 0xFF) << 8));
        }

        public Zigbee.EUI64 Eui64
        {
            get { return eui64; }
            set { this.eui64 = value; }
        }

        public Int16 UtilityEnrolmentGroup
        {
            get { return utilityEnrolmentGroup; }
            set { this.utilityEnrolmentGroup = value; }
        }
    }
}
