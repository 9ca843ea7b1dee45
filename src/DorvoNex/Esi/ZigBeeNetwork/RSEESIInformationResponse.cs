/*
 * Converts between a fixed 58-byte payload and ten network fields: an identifier, a short and an
 * extended pan id, a 32-bit channel mask, two 16-byte keys and four single-byte settings. The
 * parameterless constructor passes the declared length to the base so properties can be set and
 * then written by buildPayload. The byte-array constructor calls parse at once, so the properties
 * reflect the received bytes. buildPayload and parse walk the same offsets in the same order with
 * a local cursor, so any field that is added, moved or resized must change in both methods and in
 * PAYLOAD_LENGTH.
 */
using System;

namespace DorvoNex.Esi.ZigBeeNetwork
{
    public class RSEESIInformationResponse : AbstractRSECommand
    {
        /// <summary>
        /// The field sizes add up to 58 bytes. The last four single bytes are channel, radio power,
        /// boost mode and permit join time in the declared length. All four are written and read,
        /// at offsets 54 to 57.
        /// </summary>
        private static int PAYLOAD_LENGTH =
            8 +
            2 +
            8 +
            4 +
            16 +
            16 +
            1 +
            1 +
            1 +
            1
            ;

        /// <summary>
        /// Object-valued fields stay null until a setter or parse fills them, and buildPayload
        /// treats a null field as a slot to skip.
        /// </summary>
        private Zigbee.EUI64 eui64;
        private Zigbee.PanId panId;
        private Zigbee.EPanId extendedPanId;
        /// <summary>
        /// Held as a signed int; in the payload it takes four bytes, least significant first, at
        /// offsets 18 to 21.
        /// </summary>
        private int channelMask;
        private Zigbee.LinkKey linkKey;
        private Zigbee.NetworkKey networkKey;
        private byte channel;
        private byte radioPower;
        /// <summary>
        /// Carried as one byte: it is written as 1 or 0 and read as true for any nonzero value.
        /// </summary>
        private bool boostMode;
        private byte permitJoinTime;

        public RSEESIInformationResponse() : base((byte)0xFF, (byte)0x00, (byte)0x08, PAYLOAD_LENGTH)
        {
        }
        public RSEESIInformationResponse(byte[] payload) : base((byte)0xFF, (byte)0x00, (byte)0x08, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            // A payload shorter than 58 bytes is left untouched and no error is raised, so nothing
            // signals that the fields were not written.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }
            else
            {
                // Cursor shared by every field below; each write advances it, so the order of the
                // blocks fixes the offsets.
                int fieldPos = 0;
                byte[] tempBytes;
                int i;
                // The wrapper's bytes are copied without a length check, so getBytes is expected
                // to return exactly the slot width (8 here), or every later field shifts. When the
                // field is null the cursor still skips the slot so later offsets hold, and the
                // bytes already in that slot stay as they were.
                if (eui64 != null) {
                    tempBytes = eui64.getBytes();
                    for (i = 0; i < tempBytes.Length; i++)
                        payload[fieldPos++] = tempBytes[i];
                }
                else
                {
                    fieldPos += 8;
                }
                if (panId != null) {
                    tempBytes = panId.getBytes();
                    for (i = 0; i < tempBytes.Length; i++)
                        payload[fieldPos++] = tempBytes[i];
                }
                else
                {
                    fieldPos += 2;
                }
                if (extendedPanId != null) {
                    tempBytes = extendedPanId.getBytes();
                    for (i = 0; i < tempBytes.Length; i++)
                        payload[fieldPos++] = tempBytes[i];
                }
                else
                {
                    fieldPos += 8;
                }
                
                
                // Little-endian split: a mask of 0x07FFF800 becomes 00, F8, FF, 07 at offsets 18
                // to 21. The & 0xFF keeps only the low byte after each shift, so a negative mask
                // splits the same way.
                payload[fieldPos++] = (byte)((channelMask >> 0) & 0xFF);
                payload[fieldPos++] = (byte)((channelMask >> 8) & 0xFF);
                payload[fieldPos++] = (byte)((channelMask >> 16) & 0xFF);
                payload[fieldPos++] = (byte)((channelMask >> 24) & 0xFF);
                if (linkKey != null) {
                    tempBytes = linkKey.getBytes();
                    for (i = 0; i < tempBytes.Length; i++)
                        payload[fieldPos++] = tempBytes[i];
                }
                else
                {
                    fieldPos += 16;
                }
                if (networkKey != null) {
                    tempBytes = networkKey.getBytes();
                    for (i = 0; i < tempBytes.Length; i++)
                        payload[fieldPos++] = tempBytes[i];
                }
                else
                {
                    fieldPos += 16;
                }
                
                payload[fieldPos++] = (byte)((channel) & 0xFF);
                // Radio power and boost mode follow channel, then permit join time.
                payload[fieldPos++] = (byte)((radioPower) & 0xFF);
                payload[fieldPos++] = (byte)(boostMode ? 1 : 0);
                payload[fieldPos++] = (byte)((permitJoinTime) & 0xFF);
      
            }

        }

        protected override void parse()
        {
            // Too-short input leaves every field at its previous value, which after the byte-array
            // constructor means null objects and zeros.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }
            else
            {
                int fieldPos = 0;
                byte[] tempBytes;
           
                // eui64: UInt64 Extended 64-bit IEEE Address
                tempBytes = new byte[8];
                for (int ii = 0; ii < tempBytes.Length; ii++)
                {
                    tempBytes[ii] = payload[fieldPos++];
                }
                // Each wrapper receives a freshly allocated array rather than the payload itself,
                // so later writes to payload do not reach it.
                eui64 = new Zigbee.EUI64(tempBytes);

                // panId: UInt16 Pan ID
                tempBytes = new byte[2];
                for (int ii = 0; ii < tempBytes.Length; ii++)
                {
                    tempBytes[ii] = payload[fieldPos++];
                }
                panId = new Zigbee.PanId(tempBytes);

                // extendedPanId: UInt64 Extended Pan ID
                tempBytes = new byte[8];
                for (int ii = 0; ii < tempBytes.Length; ii++)
                {
                    tempBytes[ii] = payload[fieldPos++];
                }
                extendedPanId = new Zigbee.EPanId(tempBytes);

                // Rebuilds the int from offsets 18 to 21, low byte first: bytes 00, F8, FF, 07
                // give 0x07FFF800. A last byte of 0x80 or more lands in the sign bit and gives a
                // negative int, which buildPayload splits back into the same four bytes.
                channelMask = 0;
                channelMask += (payload[fieldPos++] & 0xFF);
                channelMask += ((payload[fieldPos++] & 0xFF) << 8);
                channelMask += ((payload[fieldPos++] & 0xFF) << 16);
                channelMask += ((payload[fieldPos++] & 0xFF) << 24);

                // linkKey: UInt128 Link Key
                tempBytes = new byte[16];
                for (int ii = 0; ii < tempBytes.Length; ii++)
                {
                    tempBytes[ii] = payload[fieldPos++];
                }
                linkKey = new Zigbee.LinkKey(tempBytes);

                // networkKey: UInt128 Network Key
                tempBytes = new byte[16];
                for (int ii = 0; ii < tempBytes.Length; ii++)
                {
                    tempBytes[ii] = payload[fieldPos++];
                }
                networkKey = new Zigbee.NetworkKey(tempBytes);

                channel = 0;
                channel += (byte)(payload[fieldPos++] & 0xFF);
                // RadioPower and BoostMode are read from the two bytes after channel.
                radioPower = (byte)(payload[fieldPos++] & 0xFF);
                // Any nonzero byte reads as true, so a received 2 is written back as 1 by
                // buildPayload.
                boostMode = (payload[fieldPos++] & 0xFF) != 0;
                permitJoinTime = 0;
                permitJoinTime += (byte)(payload[fieldPos++] & 0xFF);
            }
        }


        /// <summary>
        /// The setters only store values; payload bytes change only when buildPayload runs.
        /// </summary>
        public Zigbee.EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }

        public Zigbee.PanId PanId
        {
            get { return panId; }
            set { panId = value; }
        }

        public Zigbee.EPanId ExtendedPanId
        {
            get { return extendedPanId; }
            set { extendedPanId = value; }
        }

        public int ChannelMask
        {
            get { return channelMask; }
            set { channelMask = value; }
        }

        public Zigbee.LinkKey LinkKey
        {
            get { return linkKey; }
            set { linkKey = value; }
        }

        public Zigbee.NetworkKey NetworkKey
        {
            get { return networkKey; }
            set { networkKey = value; }
        }

        public byte Channel
        {
            get { return channel; }
            set { channel = value; }
        }

        public byte RadioPower
        {
            get { return radioPower; }
            set { radioPower = value; }
        }

        public bool BoostMode
        {
            get { return boostMode; }
            set { boostMode = value; }
        }

        public byte PermitJoinTime
        {
            get { return permitJoinTime; }
            set { permitJoinTime = value; }
        }
    }
}
