/*
 * Maps a thermostat settings record to a fixed 32-byte payload and back. The layout, in order, is
 * EUI64 (8 bytes), node id (2), temperature calibration (1), four set points and four set-point
 * limits (2 bytes each, least significant first), then deadband, remote sensing, control sequence,
 * system mode and alarm mask (1 byte each). buildPayload writes the fields into the base payload,
 * and the byte-array constructor reads them back through parse. Both walk the same offsets with
 * one running index, so a change in order or width has to be made in both.
 */
using DorvoNex.Esi;
namespace DorvoNex.Esi.ZCLHVAC
{
    public class RSEThermostatSettingsWrite : AbstractRSECommand
    {
        /// <summary>
        /// 8 + 2 + 1 + 8 × 2 + 5 × 1 = 32. Neither method touches a payload shorter than this.
        /// </summary>
        private static int PAYLOAD_LENGTH = 32;
        /// <summary>
        /// Offsets 0-7; the node id follows at 8-9.
        /// </summary>
        private Zigbee.EUI64 eui64 = null;
        private Zigbee.NodeId nodeId = null;
        /// <summary>
        /// Unsigned single byte at offset 10.
        /// </summary>
        private byte localTemperatureCalibration;
        /// <summary>
        /// The four set points sit at offsets 11-12, 13-14, 15-16 and 17-18 in declaration order,
        /// each low byte first.
        /// </summary>
        private short occupiedCoolingSetPoint;
        private short occupiedHeatingSetPoint;
        private short unoccupiedCoolingSetPoint;
        private short unoccupiedheatingSetPoint;
        /// <summary>
        /// The four limits follow at 19-20, 21-22, 23-24 and 25-26.
        /// </summary>
        private short minimumHeatSetPointLimit;
        private short maximumHeatSetPointLimit;
        private short minimumCoolSetPointLimit;
        private short maximumCoolSetPointLimit;
        /// <summary>
        /// The five single-byte fields take offsets 27 through 31 in declaration order, ending the
        /// payload.
        /// </summary>
        private byte minimumSetPointDeadband;
        private byte remoteSensing;
        private byte controlSequenceOfOperation;
        private byte systemMode;
        private byte alarmMask;

        /// <summary>
        /// Starts with the identifiers null and every number 0.
        /// </summary>
        public RSEThermostatSettingsWrite() : base(255, 2, 4, RSEThermostatSettingsWrite.PAYLOAD_LENGTH) { }

        /// <summary>
        /// Reads all fields from the given bytes at once. Under 32 bytes, they keep their initial
        /// null and 0 values.
        /// </summary>
        public RSEThermostatSettingsWrite(byte[] payload) : base(255, 2, 4, payload) { this.parse(); }

#region accessors

        public Zigbee.EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }
        public Zigbee.NodeId NodeId
        {
            get { return nodeId; }
            set { nodeId = value; }
        }
        public byte LocalTemperatureCalibration
        {
            get { return localTemperatureCalibration; }
            set { localTemperatureCalibration = value; }
        }
        public short OccupiedCoolingSetPoint
        {
            get { return occupiedCoolingSetPoint; }
            set { occupiedCoolingSetPoint = value; }
        }
        public short OccupiedHeatingSetPoint
        {
            get { return occupiedHeatingSetPoint; }
            set { occupiedHeatingSetPoint = value; }
        }
        public short UnoccupiedCoolingSetPoint
        {
            get { return unoccupiedCoolingSetPoint; }
            set { unoccupiedCoolingSetPoint = value; }
        }
        public short UnoccupiedheatingSetPoint
        {
            get { return unoccupiedheatingSetPoint; }
            set { unoccupiedheatingSetPoint = value; }
        }
        public short MinimumHeatSetPointLimit
        {
            get { return minimumHeatSetPointLimit; }
            set { minimumHeatSetPointLimit = value; }
        }
        public short MaximumHeatSetPointLimit
        {
            get { return maximumHeatSetPointLimit; }
            set { maximumHeatSetPointLimit = value; }
        }
        public short MinimumCoolSetPointLimit
        {
            get { return minimumCoolSetPointLimit; }
            set { minimumCoolSetPointLimit = value; }
        }
        public short MaximumCoolSetPointLimit
        {
            get { return maximumCoolSetPointLimit; }
            set { maximumCoolSetPointLimit = value; }
        }
        public byte MinimumSetPointDeadband
        {
            get { return minimumSetPointDeadband; }
            set { minimumSetPointDeadband = value; }
        }
        public byte RemoteSensing
        {
            get { return remoteSensing; }
            set { remoteSensing = value; }
        }
        public byte ControlSequenceOfOperation
        {
            get { return controlSequenceOfOperation; }
            set { controlSequenceOfOperation = value; }
        }
        public byte SystemMode
        {
            get { return systemMode; }
            set { systemMode = value; }
        }
        public byte AlarmMask
        {
            get { return alarmMask; }
            set { alarmMask = value; }
        }
#endregion
        protected override void buildPayload()
        {
            // A payload shorter than 32 bytes is left as it is.
            if (payload.Length < PAYLOAD_LENGTH) { return; }
            int idx = 0;
            // An unset EUI64 or node id leaves its bytes in the payload as they were and skips 8
            // or 2 positions, keeping the calibration byte at offset 10. That offset also depends
            // on getBytes yielding exactly 8 and 2 bytes when the identifiers are set.
            if (eui64 != null)
            {
                byte[] temp = eui64.getBytes();
                for (int i = 0, n = temp.Length; i < n; i++)
                    payload[idx++] = temp[i];
            }
            else
                idx += 8;
            if (nodeId != null)
            {
                byte[] temp = nodeId.getBytes();
                for (int i = 0, n = temp.Length; i < n; i++)
                    payload[idx++] = temp[i];
            }
            else
                idx += 2;
            payload[idx++] = (byte)((localTemperatureCalibration >> 0) & 0xff);
            // Each short is split low byte first on its sign-extended int. A set point of 2600
            // (0x0A28) writes 28 0A, and -1 writes FF FF.
            payload[idx++] = (byte)((occupiedCoolingSetPoint >> 0) & 0xff);
            payload[idx++] = (byte)((occupiedCoolingSetPoint >> 8) & 0xff);
            payload[idx++] = (byte)((occupiedHeatingSetPoint >> 0) & 0xff);
            payload[idx++] = (byte)((occupiedHeatingSetPoint >> 8) & 0xff);
            payload[idx++] = (byte)((unoccupiedCoolingSetPoint >> 0) & 0xff);
            payload[idx++] = (byte)((unoccupiedCoolingSetPoint >> 8) & 0xff);
            payload[idx++] = (byte)((unoccupiedheatingSetPoint >> 0) & 0xff);
            payload[idx++] = (byte)((unoccupiedheatingSetPoint >> 8) & 0xff);
            payload[idx++] = (byte)((minimumHeatSetPointLimit >> 0) & 0xff);
            payload[idx++] = (byte)((minimumHeatSetPointLimit >> 8) & 0xff);
            payload[idx++] = (byte)((maximumHeatSetPointLimit >> 0) & 0xff);
            payload[idx++] = (byte)((maximumHeatSetPointLimit >> 8) & 0xff);
            payload[idx++] = (byte)((minimumCoolSetPointLimit >> 0) & 0xff);
            payload[idx++] = (byte)((minimumCoolSetPointLimit >> 8) & 0xff);
            payload[idx++] = (byte)((maximumCoolSetPointLimit >> 0) & 0xff);
            payload[idx++] = (byte)((maximumCoolSetPointLimit >> 8) & 0xff);
            // Masking with 0xff keeps each single-byte field to one payload byte; the 0 shift
            // leaves the value as it is.
            payload[idx++] = (byte)((minimumSetPointDeadband >> 0) & 0xff);
            payload[idx++] = (byte)((remoteSensing >> 0) & 0xff);
            payload[idx++] = (byte)((controlSequenceOfOperation >> 0) & 0xff);
            payload[idx++] = (byte)((systemMode >> 0) & 0xff);
            payload[idx++] = (byte)((alarmMask >> 0) & 0xff);
        }

        protected override void parse()
        {
            // A payload that is too short returns before any field is reset, so earlier values
            // stay.
            if (payload.Length < PAYLOAD_LENGTH) { return; }
            int idx = 0;
            byte[] temp;

            temp = new byte[8];
            for (int i = 0, n = temp.Length; i < n; i++)
                temp[i] = payload[idx++];
            eui64 = new Zigbee.EUI64(temp);
            temp = new byte[2];
            for (int i = 0, n = temp.Length; i < n; i++)
                temp[i] = payload[idx++];
            nodeId = new Zigbee.NodeId(temp);
            // Each field is zeroed before its bytes are added, so the result depends only on the
            // payload.
            localTemperatureCalibration = 0;
            localTemperatureCalibration += (byte)((payload[idx++] & 0xff) << 0);
            occupiedCoolingSetPoint = 0;
            // Two-byte reads add the low byte and the high byte shifted by 8, each cast to short.
            // With bytes 28 0A this is 0x28 + 0x0A00 = 2600. In the default unchecked context a
            // high byte of 0x80 or more wraps negative, so FF FF reads as 255 - 256 = -1.
            occupiedCoolingSetPoint += (short)((payload[idx++] & 0xff) << 0);
            occupiedCoolingSetPoint += (short)((payload[idx++] & 0xff) << 8);
            occupiedHeatingSetPoint = 0;
            occupiedHeatingSetPoint += (short)((payload[idx++] & 0xff) << 0);
            occupiedHeatingSetPoint += (short)((payload[idx++] & 0xff) << 8);
            unoccupiedCoolingSetPoint = 0;
            unoccupiedCoolingSetPoint += (short)((payload[idx++] & 0xff) << 0);
            unoccupiedCoolingSetPoint += (short)((payload[idx++] & 0xff) << 8);
            unoccupiedheatingSetPoint = 0;
            unoccupiedheatingSetPoint += (short)((payload[idx++] & 0xff) << 0);
            unoccupiedheatingSetPoint += (short)((payload[idx++] & 0xff) << 8);
            minimumHeatSetPointLimit = 0;
            minimumHeatSetPointLimit += (short)((payload[idx++] & 0xff) << 0);
            minimumHeatSetPointLimit += (short)((payload[idx++] & 0xff) << 8);
            maximumHeatSetPointLimit = 0;
            maximumHeatSetPointLimit += (short)((payload[idx++] & 0xff) << 0);
            maximumHeatSetPointLimit += (short)((payload[idx++] & 0xff) << 8);
            minimumCoolSetPointLimit = 0;
            minimumCoolSetPointLimit += (short)((payload[idx++] & 0xff) << 0);
            minimumCoolSetPointLimit += (short)((payload[idx++] & 0xff) << 8);
            maximumCoolSetPointLimit = 0;
            maximumCoolSetPointLimit += (short)((payload[idx++] & 0xff) << 0);
            maximumCoolSetPointLimit += (short)((payload[idx++] & 0xff) << 8);
            // The last five bytes, offsets 27 to 31, are copied as they are.
            minimumSetPointDeadband = 0;
            minimumSetPointDeadband += (byte)((payload[idx++] & 0xff) << 0);
            remoteSensing = 0;
            remoteSensing += (byte)((payload[idx++] & 0xff) << 0);
            controlSequenceOfOperation = 0;
            controlSequenceOfOperation += (byte)((payload[idx++] & 0xff) << 0);
            systemMode = 0;
            systemMode += (byte)((payload[idx++] & 0xff) << 0);
            // Alarm mask is the final byte at offset 31; the running index ends at 32, equal to
            // the length checked above.
            alarmMask = 0;
            alarmMask += (byte)((payload[idx++] & 0xff) << 0);
        }
    }
}
