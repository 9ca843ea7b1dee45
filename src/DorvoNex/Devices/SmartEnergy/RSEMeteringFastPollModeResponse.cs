using System;

using Zigbee;


namespace DorvoNex.Devices.SmartEnergy
{
    /// <summary>
    /// This response is used to indicate the meter's response to a fast polling mode command. 
    /// Once a fast polling mode command is sent this response is sent out every time an 
    /// update period occurs until the fast polling mode has ended or been cancelled. 
    ///
    ///  • NodeId – The node Id of the meter that is sending the response. 
    ///  • EUI64 – the EUI64 of the meter that is sending the response. 
    ///  • Endpoint – the endpoint of the meter that is sending the response. 
    ///  • applied update period – the applied update period. This is the rate the meter is reporting at. 
    ///  • Fast Poll Mode End Time – The time the meter is out of fast poll mode. 
    /// </summary>
    public class RSEMeteringFastPollModeResponse : AbstractRSECommand
    {
        /// <summary>
        /// Layout, all little-endian: node ID at 0-1, EUI64 at 2-9, endpoint at 10, update period
        /// at 11, end time at 12-15.
        /// </summary>
        private static int PAYLOAD_LENGTH = 16; //2 bytes + 8 bytes + 1 byte + 1 byte + 4 bytes

        private NodeId nodeId;
        private EUI64 eui64;
        private byte endpoint;
        private byte appliedUpdatePeriod;
        private DateTime fastPollModeEndTime;

        public RSEMeteringFastPollModeResponse()
            : base(0xFE, 0x03, 0x35, PAYLOAD_LENGTH)
        {

        }

        public RSEMeteringFastPollModeResponse(byte[] payload)
            : base(0xFE, 0x03, 0x35, payload)
        {
            parse();
        }

        protected override void buildPayload()
        {
            // Payloads shorter than 16 bytes are ignored, so fields keep their previous values.
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;

            if (nodeId != null)
            {
                byte[] nodeIdBytes = nodeId.getBytes();
                for (int i = 0; i < nodeIdBytes.Length; ++i)
                {
                    payload[index++] = nodeIdBytes[i];
                }
            }
            else
            {
                // A missing node ID or EUI64 is skipped rather than zeroed, so later fields keep
                // their fixed offsets.
                index += 2;
            }

            if (eui64 != null)
            {
                byte[] eui64bytes = eui64.getBytes();
                for (int i = 0; i < eui64bytes.Length; ++i)
                {
                    payload[index++] = eui64bytes[i];
                }
            }
            else
            {
                index += 8;
            }

            payload[index++] = (byte)(endpoint & 0xFF);

            payload[index++] = (byte)(appliedUpdatePeriod & 0xFF);
           

            // The end time becomes an AMI time span written as a little-endian U32; it is computed
            // four times, so each call must return the same value for the same DateTime.
            payload[index++] = (byte)(TimeUtilities.getAMITimeSpan(fastPollModeEndTime) & 0xFF);
            payload[index++] = (byte)((TimeUtilities.getAMITimeSpan(fastPollModeEndTime) >> 8) & 0xFF);
            payload[index++] = (byte)((TimeUtilities.getAMITimeSpan(fastPollModeEndTime) >> 16) & 0xFF);
            payload[index++] = (byte)((TimeUtilities.getAMITimeSpan(fastPollModeEndTime) >> 24) & 0xFF);

            
        }

        protected override void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;

            byte[] tmpBytes = new byte[2];
            for (int i = 0; i < tmpBytes.Length; ++i)
            {
                tmpBytes[i] = payload[index++];
            }
            nodeId = new NodeId(tmpBytes);

            tmpBytes = new byte[8];
            for (int i = 0; i < tmpBytes.Length; ++i)
            {
                tmpBytes[i] = payload[index++];
            }
            eui64 = new EUI64(tmpBytes);

            endpoint = 0;
            endpoint += (byte)(payload[index++] & 0xFF);

            appliedUpdatePeriod = 0;
            appliedUpdatePeriod += (byte)(payload[index++] & 0xFF);
            
            // Stored in a signed int, so spans of 0x80000000 or more become negative before
            // conversion back to a DateTime.
            int timespan = 0;
            timespan += (payload[index++] & 0xFF);
            timespan += ((payload[index++] & 0xFF) << 8);
            timespan += ((payload[index++] & 0xFF) << 16);
            timespan += ((payload[index++] & 0xFF) << 24);

            fastPollModeEndTime = TimeUtilities.getDateTimeForAMITimeSpan(timespan);
        }

        public NodeId NodeId
        {
            get { return nodeId; }
            set { nodeId = value; }
        }

        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }

        public byte Endpoint
        {
            get { return endpoint; }
            set { endpoint = value; }
        }

        public byte AppliedUpdatePeriod
        {
            get { return appliedUpdatePeriod; }
            set { appliedUpdatePeriod = value; }
        }

        public DateTime FastPollModeEndTime
        {
            get { return fastPollModeEndTime; }
            set { fastPollModeEndTime = value; }
        }
    }
}
