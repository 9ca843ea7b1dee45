/*
 * Reassembles framed commands from a serial byte stream and turns each frame whose checksum
 * matches into a typed command object, which it hands to a delegate. receiveBytes feeds every byte
 * through a state machine held in one RSECommandControl. That machine records the start byte, the
 * primary and secondary header bytes, a one-byte payload length, the payload and a two-byte
 * little-endian checksum, and it sums the header, length and payload bytes as it goes. Because the
 * control object lives on the parser between calls, a frame may arrive split across any number of
 * receiveBytes calls. Once both checksum bytes arrive, a matching frame goes to processCommand,
 * which picks the concrete command class from the three header bytes. The control object is then
 * replaced whatever the outcome, so the next frame starts clean.
 */
using System;
using DorvoNex;
using DorvoNex.Devices.Utility;

/// <summary>
/// The RF4CE serial interface state machine and parser
/// It takes an array of recieved bytes and fills in
/// the correct fields of the generic above.
/// </summary>
public class RSESerialParser
{
    /// <summary>
    /// This contains all of the state machine control elements and resultant containers
    /// </summary>
    protected class RSECommandControl
    {
        /// <summary>
        /// Holds the payload being filled. It stays null until the length byte arrives, and is then
        /// allocated with exactly that many bytes, from 0 to 255.
        /// </summary>
        public byte[] payload;
        /// <summary>
        /// The received flags are set strictly in this order by receiveBytes, and the first one
        /// still false decides how the next byte is treated. startOfFrameReceived is the only stage
        /// that waits for a specific byte value; every later stage accepts any byte.
        /// </summary>
        public bool startOfFrameReceived = false;
        public bool primaryHeaderReceived = false;
        public bool secondaryHeaderReceived = false;
        /// <summary>
        /// Once lengthReceived is true, payload is non-null, even for a zero-length frame, where it
        /// is an empty array.
        /// </summary>
        public bool lengthReceived = false;
        public bool payloadReceived = false;
        /// <summary>
        /// checksumReceived is never set to true. When the second checksum byte arrives, the whole
        /// control object is replaced, which clears every flag at once.
        /// </summary>
        public bool checksumReceived = false;
        /// <summary>
        /// index is reused. While the payload is read it is the next write position; afterwards it
        /// counts checksum bytes from 0 to 2 and supplies the shift (0 or 8 bits) for each one.
        /// </summary>
        public int index = 0;

        /// <summary>
        /// These saved header bytes are what processCommand switches on. The start byte picks
        /// between the two command families, and the other two pick the class.
        /// </summary>
        public byte startOfFrame = 0;
        public byte primaryHeader = 0;
        public byte secondaryHeader = 0;
        /// <summary>
        /// checksum is the value assembled from the frame's last two bytes. calcChecksum is the
        /// running sum of the primary header, secondary header, length and payload bytes; the start
        /// byte is not part of it.
        /// </summary>
        public int checksum = 0;
        /// <summary>
        /// calcChecksum is an int, so the sum cannot overflow before it is masked to 16 bits at
        /// comparison time. At most 258 summed bytes of 255 give 65790, just above 0xFFFF, so the
        /// mask can matter for long payloads.
        /// </summary>
        public int calcChecksum = 0;
    }

    private const int SERIAL_TIMEOUT = 100;     // 100 ms

    /// <summary>
    /// The receiver for decoded commands. While it is null, valid frames are still parsed, but the
    /// result is then discarded.
    /// </summary>
    private RSESerial.AbstractRSESerialDelegate d = null;
    /// <summary>
    /// One control object per parser carries the partial frame between receiveBytes calls. After
    /// each complete frame it is replaced rather than cleared field by field.
    /// </summary>
    private RSECommandControl cc = new RSECommandControl();

    /// <summary>
    /// Setting the delegate also points its Parser property back at this parser, so the receiver
    /// can reach the parser that produced a message.
    /// </summary>
    public RSESerial.AbstractRSESerialDelegate Delegate
    {
        set
        {
            d = value;
            // The back-reference is written on every assignment. A delegate given to several
            // parsers ends up pointing at the last one that took it.
            d.Parser = this;
        }
        get
        {
            return d;
        }
    }

    /// <summary>
    /// Factory parser for incoming octets
    /// </summary>
    /// <param name="cc"></param>
    /// <returns></returns>
    private RSECommand processCommand(RSECommandControl cc)
    {
        // result stays null unless one of the cases below matches. Null tells receiveBytes to drop
        // the frame without calling the delegate.
        RSECommand result = null;

        // Dispatch is three levels deep: start byte, then primary header, then secondary header.
        // Each matching leaf passes only the payload bytes to the chosen class's constructor; the
        // header bytes are not handed over. Example: a devices start byte with primary 0x55 and
        // secondary 0x02 yields an RSEModuleInformationRequest built from that frame's payload.
        switch (cc.startOfFrame)
        {
            // Devices family. Each primary header value below selects a group whose classes come
            // from one DorvoNex.Devices sub-namespace.
            case AbstractRSECommand.DEVICES_START_OF_FRAME:

                switch (cc.primaryHeader)
                {
                    // Primary 0x55 maps to DorvoNex.Devices.Utility classes. Any secondary value
                    // not listed here leaves result null.
                    case 0x55:
                        switch (cc.secondaryHeader)
                        {
                            case 0x00:
                                result = new DorvoNex.Devices.Utility.RSEReset(cc.payload);
                                break;
                            case 0x01:
                                result = new DorvoNex.Devices.Utility.RSESerialBootload(cc.payload);
                                break;
                            case 0x02:
                                result = new DorvoNex.Devices.Utility.RSEModuleInformationRequest(cc.payload);
                                break;
                            case 0x03:
                                result = new DorvoNex.Devices.Utility.RSEModuleInformationResponse(cc.payload);
                                break;
                            case 0x10:
                                result = new DorvoNex.Devices.Utility.RSERestoreDefaults(cc.payload);
                                break;
                            case 0x20:
                                result = new DorvoNex.Devices.Utility.RSEManufacturerIDRequest(cc.payload);
                                break;
                            case 0x21:
                                result = new DorvoNex.Devices.Utility.RSEManufacturerIDResponse(cc.payload);
                                break;
                            case 0x22:
                                result = new DorvoNex.Devices.Utility.RSEManufacturerIDWrite(cc.payload);
                                break;
                            // Secondary 0xE0 is the same value as the COMMAND constant declared on
                            // RSEError.
                            case 0xE0:
                                result = new DorvoNex.Devices.Utility.RSEError(cc.payload);
                                break;
                        }
                        break;
                    // Primary 0x01 maps to DorvoNex.Devices.ZigbeeNetwork classes. Secondary 0x07
                    // and 0x10 through 0x1F are not listed, so they give null.
                    case 0x01:
                        switch (cc.secondaryHeader)
                        {
                            case 0x00:
                                result = new DorvoNex.Devices.ZigbeeNetwork.RSEScanandJoin(cc.payload);
                                break;
                            // Secondary 0x01 and 0x02 share an empty case. They are matched but
                            // build nothing, so such frames are dropped just like unknown ones.
                            case 0x01:
                            case 0x02:
                                break;
                            case 0x03:
                                result = new DorvoNex.Devices.ZigbeeNetwork.RSEPermitJoining(cc.payload);
                                break;
                            case 0x04:
                                result = new DorvoNex.Devices.ZigbeeNetwork.RSELeaveNetwork(cc.payload);
                                break;
                            case 0x05:
                                result = new DorvoNex.Devices.ZigbeeNetwork.RSETimeReadRequest(cc.payload);
                                break;
                            case 0x06:
                                result = new DorvoNex.Devices.ZigbeeNetwork.RSETimeReadResponse(cc.payload);
                                break;
                            case 0x08:
                                result = new DorvoNex.Devices.ZigbeeNetwork.RSENetworkStatusRequest(cc.payload);
                                break;
                            case 0x09:
                                result = new DorvoNex.Devices.ZigbeeNetwork.RSENetworkStatusResponse(cc.payload);
                                break;
                            case 0x0A:
                                result = new DorvoNex.Devices.ZigbeeNetwork.RSEDeviceDiscoveryRequest(cc.payload);
                                break;
                            case 0x0B:
                                result = new DorvoNex.Devices.ZigbeeNetwork.RSEDeviceDiscoveryResponse(cc.payload);
                                break;
                            case 0x0C:
                                result = new DorvoNex.Devices.ZigbeeNetwork.RSEDeviceDiscoveryNegativeResponse(cc.payload);
                                break;
                            case 0x0D:
                                result = new DorvoNex.Devices.ZigbeeNetwork.RSEDeviceAnnouncement(cc.payload);
                                break;
                            case 0x0E:
                                result = new DorvoNex.Devices.ZigbeeNetwork.RSEDeviceDescriptorRequest(cc.payload);
                                break;
                            case 0x0F:
                                result = new DorvoNex.Devices.ZigbeeNetwork.RSEDeviceDescriptorResponse(cc.payload);
                                break;
                            case 0x20:
                                result = new DorvoNex.Devices.ZigbeeNetwork.RSEInstallCodeRequest(cc.payload);
                                break;
                            case 0x21:
                                result = new DorvoNex.Devices.ZigbeeNetwork.RSEInstallCodeResponse(cc.payload);
                                break;
                            case 0x30:
                                result = new DorvoNex.Devices.ZigbeeNetwork.RSELinkKeyRequest(cc.payload);
                                break;
                            case 0x31:
                                result = new DorvoNex.Devices.ZigbeeNetwork.RSELinkKeyResponse(cc.payload);
                                break;
                            case 0x32:
                                result = new DorvoNex.Devices.ZigbeeNetwork.RSELinkKeyWrite(cc.payload);
                                break;
                            case 0x40:
                                result = new DorvoNex.Devices.ZigbeeNetwork.RSELeaveNetworkRequest(cc.payload);
                                break;
                            case 0x41:
                                result = new DorvoNex.Devices.ZigbeeNetwork.RSEPartnerLinkKeyRequest(cc.payload);
                                break;
                            case 0x42:
                                result = new DorvoNex.Devices.ZigbeeNetwork.RSEPartnerLinkKeyResponse(cc.payload);
                                break;
                        }
                        break;
                    // Primary 0x03 maps to DorvoNex.Devices.SmartEnergy classes. The case labels
                    // are not in numeric order (0x06 sits after 0x00, 0x26 after 0x20), but a
                    // switch matches by value, so the order has no effect.
                    case 0x03:
                        switch (cc.secondaryHeader)
                        {
                            case 0x00:
                                result = new DorvoNex.Devices.SmartEnergy.RSEDRLCEventStart(cc.payload);
                                break;
                            case 0x06:
                                result = new DorvoNex.Devices.SmartEnergy.RSEDRLCEventReceived(cc.payload);
                                break;
                            case 0x01:
                                result = new DorvoNex.Devices.SmartEnergy.RSEDRLCEventStop(cc.payload);
                                break;
                            case 0x02:
                                result = new DorvoNex.Devices.SmartEnergy.RSEDRLCEventReport(cc.payload);
                                break;
                            case 0x07:
                                result = new DorvoNex.Devices.SmartEnergy.RSEDRLCCachedEventCountRequest(cc.payload);
                                break;
                            case 0x08:
                                result = new DorvoNex.Devices.SmartEnergy.RSEDRLCCachedEventCountResponse(cc.payload);
                                break;
                            case 0x09:
                                result = new DorvoNex.Devices.SmartEnergy.RSEDRLCCachedEventRequest(cc.payload);
                                break;
                            case 0x0A:
                                result = new DorvoNex.Devices.SmartEnergy.RSEDRLCCachedEventResponse(cc.payload);
                                break;
                            case 0x03:
                                result = new DorvoNex.Devices.SmartEnergy.RSEDRLCAttributeRequest(cc.payload);
                                break;
                            case 0x04:
                                result = new DorvoNex.Devices.SmartEnergy.RSEDRLCAttributeResponse(cc.payload);
                                break;
                            case 0x05:
                                result = new DorvoNex.Devices.SmartEnergy.RSEDRLCAttributeWrite(cc.payload);
                                break;
                            // The listed secondary values form the blocks 0x00 to 0x0A, 0x10 to
                            // 0x12, 0x20 to 0x2B, 0x34 to 0x38 and 0xA0 to 0xA2. Values in the
                            // gaps, such as 0x13 or 0x2C, give null.
                            case 0x10:
                                result = new DorvoNex.Devices.SmartEnergy.RSEMessageDisplayStart(cc.payload);
                                break;
                            case 0x11:
                                result = new DorvoNex.Devices.SmartEnergy.RSEMessageDisplayStop(cc.payload);
                                break;
                            case 0x12:
                                result = new DorvoNex.Devices.SmartEnergy.RSEMessageConfirmation(cc.payload);
                                break;
                            case 0x20:
                                result = new DorvoNex.Devices.SmartEnergy.RSEPriceEventStart(cc.payload);
                                break;
                            case 0x26:
                                result = new DorvoNex.Devices.SmartEnergy.RSEPriceEventReceived(cc.payload);
                                break;
                            case 0x21:
                                result = new DorvoNex.Devices.SmartEnergy.RSEPriceEventStop(cc.payload);
                                break;
                            case 0x22:
                                result = new DorvoNex.Devices.SmartEnergy.RSEPriceCachedEventCountRequest(cc.payload);
                                break;
                            case 0x23:
                                result = new DorvoNex.Devices.SmartEnergy.RSEPriceCachedEventCountResponse(cc.payload);
                                break;
                            case 0x24:
                                result = new DorvoNex.Devices.SmartEnergy.RSEPriceCachedEventRequest(cc.payload);
                                break;
                            case 0x25:
                                result = new DorvoNex.Devices.SmartEnergy.RSEPriceCachedEventResponse(cc.payload);
                                break;
                            case 0x27:
                                result = new DorvoNex.Devices.SmartEnergy.RSEPriceAttributeRequest(cc.payload);
                                break;
                            case 0x28:
                                result = new DorvoNex.Devices.SmartEnergy.RSEPriceAttributeResponse(cc.payload);
                                break;
                            case 0x29:
                                result = new DorvoNex.Devices.SmartEnergy.RSEPriceAttributeWrite(cc.payload);
                                break;
                            case 0x2A:
                                result = new DorvoNex.Devices.SmartEnergy.RSEPriceBlockPeriodRequest(cc.payload);
                                break;
                            case 0x2B:
                                result = new DorvoNex.Devices.SmartEnergy.RSEPriceBlockPeriodResponse(cc.payload);
                                break;
                            case 0x34:
                                result = new DorvoNex.Devices.SmartEnergy.RSEMeteringFastPollModeRequest(cc.payload);
                                break;
                            case 0x35:
                                result = new DorvoNex.Devices.SmartEnergy.RSEMeteringFastPollModeResponse(cc.payload);
                                break;
                            case 0x36:
                                result = new DorvoNex.Devices.SmartEnergy.RSEMeteringServerFastPollModeRequest(cc.payload);
                                break;
                            case 0x37:
                                result = new DorvoNex.Devices.SmartEnergy.RSEMeteringServerFastPollModeResponse(cc.payload);
                                break;
                            case 0x38:
                                result = new DorvoNex.Devices.SmartEnergy.RSEMeteringServerFastPollModeUpdateRequest(cc.payload);
                                break;
                            case 0xA0:
                                result = new DorvoNex.Devices.SmartEnergy.RSESEConfigWrite(cc.payload);
                                break;
                            case 0xA1:
                                result = new DorvoNex.Devices.SmartEnergy.RSESEConfigRead(cc.payload);
                                break;
                            case 0xA2:
                                result = new DorvoNex.Devices.SmartEnergy.RSESEConfigReadResponse(cc.payload);
                                break;
                        }
                        break;
                    // Primary 0x04 maps to DorvoNex.Devices.ZCLGeneral. The ESI family accepts the
                    // same five secondary values under its own 0x04 but builds
                    // DorvoNex.Esi.ZCLGeneral classes instead.
                    case 0x04:
                        switch (cc.secondaryHeader)
                        {
                            case 0x00:
                                result = new DorvoNex.Devices.ZCLGeneral.RSEAttributeRequest(cc.payload);
                                break;
                            case 0x01:
                                result = new DorvoNex.Devices.ZCLGeneral.RSEAttributeResponse(cc.payload);
                                break;
                            case 0x02:
                                result = new DorvoNex.Devices.ZCLGeneral.RSEAttributeWrite(cc.payload);
                                break;
                            case 0x03:
                                result = new DorvoNex.Devices.ZCLGeneral.RSEAttributeWriteResponse(cc.payload);
                                break;
                            case 0x10:
                                result = new DorvoNex.Devices.ZCLGeneral.RSEIdentify(cc.payload);
                                break;
                        }
                        break;
                    // Primary 0x06 maps to DorvoNex.Devices.ZigBeeAPS in three runs of three: 0x00
                    // to 0x02, 0x10 to 0x12 and 0x20 to 0x22.
                    case 0x06:
                        switch (cc.secondaryHeader)
                        {
                            case 0x00:
                                result = new DorvoNex.Devices.ZigBeeAPS.RSEDeviceIdRequest(cc.payload);
                                break;
                            case 0x01:
                                result = new DorvoNex.Devices.ZigBeeAPS.RSEDeviceIdResponse(cc.payload);
                                break;
                            case 0x02:
                                result = new DorvoNex.Devices.ZigBeeAPS.RSEDeviceIdWrite(cc.payload);
                                break;
                            case 0x10:
                                result = new DorvoNex.Devices.ZigBeeAPS.RSESupportedClusterRequest(cc.payload);
                                break;
                            case 0x11:
                                result = new DorvoNex.Devices.ZigBeeAPS.RSESupportedClusterResponse(cc.payload);
                                break;
                            case 0x12:
                                result = new DorvoNex.Devices.ZigBeeAPS.RSESupportedClusterWrite(cc.payload);
                                break;
                            case 0x20:
                                result = new DorvoNex.Devices.ZigBeeAPS.RSESecurityOptionsRequest(cc.payload);
                                break;
                            case 0x21:
                                result = new DorvoNex.Devices.ZigBeeAPS.RSESecurityOptionsResponse(cc.payload);
                                break;
                            case 0x22:
                                result = new DorvoNex.Devices.ZigBeeAPS.RSESecurityOptionsWrite(cc.payload);
                                break;
                        }
                        break;
                    // Primary 0x0A maps to DorvoNex.Devices.CustomMessage for secondary 0x00 to
                    // 0x04. The ESI family uses the same values with DorvoNex.Esi.CustomMessage
                    // classes.
                    case 0x0A:
                        switch (cc.secondaryHeader)
                        {
                            case 0x00:
                                result = new DorvoNex.Devices.CustomMessage.RSEProfileIdRequest(cc.payload);
                                break;
                            case 0x01:
                                result = new DorvoNex.Devices.CustomMessage.RSEProfileIdResponse(cc.payload);
                                break;
                            case 0x02:
                                result = new DorvoNex.Devices.CustomMessage.RSEProfileIdWrite(cc.payload);
                                break;
                            case 0x03:
                                result = new DorvoNex.Devices.CustomMessage.RSEMessageReceived(cc.payload);
                                break;
                            case 0x04:
                                result = new DorvoNex.Devices.CustomMessage.RSEMessageTransmit(cc.payload);
                                break;
                        }
                        break;
                    // Primary 0x0B maps to DorvoNex.Devices.Bootload. Values 0x00 to 0x09 and 0x20
                    // to 0x26 are listed, and anything in between gives null.
                    case 0x0B:
                        switch (cc.secondaryHeader)
                        {
                            case 0x00:
                                result = new DorvoNex.Devices.Bootload.RSEImageNotify(cc.payload);
                                break;
                            case 0x01:
                                result = new DorvoNex.Devices.Bootload.RSEQueryNextImageRequest(cc.payload);
                                break;
                            case 0x02:
                                result = new DorvoNex.Devices.Bootload.RSEQueryNextImageResponse(cc.payload);
                                break;
                            case 0x03:
                                result = new DorvoNex.Devices.Bootload.RSEImageBlockRequest(cc.payload);
                                break;
                            case 0x04:
                                result = new DorvoNex.Devices.Bootload.RSEImagePageRequest(cc.payload);
                                break;
                            case 0x05:
                                result = new DorvoNex.Devices.Bootload.RSEImageBlockResponse(cc.payload);
                                break;
                            case 0x06:
                                result = new DorvoNex.Devices.Bootload.RSEUpgradeEndRequest(cc.payload);
                                break;
                            case 0x07:
                                result = new DorvoNex.Devices.Bootload.RSEUpgradeEndResponse(cc.payload);
                                break;
                            case 0x08:
                                result = new DorvoNex.Devices.Bootload.RSEQuerySpecificFileRequest(cc.payload);
                                break;
                            case 0x09:
                                result = new DorvoNex.Devices.Bootload.RSEQuerySpecificFileResponse(cc.payload);
                                break;
                            case 0x20:
                                result = new DorvoNex.Devices.Bootload.RSEOTAQueryConfigurationRequest(cc.payload);
                                break;
                            case 0x21:
                                result = new DorvoNex.Devices.Bootload.RSEOTAQueryConfigurationResponse(cc.payload);
                                break;
                            case 0x22:
                                result = new DorvoNex.Devices.Bootload.RSEOTAQueryConfigurationWrite(cc.payload);
                                break;
                            case 0x23:
                                result = new DorvoNex.Devices.Bootload.RSEImageProgressNotification(cc.payload);
                                break;
                            case 0x24:
                                result = new DorvoNex.Devices.Bootload.RSEOTAVersionConfigurationRequest(cc.payload);
                                break;
                            case 0x25:
                                result = new DorvoNex.Devices.Bootload.RSEOTAVersionConfigurationResponse(cc.payload);
                                break;
                            case 0x26:
                                result = new DorvoNex.Devices.Bootload.RSEOTAVersionConfigurationWrite(cc.payload);
                                break;

                        }
                        break;
                    // Primary 0xD1 maps to DorvoNex.Devices.Diagnostic for secondary 0x00 to 0x02
                    // only.
                    case 0xD1:
                        switch (cc.secondaryHeader)
                        {
                            case 0x00:
                                result = new DorvoNex.Devices.Diagnostic.RSENetworkScanRequest(cc.payload);
                                break;
                            case 0x01:
                                result = new DorvoNex.Devices.Diagnostic.RSENetworkScanBeaconResponse(cc.payload);
                                break;
                            case 0x02:
                                result = new DorvoNex.Devices.Diagnostic.RSENetworkScanComplete(cc.payload);
                                break;
                        }
                        break;
                    // These primary values have empty cases. Any frame using one of them returns
                    // null whatever its secondary byte, and receiveBytes drops it.
                    case 0x02: break;
                    case 0x05: break;
                    case 0x07: break;
                    case 0x08: break;
                    case 0x09: break;
                }
                break;
            // ESI family. Its primary and secondary values overlap with the devices family, but
            // each pair here builds a class from a DorvoNex.Esi sub-namespace, so the start byte
            // alone decides what a header pair means. Example: primary 0x01 selects network
            // commands under the devices start byte but has no case here, so it gives null.
            case AbstractRSECommand.ESI_START_OF_FRAME:

                switch (cc.primaryHeader)
                {
                    // Under the ESI start byte, primary 0x55 recognises only secondary 0xE0, and
                    // it builds the Esi.Utility RSEError rather than the Devices.Utility one.
                    case 0x55:
                        switch (cc.secondaryHeader)
                        {
                            case 0xE0:
                                result = new DorvoNex.Esi.Utility.RSEError(cc.payload);
                                break;
                        }
                        break;
                    // Primary 0x00 maps to DorvoNex.Esi.ZigBeeNetwork. The listed values, written
                    // out of numeric order, are 0x00 to 0x02, 0x06 to 0x0D, 0x15 to 0x17, 0x1A to
                    // 0x1C, 0x20 and 0x21; every other secondary value gives null.
                    case 0x00:
                        switch (cc.secondaryHeader)
                        {
                            case 0x00:
                                result = new DorvoNex.Esi.ZigBeeNetwork.RSELeaveNetwork(cc.payload);
                                break;
                            case 0x01:
                                result = new DorvoNex.Esi.ZigBeeNetwork.RSEFormNetwork(cc.payload);
                                break;
                            case 0x02:
                                result = new DorvoNex.Esi.ZigBeeNetwork.RSEPermitJoining(cc.payload);
                                break;
                            case 0x07:
                                result = new DorvoNex.Esi.ZigBeeNetwork.RSEESIInformationRequest(cc.payload);
                                break;
                            case 0x08:
                                result = new DorvoNex.Esi.ZigBeeNetwork.RSEESIInformationResponse(cc.payload);
                                break;
                            case 0x0D:
                                result = new DorvoNex.Esi.ZigBeeNetwork.RSESetGlobalLinkKey(cc.payload);
                                break;
                            case 0x15:
                                result = new DorvoNex.Esi.ZigBeeNetwork.RSESetNetworkKey(cc.payload);
                                break;
                            case 0x16:
                                result = new DorvoNex.Esi.ZigBeeNetwork.RSEClearBindingTable(cc.payload);
                                break;
                            case 0x0B:
                                result = new DorvoNex.Esi.ZigBeeNetwork.RSEFirmwareInformationRequest(cc.payload);
                                break;
                            case 0x0C:
                                result = new DorvoNex.Esi.ZigBeeNetwork.RSEFirmwareInformationResponse(cc.payload);
                                break;
                            case 0x06:
                                result = new DorvoNex.Esi.ZigBeeNetwork.RSEMessageTransmitConfirmation(cc.payload);
                                break;
                            case 0x0A:
                                result = new DorvoNex.Esi.ZigBeeNetwork.RSESerialBootload(cc.payload);
                                break;
                            case 0x09:
                                result = new DorvoNex.Esi.ZigBeeNetwork.RSEReset(cc.payload);
                                break;
                            case 0x17:
                                result = new DorvoNex.Esi.ZigBeeNetwork.RSELeaveNetworkRequest(cc.payload);
                                break;
                            case 0x20:
                                result = new DorvoNex.Esi.ZigBeeNetwork.RSEDeviceDescriptorRequest(cc.payload);
                                break;
                            case 0x21:
                                result = new DorvoNex.Esi.ZigBeeNetwork.RSEDeviceDescriptorResponse(cc.payload);
                                break;
                            case 0x1A:
                                result = new DorvoNex.Esi.ZigBeeNetwork.RSEDeviceDiscoveryRequest(cc.payload);
                                break;
                            case 0x1B:
                                result = new DorvoNex.Esi.ZigBeeNetwork.RSEDeviceDiscoveryResponse(cc.payload);
                                break;
                            case 0x1C:
                                result = new DorvoNex.Esi.ZigBeeNetwork.RSEDeviceDiscoveryNegativeResponse(cc.payload);
                                break;
                        }
                        break;
                    // Primary 0x40 maps to DorvoNex.Esi.DeviceTableManagement for 0x00 to 0x05,
                    // 0x10 to 0x12, 0x20, 0x21, 0x30, 0x31, 0x40 and 0x41.
                    case 0x40:
                        switch (cc.secondaryHeader)
                        {
                            case 0x00:
                                result = new DorvoNex.Esi.DeviceTableManagement.RSEDeviceTableRequest(cc.payload);
                                break;
                            case 0x01:
                                result = new DorvoNex.Esi.DeviceTableManagement.RSEDeviceTableResponse(cc.payload);
                                break;
                            case 0x02:
                                result = new DorvoNex.Esi.DeviceTableManagement.RSEAddDevicebyInstallationCode(cc.payload);
                                break;
                            case 0x04:
                                result = new DorvoNex.Esi.DeviceTableManagement.RSEAddDevicebyLinkKey(cc.payload);
                                break;
                            case 0x03:
                                result = new DorvoNex.Esi.DeviceTableManagement.RSERemoveDevice(cc.payload);
                                break;
                            case 0x05:
                                result = new DorvoNex.Esi.DeviceTableManagement.RSEClearDeviceTable(cc.payload);
                                break;
                            case 0x10:
                                result = new DorvoNex.Esi.DeviceTableManagement.RSEDeviceStatusRequest(cc.payload);
                                break;
                            case 0x11:
                                result = new DorvoNex.Esi.DeviceTableManagement.RSEDeviceStatusResponse(cc.payload);
                                break;
                            case 0x12:
                                result = new DorvoNex.Esi.DeviceTableManagement.RSEDeviceEvent(cc.payload);
                                break;
                            case 0x20:
                                result = new DorvoNex.Esi.DeviceTableManagement.RSEDeviceBindingRequest(cc.payload);
                                break;
                            case 0x21:
                                result = new DorvoNex.Esi.DeviceTableManagement.RSEDeviceBindingResponse(cc.payload);
                                break;
                            case 0x30:
                                result = new DorvoNex.Esi.DeviceTableManagement.RSEDeviceLinkKeyRequest(cc.payload);
                                break;
                            case 0x31:
                                result = new DorvoNex.Esi.DeviceTableManagement.RSEDeviceLinkKeyResponse(cc.payload);
                                break;
                            case 0x40:
                                result = new DorvoNex.Esi.DeviceTableManagement.RSEDeviceSimpleDescriptorRequest(cc.payload);
                                break;
                            case 0x41:
                                result = new DorvoNex.Esi.DeviceTableManagement.RSEDeviceSimpleDescriptorResponse(cc.payload);
                                break;
                        }
                        break;
                    case 0x04:
                        switch (cc.secondaryHeader)
                        {
                            case 0x00:
                                result = new DorvoNex.Esi.ZCLGeneral.RSEAttributeRequest(cc.payload);
                                break;
                            case 0x01:
                                result = new DorvoNex.Esi.ZCLGeneral.RSEAttributeResponse(cc.payload);
                                break;
                            case 0x02:
                                result = new DorvoNex.Esi.ZCLGeneral.RSEAttributeWrite(cc.payload);
                                break;
                            case 0x03:
                                result = new DorvoNex.Esi.ZCLGeneral.RSEAttributeWriteResponse(cc.payload);
                                break;
                            case 0x10:
                                result = new DorvoNex.Esi.ZCLGeneral.RSEIdentify(cc.payload);
                                break;
                        }
                        break;
                    // Under the ESI start byte, primary 0x06 lists only 0x20 to 0x22. The
                    // secondary values 0x00 to 0x02 and 0x10 to 0x12, which the devices family
                    // accepts under 0x06, give null here.
                    case 0x06:
                        switch (cc.secondaryHeader)
                        {
                            case 0x20:
                                result = new DorvoNex.Esi.ZigBeeAPS.RSESecurityOptionsRequest(cc.payload);
                                break;
                            case 0x21:
                                result = new DorvoNex.Esi.ZigBeeAPS.RSESecurityOptionsResponse(cc.payload);
                                break;
                            case 0x22:
                                result = new DorvoNex.Esi.ZigBeeAPS.RSESecurityOptionsWrite(cc.payload);
                                break;
                        }
                        break;
                    // Primary 0x02 is an empty case in the devices family. Here it maps to
                    // DorvoNex.Esi.ZCLHVAC for secondary 0x00 to 0x04.
                    case 0x02:
                        switch (cc.secondaryHeader)
                        {
                            case 0x00:
                                result = new DorvoNex.Esi.ZCLHVAC.RSEThermostatInfoRead(cc.payload);
                                break;
                            case 0x01:
                                result = new DorvoNex.Esi.ZCLHVAC.RSEThermostatInfoReadResponse(cc.payload);
                                break;
                            case 0x02:
                                result = new DorvoNex.Esi.ZCLHVAC.RSEThermostatSettingsRead(cc.payload);
                                break;
                            case 0x03:
                                result = new DorvoNex.Esi.ZCLHVAC.RSEThermostatSettingsReadResponse(cc.payload);
                                break;
                            case 0x04:
                                result = new DorvoNex.Esi.ZCLHVAC.RSEThermostatSettingsWrite(cc.payload);
                                break;
                        }
                        break;
                    // Primary 0x03 here maps to DorvoNex.Esi.ZCLMeasurement for secondary 0x00 and
                    // 0x01 only, a much smaller set than the devices family's 0x03 group.
                    case 0x03:
                        switch (cc.secondaryHeader)
                        {
                            case 0x00:
                                result = new DorvoNex.Esi.ZCLMeasurement.RSEReadTemperatureMeasurementAttributesRequest(cc.payload);
                                break;
                            case 0x01:
                                result = new DorvoNex.Esi.ZCLMeasurement.RSEReadTemperatureMeasurementAttributesResponse(cc.payload);
                                break;
                        }
                        break;
                    // Primary 0x10 maps to DorvoNex.Esi.SmartEnergy, with every secondary value
                    // from 0x00 to 0x21 listed. Only values above 0x21 give null.
                    case 0x10:
                        switch (cc.secondaryHeader)
                        {
                            case 0x00:
                                result = new DorvoNex.Esi.SmartEnergy.RSEDRLCEventStart(cc.payload);
                                break;
                            case 0x01:
                                result = new DorvoNex.Esi.SmartEnergy.RSEDRLCEventCancel(cc.payload);
                                break;
                            case 0x02:
                                result = new DorvoNex.Esi.SmartEnergy.RSEDRLCEventCancelAll(cc.payload);
                                break;
                            case 0x03:
                                result = new DorvoNex.Esi.SmartEnergy.RSETimeReadRequest(cc.payload);
                                break;
                            case 0x04:
                                result = new DorvoNex.Esi.SmartEnergy.RSETimeReadResponse(cc.payload);
                                break;
                            case 0x05:
                                result = new DorvoNex.Esi.SmartEnergy.RSETimeWriteRequest(cc.payload);
                                break;
                            case 0x06:
                                result = new DorvoNex.Esi.SmartEnergy.RSEMessageDisplayStart(cc.payload);
                                break;
                            case 0x07:
                                result = new DorvoNex.Esi.SmartEnergy.RSEMessageDisplayCancel(cc.payload);
                                break;
                            case 0x08:
                                result = new DorvoNex.Esi.SmartEnergy.RSEPublishPrice(cc.payload);
                                break;
                            case 0x09:
                                result = new DorvoNex.Esi.SmartEnergy.RSESetTierPriceLabels(cc.payload);
                                break;
                            case 0x0A:
                                result = new DorvoNex.Esi.SmartEnergy.RSEWriteReadingInformation(cc.payload);
                                break;
                            case 0x0B:
                                result = new DorvoNex.Esi.SmartEnergy.RSEWriteTimeofUseInformation(cc.payload);
                                break;
                            case 0x0C:
                                result = new DorvoNex.Esi.SmartEnergy.RSEWriteMeterStatus(cc.payload);
                                break;
                            case 0x0D:
                                result = new DorvoNex.Esi.SmartEnergy.RSEWriteFormattingInformation(cc.payload);
                                break;
                            case 0x0E:
                                result = new DorvoNex.Esi.SmartEnergy.RSEWriteESIHistoricalConsumption(cc.payload);
                                break;
                            case 0x0F:
                                result = new DorvoNex.Esi.SmartEnergy.RSEWriteLoadProfileConfiguration(cc.payload);
                                break;
                            case 0x10:
                                result = new DorvoNex.Esi.SmartEnergy.RSEDRLCEventStatusReport(cc.payload);
                                break;
                            case 0x11:
                                result = new DorvoNex.Esi.SmartEnergy.RSEMessageConfirmation(cc.payload);
                                break;
                            case 0x12:
                                result = new DorvoNex.Esi.SmartEnergy.RSEWriteUtilityEnrolmentGroup(cc.payload);
                                break;
                            case 0x13:
                                result = new DorvoNex.Esi.SmartEnergy.RSEReadUtilityEnrolmentGroup(cc.payload);
                                break;
                            case 0x14:
                                result = new DorvoNex.Esi.SmartEnergy.RSEReadUtilityEnrolmentGroupResponse(cc.payload);
                                break;
                            case 0x15:
                                result = new DorvoNex.Esi.SmartEnergy.RSEWriteStartRandomizeMinutes(cc.payload);
                                break;
                            case 0x16:
                                result = new DorvoNex.Esi.SmartEnergy.RSEReadStartRandomizeminutes(cc.payload);
                                break;
                            case 0x17:
                                result = new DorvoNex.Esi.SmartEnergy.RSEReadStartRandomizeMinutesResponse(cc.payload);
                                break;
                            case 0x18:
                                result = new DorvoNex.Esi.SmartEnergy.RSEWriteStopRandomizeMinutes(cc.payload);
                                break;
                            case 0x19:
                                result = new DorvoNex.Esi.SmartEnergy.RSEReadStopRandomizeMinutes(cc.payload);
                                break;
                            case 0x1A:
                                result = new DorvoNex.Esi.SmartEnergy.RSEReadStopRandomizeMinutesResponse(cc.payload);
                                break;
                            case 0x1B:
                                result = new DorvoNex.Esi.SmartEnergy.RSEReadDeviceClass(cc.payload);
                                break;
                            case 0x1C:
                                result = new DorvoNex.Esi.SmartEnergy.RSEReadDeviceClassResponse(cc.payload);
                                break;
                            case 0x1D:
                                result = new DorvoNex.Esi.SmartEnergy.RSEReadTimeZoneRequest(cc.payload);
                                break;
                            case 0x1E:
                                result = new DorvoNex.Esi.SmartEnergy.RSEReadTimeZoneResponse(cc.payload);
                                break;
                            case 0x1F:
                                result = new DorvoNex.Esi.SmartEnergy.RSEWriteTimeZone(cc.payload);
                                break;
                            case 0x20:
                                result = new DorvoNex.Esi.SmartEnergy.RSEReadStandardandLocaltimeRequest(cc.payload);
                                break;
                            case 0x21:
                                result = new DorvoNex.Esi.SmartEnergy.RSEReadStandardandLocaltimeResponse(cc.payload);
                                break;
                        }
                        break;
                    // Primary 0x30 maps to DorvoNex.Esi.FlowControl for secondary 0x00 to 0x02.
                    case 0x30:
                        switch (cc.secondaryHeader)
                        {
                            case 0x00:
                                result = new DorvoNex.Esi.FlowControl.RSEModuleStateRequest(cc.payload);
                                break;
                            case 0x01:
                                result = new DorvoNex.Esi.FlowControl.RSEModuleReady(cc.payload);
                                break;
                            case 0x02:
                                result = new DorvoNex.Esi.FlowControl.RSEModuleBusy(cc.payload);
                                break;
                        }
                        break;
                    // The switch for primary 0x20 has no cases, so every frame with this primary
                    // header returns null.
                    case 0x20:
                        switch (cc.secondaryHeader)
                        {
                        }
                        break;
                    case 0x0A:
                        switch (cc.secondaryHeader)
                        {
                            case 0x00:
                                result = new DorvoNex.Esi.CustomMessage.RSEProfileIdRequest(cc.payload);
                                break;
                            case 0x01:
                                result = new DorvoNex.Esi.CustomMessage.RSEProfileIdResponse(cc.payload);
                                break;
                            case 0x02:
                                result = new DorvoNex.Esi.CustomMessage.RSEProfileIdWrite(cc.payload);
                                break;
                            case 0x03:
                                result = new DorvoNex.Esi.CustomMessage.RSEMessageReceived(cc.payload);
                                break;
                            case 0x04:
                                result = new DorvoNex.Esi.CustomMessage.RSEMessageTransmit(cc.payload);
                                break;
                        }
                        break;
                }
                break;
        }

        // Null here means a header combination that is unknown or has an empty case. receiveBytes
        // checks for null before calling the delegate.
        return result;
    }

    /// <summary>
    /// This accepts an array of incoming bytes and forms them into a packet to be
    /// parsed through.  This is the first stop for all incoming bytes, and which is
    /// forwarded to the parser
    /// </summary>
    /// <param name="bytes"></param>
    public void receiveBytes(byte[] bytes)
    {
        // This overload processes the whole array. A null array throws a NullReferenceException at
        // .Length before any parser state changes.
        receiveBytes(bytes, bytes.Length);
    }
    public void receiveBytes(byte[] bytes, int size)
    {
        // The loop is bounded by both the array length and size, so a size larger than the array
        // is clamped and a size of zero or less processes nothing. Each byte advances the state
        // machine by exactly one step.
        for (int i = 0; i < bytes.Length && i < size; i++)
        {
            byte b = bytes[i];

            // While hunting for a frame, every byte that is not one of the two start values is
            // discarded. This is also how the parser resynchronises after noise or a dropped
            // frame.
            if (!cc.startOfFrameReceived)
            {
                // Either start value is accepted here. Which one arrived is kept in startOfFrame
                // and later picks the family in processCommand.
                if (AbstractRSECommand.DEVICES_START_OF_FRAME == b || AbstractRSECommand.ESI_START_OF_FRAME == b)
                {
                    cc.startOfFrameReceived = true;
                    cc.index = 0;
                    cc.startOfFrame = b;
                    // The running sum restarts here, and the start byte itself is not added to it.
                    cc.calcChecksum = 0;
                }
            }
            else if (!cc.primaryHeaderReceived)
            {
                // The first byte after the start byte is taken as the primary header whatever its
                // value, even if it equals a start value.
                cc.primaryHeaderReceived = true;
                cc.index = 0;
                cc.primaryHeader = b;
                cc.calcChecksum += (int)b & 0xFF;
            }
            else if (!cc.secondaryHeaderReceived)
            {
                // The secondary header is stored and summed in the same way as the primary header.
                cc.secondaryHeaderReceived = true;
                cc.index = 0;
                cc.secondaryHeader = b;
                cc.calcChecksum += (int)b & 0xFF;
            }
            else if (!cc.lengthReceived)
            {
                cc.lengthReceived = true;
                cc.index = 0;
                // The length byte sizes the payload array directly, so a payload holds 0 to 255
                // bytes. Example: a length byte of 0x03 means the next three bytes are payload,
                // followed by two checksum bytes.
                cc.payload = new byte[b];
                // With a zero length there is nothing to read, so the payload stage is marked done
                // and the very next byte becomes the low checksum byte. index and checksum are
                // still 0 from the fresh control object.
                if (0 == b)
                    cc.payloadReceived = true;
                cc.calcChecksum += (int)b & 0xFF;
            }
            else if (!cc.payloadReceived)
            {
                // index is the next write position. The length check just below stops it before it
                // passes the end of the array.
                cc.payload[cc.index++] = b;
                cc.calcChecksum += (int)b & 0xFF;
                // After the last payload byte is stored, index and checksum are reset so that
                // index can count the two checksum bytes.
                if (cc.payload.Length == cc.index)
                {
                    cc.payloadReceived = true;
                    cc.index = 0;
                    cc.checksum = 0;
                }
            }
            else if (!cc.checksumReceived)
            {
                // Checksum bytes arrive low byte first: the first is shifted by 0 bits and the
                // second by 8. Example: the bytes 0x5F then 0x00 give 0x005F.
                cc.checksum += ((int)b & 0xFF) << 8 * (cc.index);
                cc.index++;

                // The frame is judged only after the second checksum byte arrives.
                if (2 == cc.index)
                {
                    RSECommand r;
                    // Worked example: primary 0x55, secondary 0x02, length 0x01 and payload byte
                    // 0x07 sum to 0x5F. The frame must therefore end with 0x5F 0x00 to be
                    // accepted.
                    cc.calcChecksum = cc.calcChecksum & 0xFFFF;
                    if (cc.calcChecksum == cc.checksum)
                    {
                        // processCommand and the delegate's receiveMessage both run inside this
                        // try. An exception from a command constructor or from the receiver only
                        // writes its message to the console; the finally clause still resets the
                        // state, and the loop carries on with the next byte in the array.
                        try
                        {
                            r = processCommand(cc);
                            // A frame whose header combination gives null, or that arrives while
                            // no delegate is set, is parsed and then silently discarded.
                            if (r != null && null != Delegate)
                            {
                                // The delegate runs synchronously on the caller's thread, inside
                                // the byte loop, so later bytes in this array are not processed
                                // until it returns.
                                Delegate.receiveMessage(r);
                            }
                        }
                        catch (Exception e)
                        {
                            // Only the exception's message is written. The frame that caused it is
                            // not kept or retried.
                            System.Console.WriteLine(e.Message);
                        }
                        finally
                        {
                            // A fresh control object clears all flags, the payload and both sums,
                            // so the next byte is again checked for a start value.
                            cc = new RSECommandControl();
                        }
                    }
                    else
                    {
                        // checksum error - just drop it and keep going
                        cc = new RSECommandControl();
                    }
                }
            }
        }
    }
}
