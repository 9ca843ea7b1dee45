using System.Linq;
using Zigbee;

namespace DorvoNex.Devices.Utility
{
    /// <summary>
    /// Command with an empty payload; sending it carries only the frame header bytes given to the
    /// base constructor.
    /// </summary>
    public class RSESerialBootload : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 0;        

        //EMPTY CONSTRUCTOR
        public RSESerialBootload() : base(0xFE, 0x55, 0x01, PAYLOAD_LENGTH)
        {
            

        }//end empty constructor
                
        //BYTE ARRAY CONSTRUCTOR
        public RSESerialBootload(byte[] payload) : base(0xFE, 0x55, 0x01, payload)
        {            
            parse();
        
        }//end byte array constructor


        //BUILD PAYLOAD FROM METHODS
        protected override void buildPayload()
        {
            // With PAYLOAD_LENGTH at zero this check never fails and there are no fields to write.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                //ERROR
            }
        }//end method build payload from members
        

        //PARSE FRAME MEMBERS FROM PAYLOAD
        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                //ERROR
            }//end if payload length
        }//end parse method
                    

    }
}
