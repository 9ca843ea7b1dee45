/*
 * Carries a thermostat's settings together with an EUI64 and a NodeId in a 32-byte RSE payload.
 * buildPayload and parse walk the same fixed layout with one running index: EUI64, NodeId, a
 * calibration byte, eight little-endian 16-bit set points and limits, then five single-byte
 * settings. The byte-array constructor parses immediately, so the properties describe the received
 * bytes; the default constructor starts with null identifiers and default numbers until properties
 * are assigned.
 */
using Zigbee;

namespace DorvoNex.Esi.ZCLHVAC {
    public class RSEThermostatSettingsReadResponse : AbstractRSECommand {

        /// <summary>
        /// Total of the fixed layout: 8 (EUI64) + 2 (NodeId) + 1 (calibration) + 8 x 2 (set points
        /// and limits) + 5 (single bytes) = 32.
        /// </summary>
        private static int PAYLOAD_LENGTH = 32;

        /// <summary>
        /// Identifier objects; null until parsed or assigned, and buildPayload treats null as
        /// leaving that slot as it is.
        /// </summary>
        private EUI64 eui64;
        private NodeId nodeId;

        private byte localTemperatureCalibration;
        private short occupiedCoolingSetPoint;
        private short occupiedHeatingSetPoint;
        private short unoccupiedCoolingSetPoint;
        private short unoccupiedheatingSetPoint;
        private short minimumHeatSetPointLimit;
        private short maximumHeatSetPointLimit;
        private short minimumCoolSetPointLimit;
        private short maximumCoolSetPointLimit;
        private byte minimumSetPointDeadband;
        private byte remoteSensing;
        private byte controlSequenceOfOperation;
        private byte systemMode;
        private byte alarmMask;

        public RSEThermostatSettingsReadResponse() : base(0xFF, 0x02, 0x03, PAYLOAD_LENGTH){

        }

        public RSEThermostatSettingsReadResponse(byte[] payload) : base(0xFF, 0x02, 0x03, payload){
            this.parse();
        }

        /// <summary>
        /// Fields go out in the order parse reads them; each short is written low byte first, and
        /// the identifier slots are reserved even when unset so later fields land at fixed offsets.
        /// </summary>
        protected override void buildPayload(){
            if(payload.Length < PAYLOAD_LENGTH){
                return;
            }

            int i = 0;

            // An unset EUI64 leaves offsets 0-7 as they are; advancing i by 8 is what keeps the
            // NodeId at offset 8 and every later field in place.
            if(this.eui64 != null){
                byte[] eui= this.eui64.getBytes();
                for(int j = 0 ; j < eui.Length ; j++){
                    payload[i++] = eui[j];
                }
            }else{
                i += 8;
            }

            // Same rule for the NodeId: offsets 8-9 are skipped when it is null, so the
            // calibration byte stays at offset 10.
            if(this.nodeId != null){
                byte[] nodeId = this.nodeId.getBytes();
                for(int j = 0 ; j < nodeId.Length ; j++){
                    payload[i++] = nodeId[j];
                }
            }else{
                i += 2;
            }

            payload[i++] = (byte)(this.localTemperatureCalibration & 0x00FF);
            // An occupiedCoolingSetPoint of 2600 (0x0A28) is written as 0x28 at offset 11 and 0x0A
            // at offset 12; the next seven shorts follow in pairs through offset 26.
            payload[i++] = (byte)(this.occupiedCoolingSetPoint & 0x00FF);
            payload[i++] = (byte)((this.occupiedCoolingSetPoint >> 8) & 0x00FF);
            payload[i++] = (byte)(this.occupiedHeatingSetPoint & 0x00FF);
            payload[i++] = (byte)((this.occupiedHeatingSetPoint >> 8) & 0x00FF);
            payload[i++] = (byte)(this.unoccupiedCoolingSetPoint & 0x00FF);
            payload[i++] = (byte)((this.unoccupiedCoolingSetPoint >> 8) & 0x00FF);
            payload[i++] = (byte)(this.unoccupiedheatingSetPoint & 0x00FF);
            payload[i++] = (byte)((this.unoccupiedheatingSetPoint >> 8) & 0x00FF);
            payload[i++] = (byte)(this.minimumHeatSetPointLimit & 0x00FF);
            payload[i++] = (byte)((this.minimumHeatSetPointLimit >> 8) & 0x00FF);
            payload[i++] = (byte)(this.maximumHeatSetPointLimit & 0x00FF);
            payload[i++] = (byte)((this.maximumHeatSetPointLimit >> 8) & 0x00FF);
            payload[i++] = (byte)(this.minimumCoolSetPointLimit & 0x00FF);
            payload[i++] = (byte)((this.minimumCoolSetPointLimit >> 8) & 0x00FF);
            payload[i++] = (byte)(this.maximumCoolSetPointLimit & 0x00FF);
            payload[i++] = (byte)((this.maximumCoolSetPointLimit >> 8) & 0x00FF);
            // Offsets 27 to 31 hold the deadband, remote sensing, control sequence, system mode
            // and alarm mask bytes, ending exactly at PAYLOAD_LENGTH.
            payload[i++] = (byte)(this.minimumSetPointDeadband & 0x00FF);
            payload[i++] = (byte)(this.remoteSensing & 0x00FF);
            payload[i++] = (byte)(this.controlSequenceOfOperation & 0x00FF);
            payload[i++] = (byte)(this.systemMode & 0x00FF);
            payload[i++] = (byte)(this.alarmMask & 0x00FF);
        }

        /// <summary>
        /// Rebuilds every field from the payload in the write order; the guard means a payload
        /// under 32 bytes leaves all fields, including the identifiers, at their previous values.
        /// </summary>
        protected override void parse(){
            if(payload.Length < PAYLOAD_LENGTH){
                return;
            }

            int i = 0;
            // Offsets 0-7 are copied into a new array for the EUI64 and offsets 8-9 into another
            // for the NodeId, so neither object is handed the payload array itself.
            byte[] eui= new byte[8];
            for(int j = 0 ; j < eui.Length ; j++){
                eui[j] = payload[i++];
            }
            this.eui64 = new EUI64(eui);

            byte[] nodeId = new byte[2];
            for(int j = 0 ; j < nodeId.Length ; j++){
                nodeId[j] = payload[i++];
            }
            this.nodeId = new NodeId(nodeId);

            // Clearing each field before += makes the result independent of the value left by an
            // earlier parse.
            this.localTemperatureCalibration = 0x00;
            this.localTemperatureCalibration += (byte)(payload[i++] & 0x00FF);

            this.occupiedCoolingSetPoint = 0x00;
            // Each 16-bit value is rebuilt low byte first and signed: bytes 0x28, 0x0A give 2600,
            // while 0x9C, 0xFF give 156 + (short)0xFF00 = 156 - 256 = -100.
            this.occupiedCoolingSetPoint += (short)(payload[i++] & 0x00FF);
            this.occupiedCoolingSetPoint += (short)((payload[i++] & 0x00FF) << 8);

            this.occupiedHeatingSetPoint = 0x00;
            this.occupiedHeatingSetPoint += (short)(payload[i++] & 0x00FF);
            this.occupiedHeatingSetPoint += (short)((payload[i++] & 0x00FF) << 8);

            this.unoccupiedCoolingSetPoint = 0x00;
            this.unoccupiedCoolingSetPoint += (short)(payload[i++] & 0x00FF);
            this.unoccupiedCoolingSetPoint += (short)((payload[i++] & 0x00FF) << 8);

            this.unoccupiedheatingSetPoint = 0x00;
            this.unoccupiedheatingSetPoint += (short)(payload[i++] & 0x00FF);
            this.unoccupiedheatingSetPoint += (short)((payload[i++] & 0x00FF) << 8);

            this.minimumHeatSetPointLimit = 0x00;
            this.minimumHeatSetPointLimit += (short)(payload[i++] & 0x00FF);
            this.minimumHeatSetPointLimit += (short)((payload[i++] & 0x00FF) << 8);

            this.maximumHeatSetPointLimit = 0x00;
            this.maximumHeatSetPointLimit += (short)(payload[i++] & 0x00FF);
            this.maximumHeatSetPointLimit += (short)((payload[i++] & 0x00FF) << 8);

            this.minimumCoolSetPointLimit = 0x00;
            this.minimumCoolSetPointLimit += (short)(payload[i++] & 0x00FF);
            this.minimumCoolSetPointLimit += (short)((payload[i++] & 0x00FF) << 8);

            this.maximumCoolSetPointLimit = 0x00;
            this.maximumCoolSetPointLimit += (short)(payload[i++] & 0x00FF);
            this.maximumCoolSetPointLimit += (short)((payload[i++] & 0x00FF) << 8);

            // The remaining five settings are single bytes copied unchanged from offsets 27 to 31.
            this.minimumSetPointDeadband = 0x00;
            this.minimumSetPointDeadband += (byte)(payload[i++] & 0x00FF);

            this.remoteSensing = 0x00;
            this.remoteSensing += (byte)(payload[i++] & 0x00FF);

            this.controlSequenceOfOperation = 0x00;
            this.controlSequenceOfOperation += (byte)(payload[i++] & 0x00FF);

            this.systemMode = 0x00;
            this.systemMode += (byte)(payload[i++] & 0x00FF);

            this.alarmMask = 0x00;
            this.alarmMask += (byte)(payload[i++] & 0x00FF);
        }

        public EUI64 Eui64{
            get{return eui64;}
            set{this.eui64 = value;}
        }

        public NodeId NodeId{
            get{return nodeId;}
            set{this.nodeId = value;}
        }

        public byte LocalTemperatureCalibration{
            get{return localTemperatureCalibration;}
            set{this.localTemperatureCalibration = value;}
        }

        public short OccupiedCoolingSetPoint{
            get{return occupiedCoolingSetPoint;}
            set{this.occupiedCoolingSetPoint = value;}
        }

        public short OccupiedHeatingSetPoint{
            get{return occupiedHeatingSetPoint;}
            set{this.occupiedHeatingSetPoint = value;}
        }

        public short UnoccupiedCoolingSetPoint{
            get{return unoccupiedCoolingSetPoint;}
            set{this.unoccupiedCoolingSetPoint = value;}
        }

        public short UnoccupiedheatingSetPoint{
            get{return unoccupiedheatingSetPoint;}
            set{this.unoccupiedheatingSetPoint = value;}
        }

        public short MinimumHeatSetPointLimit{
            get{return minimumHeatSetPointLimit;}
            set{this.minimumHeatSetPointLimit = value;}
        }

        public short MaximumHeatSetPointLimit{
            get{return maximumHeatSetPointLimit;}
            set{this.maximumHeatSetPointLimit = value;}
        }

        public short MinimumCoolSetPointLimit{
            get{return minimumCoolSetPointLimit;}
            set{this.minimumCoolSetPointLimit = value;}
        }

        public short MaximumCoolSetPointLimit{
            get{return maximumCoolSetPointLimit;}
            set{this.maximumCoolSetPointLimit = value;}
        }

        public byte MinimumSetPointDeadband{
            get{return minimumSetPointDeadband;}
            set{this.minimumSetPointDeadband = value;}
        }

        public byte RemoteSensing{
            get{return remoteSensing;}
            set{this.remoteSensing = value;}
        }

        public byte ControlSequenceOfOperation{
            get{return controlSequenceOfOperation;}
            set{this.controlSequenceOfOperation = value;}
        }

        public byte SystemMode{
            get{return systemMode;}
            set{this.systemMode = value;}
        }

        public byte AlarmMask{
            get{return alarmMask;}
            set{this.alarmMask = value;}
        }
    }
}
