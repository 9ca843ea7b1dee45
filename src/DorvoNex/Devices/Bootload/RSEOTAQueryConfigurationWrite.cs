/*
 * Encodes and decodes a fixed 14-byte payload holding four timing values: a 16-bit discovery retry
 * rate, then a 32-bit first image query delay, image query rate and block request rate, each
 * stored low byte first. The byte-array constructor decodes at once through parse. With the empty
 * constructor all four start at zero, and buildPayload writes whatever the properties then hold.
 * Both methods do nothing when the payload is shorter than 14 bytes.
 */
using System.Linq;
using Zigbee;

namespace DorvoNex.Devices.Bootload
{
    public class RSEOTAQueryConfigurationWrite : AbstractRSECommand
    {
        /// <summary>
        /// Sum of the field widths, 2 + 4 + 4 + 4; the empty constructor and both length checks use
        /// it.
        /// </summary>
        private static int PAYLOAD_LENGTH = 14;        

        //MEMBER VARIABLES
        private ushort discoveryRetryRate  = 0;
        private uint firstImageQueryDelay  = 0;
        private uint imageQueryRate        = 0;
        private uint blockRequestRate      = 0;

        //EMPTY CONSTRUCTOR
        public RSEOTAQueryConfigurationWrite() : base(0xFE, 0x0B, 0x22, PAYLOAD_LENGTH)
        {
            

        }//end empty constructor
                
        //BYTE ARRAY CONSTRUCTOR
        public RSEOTAQueryConfigurationWrite(byte[] payload) : base(0xFE, 0x0B, 0x22, payload)
        {            
            // Decoding here means the properties hold the received values once construction ends;
            // a payload under 14 bytes leaves them at zero.
            parse();
        
        }//end byte array constructor


        //BUILD PAYLOAD FROM METHODS
        protected override void buildPayload()
        {
            // A short payload is left untouched rather than partly written, so no write goes past
            // its end.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                //ERROR
            }
            else
            {

                // index walks the fields in order, so the offsets 0, 2, 6 and 10 must match those
                // parse reads.
                int index = 0;

                            // Low byte first: a discoveryRetryRate of 0x2710 (10000) is written as
                            // 0x10 then 0x27.
                            payload[index++] = (byte)(discoveryRetryRate & 0xFF);
            payload[index++] = (byte)((discoveryRetryRate >> 8) & 0xFF);
            

                            // Each 32-bit value goes out as four bytes, shifting 8 more bits each
                            // time; 0x00012345 becomes 45 23 01 00.
                            payload[index++] = (byte)(firstImageQueryDelay & 0xFF);
            payload[index++] = (byte)((firstImageQueryDelay >> 8) & 0xFF);
            payload[index++] = (byte)((firstImageQueryDelay >> 16) & 0xFF);
            payload[index++] = (byte)((firstImageQueryDelay >> 24) & 0xFF);
            

                            payload[index++] = (byte)(imageQueryRate & 0xFF);
            payload[index++] = (byte)((imageQueryRate >> 8) & 0xFF);
            payload[index++] = (byte)((imageQueryRate >> 16) & 0xFF);
            payload[index++] = (byte)((imageQueryRate >> 24) & 0xFF);
            

                            payload[index++] = (byte)(blockRequestRate & 0xFF);
            payload[index++] = (byte)((blockRequestRate >> 8) & 0xFF);
            payload[index++] = (byte)((blockRequestRate >> 16) & 0xFF);
            payload[index++] = (byte)((blockRequestRate >> 24) & 0xFF);
            }
        }//end method build payload from members
        

        //PARSE FRAME MEMBERS FROM PAYLOAD
        protected override void parse()
        {
            // Same guard as buildPayload; on a short payload the fields keep the values they
            // already had.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                //ERROR
            }
            else
            {

                int index = 0;

                            // Reset before accumulating with += so a second parse does not add
                            // onto old values.
                            discoveryRetryRate = 0;
            discoveryRetryRate += (ushort)((payload[index++] & 0xFF) << 0);
            discoveryRetryRate += (ushort)((payload[index++] & 0xFF) << 8);
            

                            firstImageQueryDelay = 0;
            // Bytes 45 23 01 00 at offsets 2 to 5 add up to 0x45 + 0x2300 + 0x010000 + 0 =
            // 0x012345.
            firstImageQueryDelay += (uint)((payload[index++] & 0xFF) << 0);
            firstImageQueryDelay += (uint)((payload[index++] & 0xFF) << 8);
            firstImageQueryDelay += (uint)((payload[index++] & 0xFF) << 16);
            firstImageQueryDelay += (uint)((payload[index++] & 0xFF) << 24);
            

                            imageQueryRate = 0;
            imageQueryRate += (uint)((payload[index++] & 0xFF) << 0);
            imageQueryRate += (uint)((payload[index++] & 0xFF) << 8);
            imageQueryRate += (uint)((payload[index++] & 0xFF) << 16);
            imageQueryRate += (uint)((payload[index++] & 0xFF) << 24);
            

                            blockRequestRate = 0;
            // The last field ends at offset 13; any bytes past the fourteenth are ignored.
            blockRequestRate += (uint)((payload[index++] & 0xFF) << 0);
            blockRequestRate += (uint)((payload[index++] & 0xFF) << 8);
            blockRequestRate += (uint)((payload[index++] & 0xFF) << 16);
            blockRequestRate += (uint)((payload[index++] & 0xFF) << 24);

            }//end if else payload length
        }//end parse method
                    

        //GETTERS AND SETTERS
              public ushort DiscoveryRetryRate
        {
            // A setter changes only the field; the payload bytes follow only when buildPayload
            // next runs.
            get {return discoveryRetryRate;}
            set {discoveryRetryRate = value;}
        }
        public uint FirstImageQueryDelay
        {
            get {return firstImageQueryDelay;}
            set {firstImageQueryDelay = value;}
        }
        public uint ImageQueryRate
        {
            get {return imageQueryRate;}
            set {imageQueryRate = value;}
        }
        public uint BlockRequestRate
        {
            get {return blockRequestRate;}
            set {blockRequestRate = value;}
        }
    



    }
}
