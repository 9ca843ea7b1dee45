/*
 * Routes each command received from the module to the screen handler for its concrete type, shows
 * raw serial traffic and log messages in text boxes that trim themselves, and reacts to module
 * information by checking the firmware version and enabling the controls for the features the
 * module reports. Methods whose names start with "call" can be used from other threads: they check
 * the display switches and then post the real update to the UI thread with BeginInvoke.
 * initializeModule sends a batch of requests whose responses return through useDeviceRSECommand,
 * where the module information response starts the firmware check. Shared state includes the
 * per-box line counters, the display flags on p, NetworkStatus, ModuleInformation and the
 * application upload queue.
 */
using VelvoBex.Communications.Serial;
using VelvoBex.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace VelvoBex
{
    public partial class MainScreen : Form
    {
        /// <summary>
        /// Each type test is a separate if, not an else-if, so a command that matches several tests
        /// runs every matching handler in the order written. A network status response and an error
        /// each reach their refresh handler and later the bootloader queue as well. Because "is"
        /// also matches derived types, a subclass of a listed response would be handled as that
        /// response too.
        /// </summary>
        private void useDeviceRSECommand(DorvoNex.RSECommand command)
        {
            // local time
            if (command is DorvoNex.Devices.ZigbeeNetwork.RSETimeReadResponse)
            {
                // Each cast comes right after the "is" test on the same type, so it cannot throw
                // an invalid cast exception.
                receiveUTCAndLocalTime((DorvoNex.Devices.ZigbeeNetwork.RSETimeReadResponse)command);
            }
            // Installation Code
            if (command is DorvoNex.Devices.ZigbeeNetwork.RSEInstallCodeResponse)
            {
                receiveInstallationCode((DorvoNex.Devices.ZigbeeNetwork.RSEInstallCodeResponse)command);
            }
            // Link Key response
            if (command is DorvoNex.Devices.ZigbeeNetwork.RSELinkKeyResponse)
            {
                receiveLinkKey((DorvoNex.Devices.ZigbeeNetwork.RSELinkKeyResponse)command);
            }
            // Module Information response
            if (command is DorvoNex.Devices.Utility.RSEModuleInformationResponse)
            {
                // Update Display for module information
                refreshModuleInformation((DorvoNex.Devices.Utility.RSEModuleInformationResponse)command);
            }
            // Network Status response
            if (command is DorvoNex.Devices.ZigbeeNetwork.RSENetworkStatusResponse)
            {
                // Update the Display 
                refreshNetworkStatus((DorvoNex.Devices.ZigbeeNetwork.RSENetworkStatusResponse)command);
            }
            // error
            if (command is DorvoNex.Devices.Utility.RSEError)
            {
                // Update the Display with error
                refreshError((DorvoNex.Devices.Utility.RSEError)command);
            }
            // Leave Network
            if (command is DorvoNex.Devices.ZigbeeNetwork.RSELeaveNetworkRequest)
            {
                refreshLeaveNetwork((DorvoNex.Devices.ZigbeeNetwork.RSELeaveNetworkRequest)command);
            }
            // Device Announcement
            if (command is DorvoNex.Devices.ZigbeeNetwork.RSEDeviceAnnouncement)
            {
                appendToDeviceAnnouncementList((DorvoNex.Devices.ZigbeeNetwork.RSEDeviceAnnouncement)command);
            }
            // Device Descriptor
            if (command is DorvoNex.Devices.ZigbeeNetwork.RSEDeviceDescriptorResponse)
            {
                appendToDeviceDescriptorResponseList((DorvoNex.Devices.ZigbeeNetwork.RSEDeviceDescriptorResponse)command);
            }
            // Device Discovery
            if (command is DorvoNex.Devices.ZigbeeNetwork.RSEDeviceDiscoveryResponse)
            {
                appendToDeviceDiscoveryResponseList((DorvoNex.Devices.ZigbeeNetwork.RSEDeviceDiscoveryResponse)command);
            }
            // Device Discovery Negative Response
            if (command is DorvoNex.Devices.ZigbeeNetwork.RSEDeviceDiscoveryNegativeResponse)
            {
                appendToDeviceDiscoveryNegativeResponseList((DorvoNex.Devices.ZigbeeNetwork.RSEDeviceDiscoveryNegativeResponse)command);
            }
            // DRLC Cached Events
            if (command is DorvoNex.Devices.SmartEnergy.RSEDRLCCachedEventResponse)
            {
                appendToDRLCCachedEventList((DorvoNex.Devices.SmartEnergy.RSEDRLCCachedEventResponse)command);
            }
            // DRLC Event Received
            if (command is DorvoNex.Devices.SmartEnergy.RSEDRLCEventReceived)
            {
                appendToEventReceivedList((DorvoNex.Devices.SmartEnergy.RSEDRLCEventReceived)command);
            }
            // DRLC Event Start
            if (command is DorvoNex.Devices.SmartEnergy.RSEDRLCEventStart)
            {
                appendToEventStartList((DorvoNex.Devices.SmartEnergy.RSEDRLCEventStart)command);
            }
            // DRLC Event Stop
            if (command is DorvoNex.Devices.SmartEnergy.RSEDRLCEventStop)
            {
                appendToEventCancelList((DorvoNex.Devices.SmartEnergy.RSEDRLCEventStop)command);
            }
            // Display Message Start
            if (command is DorvoNex.Devices.SmartEnergy.RSEMessageDisplayStart)
            {
                appendToMessageStartList((DorvoNex.Devices.SmartEnergy.RSEMessageDisplayStart)command);
            }
            // Display Message Stop
            if (command is DorvoNex.Devices.SmartEnergy.RSEMessageDisplayStop)
            {
                appendToMessageCancelList((DorvoNex.Devices.SmartEnergy.RSEMessageDisplayStop)command);
            }
            // Price Event Received
            if (command is DorvoNex.Devices.SmartEnergy.RSEPriceEventReceived)
            {
                appendToPriceReceivedList((DorvoNex.Devices.SmartEnergy.RSEPriceEventReceived)command);
            }
            // Price Event Start
            if (command is DorvoNex.Devices.SmartEnergy.RSEPriceEventStart)
            {
                appendToPriceStartList((DorvoNex.Devices.SmartEnergy.RSEPriceEventStart)command);
            }
            // Price Event Stop
            if (command is DorvoNex.Devices.SmartEnergy.RSEPriceEventStop)
            {
                appendToPriceStopList((DorvoNex.Devices.SmartEnergy.RSEPriceEventStop)command);
            }
            // Price Cached Event
            if (command is DorvoNex.Devices.SmartEnergy.RSEPriceCachedEventResponse)
            {
                appendToPriceCachedEventList((DorvoNex.Devices.SmartEnergy.RSEPriceCachedEventResponse)command);
            }
            // Message Confirmation
            if (command is DorvoNex.Devices.CustomMessage.RSEMessageReceived)
            {
                appendToMessageReceivedList((DorvoNex.Devices.CustomMessage.RSEMessageReceived)command);
                // A received custom message is first added to the received list and then passed to
                // the automated transmission handler, in that order.
                automatedTransmissionResponse((DorvoNex.Devices.CustomMessage.RSEMessageReceived)command);
            }
            // DRLC cached event count
            if (command is DorvoNex.Devices.SmartEnergy.RSEDRLCCachedEventCountResponse)
            {
                refreshDRLCCachedEventCount((DorvoNex.Devices.SmartEnergy.RSEDRLCCachedEventCountResponse)command);
            }
            // Price cached event count 
            if (command is DorvoNex.Devices.SmartEnergy.RSEPriceCachedEventCountResponse)
            {
                refreshPriceCachedEventCount((DorvoNex.Devices.SmartEnergy.RSEPriceCachedEventCountResponse)command);
            }
            // Price attribute response
            if (command is DorvoNex.Devices.SmartEnergy.RSEPriceAttributeResponse)
            {
                refreshPriceAttributes((DorvoNex.Devices.SmartEnergy.RSEPriceAttributeResponse)command);
            }
            // Simple Metering fast poll response
            if (command is DorvoNex.Devices.SmartEnergy.RSEMeteringFastPollModeResponse)
            {
                receiveSimpleMeteringFastPollingList((DorvoNex.Devices.SmartEnergy.RSEMeteringFastPollModeResponse)command);
            }
            // DRLC attribute response
            if (command is DorvoNex.Devices.SmartEnergy.RSEDRLCAttributeResponse)
            {
                refreshDRLCAttributes((DorvoNex.Devices.SmartEnergy.RSEDRLCAttributeResponse)command);
            }
            // SE config response
            if (command is DorvoNex.Devices.SmartEnergy.RSESEConfigReadResponse)
            {
                refreshSeConfiguration((DorvoNex.Devices.SmartEnergy.RSESEConfigReadResponse)command);
            }
            // Attribute Response
            if (command is DorvoNex.Devices.ZCLGeneral.RSEAttributeResponse)
            {
                // Every attribute response goes to the general handler first. Responses from the
                // metering cluster then get the extra steps below.
                DorvoNex.Devices.ZCLGeneral.RSEAttributeResponse deviceAttributeResponse =
                    (DorvoNex.Devices.ZCLGeneral.RSEAttributeResponse)command;
                receiveAttributeResponse(deviceAttributeResponse);
                // The metering formatting is refreshed from every metering-cluster response,
                // including responses from the module's own node.
                if (deviceAttributeResponse.ClusterId.equalTo(METER_CLUSTER_ID))
                {
                    refreshMeteringFormatting(deviceAttributeResponse);
                    // The response is added to the metering list only when it came from a node
                    // other than the one stored in NetworkStatus, so the module's own answers are
                    // not listed.
                    if (false == deviceAttributeResponse.NodeId.Equals(NetworkStatus.NodeId))
                    {
                        appendToMeteringAttributeResponseList(deviceAttributeResponse);
                    }
                    if (deviceAttributeResponse.NodeId.equalTo(0) &&
                        deviceAttributeResponse.Endpoint == 11 &&
                        deviceAttributeResponse.ZCLStatus == DorvoNex.Devices.ZCLGeneral.RSEDeviceZCLStatusTypes.RSEZCLSuccess &&
                        deviceAttributeResponse.ClusterType == Zigbee.RSEEnumerations.Cluster.Type.SERVER)
                    {
                        /* This is a system created command, no need to display */
                    }
                }
            }
            // Attribute Write Response
            if (command is DorvoNex.Devices.ZCLGeneral.RSEAttributeWriteResponse)
            {
                receiveAttributeWriteResponse((DorvoNex.Devices.ZCLGeneral.RSEAttributeWriteResponse)command);
            }
            // Identify Response
            if (command is DorvoNex.Devices.ZCLGeneral.RSEIdentify)
            {
                appendToIdentifyList((DorvoNex.Devices.ZCLGeneral.RSEIdentify)command);
            }
            // device id response
            if (command is DorvoNex.Devices.ZigBeeAPS.RSEDeviceIdResponse)
            {
                refreshDeviceID(((DorvoNex.Devices.ZigBeeAPS.RSEDeviceIdResponse)command));
            }
            // supported cluster response
            if (command is DorvoNex.Devices.ZigBeeAPS.RSESupportedClusterResponse)
            {
                refreshSupportedClusters((DorvoNex.Devices.ZigBeeAPS.RSESupportedClusterResponse)command);
            }
            // APS Security Options Response
            if (command is DorvoNex.Devices.ZigBeeAPS.RSESecurityOptionsResponse)
            {
                refreshSecurityOptions((DorvoNex.Devices.ZigBeeAPS.RSESecurityOptionsResponse)command);
            }
            // manufacturer id response
            if (command is DorvoNex.Devices.Utility.RSEManufacturerIDResponse)
            {
                refreshManufacturerId((DorvoNex.Devices.Utility.RSEManufacturerIDResponse)command);
            }
            // Firmware OTA Image Progress Notification
            if (command is DorvoNex.Devices.Bootload.RSEImageProgressNotification)
            {
                refreshOtaProgress((DorvoNex.Devices.Bootload.RSEImageProgressNotification)command);
            }
            // OTA Image Information Response
            if (command is DorvoNex.Devices.Bootload.RSEOTAQueryConfigurationResponse)
            {
                refreshOtaQueryConfiguration((DorvoNex.Devices.Bootload.RSEOTAQueryConfigurationResponse)command);
            }
            // OTA Version Information Response
            if (command is DorvoNex.Devices.Bootload.RSEOTAVersionConfigurationResponse)
            {
                // The version response calls the same method name as the query response above, and
                // the argument's type picks the overload at compile time.
                refreshOtaQueryConfiguration((DorvoNex.Devices.Bootload.RSEOTAVersionConfigurationResponse)command);
            }
            // See if it is an OTA Image Requests
            if (command is DorvoNex.Devices.Bootload.RSEImageBlockRequest ||
                command is DorvoNex.Devices.Bootload.RSEUpgradeEndRequest ||
                command is DorvoNex.Devices.ZigbeeNetwork.RSENetworkStatusResponse ||
                command is DorvoNex.Devices.Utility.RSEError)
            {
                // Image block requests, upgrade end requests, network status responses and errors
                // also go to the bootloader queue. The status and error cases were already handled
                // above, so they reach two places.
                applicationBootloaderEnqueue(command);
            }
            // Profile ID received
            if (command is DorvoNex.Devices.CustomMessage.RSEProfileIdResponse)
            {
                refreshProfileIDs((DorvoNex.Devices.CustomMessage.RSEProfileIdResponse)command);
            }
            // Network Scan Beacon Response
            if (command is DorvoNex.Devices.Diagnostic.RSENetworkScanBeaconResponse)
            {
                appendToNetworkBeaconResponseList((DorvoNex.Devices.Diagnostic.RSENetworkScanBeaconResponse)command);
            }
            // Network Scan Complete indication
            if (command is DorvoNex.Devices.Diagnostic.RSENetworkScanComplete)
            {
                updateNetworkScanComplete((DorvoNex.Devices.Diagnostic.RSENetworkScanComplete)command);
            }
            // RSE-ESI firmware detected
            if (command is DorvoNex.Esi.ZigBeeNetwork.RSEFirmwareInformationResponse)
            {
                // Finding this firmware means the module is not usable with this screen. The
                // handler closes the port and resets the display.
                detectedRseEsi((DorvoNex.Esi.ZigBeeNetwork.RSEFirmwareInformationResponse)command);
            }
        }
        /// <summary>
        /// When this is false, commands meant for the application upload queue are dropped there,
        /// though the other branches in useDeviceRSECommand still handle them.
        /// </summary>
        private Boolean applicationUploadQueueEnable;
        public Boolean ApplicationUploadQueueEnable
        {
            get { return applicationUploadQueueEnable; }
            set { applicationUploadQueueEnable = value; }
        }
        /// <summary>
        /// Enqueues only while ApplicationUploadQueueEnable is set. Nothing here clears the flag or
        /// drains the queue.
        /// </summary>
        private void applicationBootloaderEnqueue(DorvoNex.RSECommand command) {
            if (ApplicationUploadQueueEnable)
                ApplicationUploadCommands.Enqueue(command);
        }

        /// <summary>
        /// Shows the whole array by passing its full length as the size.
        /// </summary>
        private void updateInputBox(byte[] data)
        {
            updateInputBox(data, data.Length);
        }

        /// <summary>
        /// Writes one timestamped entry of hex bytes, plus an optional ASCII line, to the incoming
        /// box. The entry shows only the first size bytes of data.
        /// </summary>
        private void updateInputBox(byte[] data, int size)
        {
            // Returns without writing when the incoming checkbox is off or the serial operations
            // object has printing turned off. Nothing is buffered for later.
            if (chkEnableIncomingSerialData.Checked == false || deviceSerialOperations.getSerialOutputPrint() == false)
                return;

            // When size is smaller than the array, only the first size bytes are copied into a new
            // array. For example, an 8-byte buffer with size 3 shows 3 bytes. A size larger than
            // the array makes Array.Copy throw.
            if (data.Length != size)
            {
                byte[] data2 = new byte[size];
                Array.Copy(data, data2, size);
                data = data2;
            }
            // The counter goes up once per call, not once per text line, so an entry with an ASCII
            // line adds two lines to the box but only one count.
            incoming_data_line_count++;
            // Once the count passes the limit, the counter drops to the reset value. Everything
            // before the cutoff line is removed by rebuilding the text from that line onward,
            // which keeps the box from growing without end.
            if (incoming_data_line_count > INCOMING_DATA_LINE_LIMIT)
            {
                incoming_data_line_count = INCOMING_DATA_LINE_RESET;
                // GetFirstCharIndexFromLine returns the character offset where that line starts,
                // and Substring from that offset keeps the tail of the text.
                int first_visible_char_index = IncomingDataTextBox.GetFirstCharIndexFromLine(INCOMING_DATA_LINE_CUTOFF_INDEX);
                String st = IncomingDataTextBox.Text;
                String new_text = st.Substring(first_visible_char_index);
                IncomingDataTextBox.Clear();
                IncomingDataTextBox.AppendText(new_text);
            }

            String output = "";
            // "hh" is a 12-hour hour with no AM/PM mark, so 13:05:09 is shown as [01:05:09].
            output += "[" + System.DateTime.Now.ToString("hh:mm:ss") + "] ";

            // Each byte becomes "0x" plus two uppercase hex digits and a space. For example, bytes
            // 0x41 and 0x0A give "0x41 0x0A ".
            for (int i = 0; i < data.Length; i++)
            {
                output += "0x";
                output += data[i].ToString("X2");
                output += " ";
            }
            // The ASCII line depends on a flag on p that incomingEnableASCII_Click switches. It
            // has no effect on the hex line.
            if (p.EnableIncomingASCIIDisplay)
            {
                output += "\r\nASCII: ";
                for (int i = 0; i < data.Length; i++)
                {
                    // Zero bytes are skipped in the ASCII line. Every other byte is cast straight
                    // to a char, so bytes 0x41 0x00 0x42 give "AB".
                    if (data[i] == (char)0x0000)
                    {
                        // do nothing
                    }
                    else
                    {
                        // Control bytes such as 0x0D are added as they are, so they can break the
                        // ASCII line inside the box.
                        char ch = (char)data[i];
                        output += ch;
                    }
                }
            }
            // The entry ends with CRLF. Moving the caret to the end and calling ScrollToCaret
            // keeps the newest entry in view.
            output += "\r\n";
            IncomingDataTextBox.AppendText(output);
            IncomingDataTextBox.SelectionStart = IncomingDataTextBox.Text.Length;
            IncomingDataTextBox.ScrollToCaret();
        }
        private void updateOutputBox(byte[] data)
        {
            // Same layout and trimming as updateInputBox, but for outgoing bytes. Here the whole
            // array is always shown, because there is no size argument.
            if (chkEnableOutgoingSerialData.Checked == false || deviceSerialOperations.getSerialOutputPrint() == false)
                return;

            // Uses its own counter and limits, so the outgoing box trims itself on its own
            // schedule.
            outgoing_data_line_count++;
            if (outgoing_data_line_count > OUTGOING_DATA_LINE_LIMIT)
            {
                outgoing_data_line_count = OUTGOING_DATA_LINE_RESET;
                int first_visible_char_index = OutgoingDataTextBox.GetFirstCharIndexFromLine(OUTGOING_DATA_LINE_CUTOFF_INDEX);
                String st = OutgoingDataTextBox.Text;
                String new_text = st.Substring(first_visible_char_index);
                OutgoingDataTextBox.Clear();
                OutgoingDataTextBox.AppendText(new_text);
            }

            String output = "";
            output += "[" + System.DateTime.Now.ToString("hh:mm:ss") + "] ";

            for (int i = 0; i < data.Length; i++)
            {
                output += "0x";
                output += data[i].ToString("X2");
                output += " ";
            }
            // Follows the outgoing ASCII flag, which outgoingEnableASCII_Click switches.
            if (p.EnableOutgoingASCIIDisplay)
            {
                output += "\r\nASCII: ";
                for (int i = 0; i < data.Length; i++)
                {
                    if (data[i] == (char)0x0000)
                    {
                        // do nothing
                    }
                    else
                    {
                        char ch = (char)data[i];
                        output += ch.ToString();
                    }
                }
            }

            // append newline
            output += "\r\n";
            // Appending and then moving the caret to the end scrolls the box to the newest entry.
            OutgoingDataTextBox.AppendText(output);
            OutgoingDataTextBox.SelectionStart = OutgoingDataTextBox.Text.Length;
            OutgoingDataTextBox.ScrollToCaret();
        }
        /// <summary>
        /// Adds a timestamped message to the log window's text box with no line break. Several
        /// calls therefore build one text line, but each call still adds one to log_line_count.
        /// </summary>
        private void updateLogBox(String msg)
        {
            if (chkEnableApplicationLog.Checked == false || deviceSerialOperations.getSerialOutputPrint() == false)
                return;

            // Log trimming works like the serial boxes: when the count passes LOGGING_LINE_LIMIT
            // it resets, and text before LOGGING_LINE_CUTOFF_INDEX is dropped.
            log_line_count++;
            if (log_line_count > LOGGING_LINE_LIMIT)
            {
                log_line_count = LOGGING_LINE_RESET;
                int first_visible_char_index = lw.logTextBox.GetFirstCharIndexFromLine(LOGGING_LINE_CUTOFF_INDEX);
                String st = lw.logTextBox.Text;
                String new_text = st.Substring(first_visible_char_index);
                lw.logTextBox.Clear();
                lw.logTextBox.AppendText(new_text);
            }
            // The timestamp has no space after the bracket, so the message follows it directly.
            lw.logTextBox.AppendText("[" + System.DateTime.Now.ToString("hh:mm:ss") + "]");
            lw.logTextBox.AppendText(msg);
            lw.logTextBox.SelectionStart = lw.logTextBox.Text.Length;
            lw.logTextBox.ScrollToCaret();
        }

        /// <summary>
        /// Same as updateLogBox, except the message ends with CRLF, so the next entry starts on a
        /// new line.
        /// </summary>
        private void updateLogBoxLn(String msg)
        {
            if (chkEnableApplicationLog.Checked == false || deviceSerialOperations.getSerialOutputPrint() == false)
                return;

            log_line_count++;
            if (log_line_count > LOGGING_LINE_LIMIT)
            {
                log_line_count = LOGGING_LINE_RESET;
                int first_visible_char_index = lw.logTextBox.GetFirstCharIndexFromLine(LOGGING_LINE_CUTOFF_INDEX);
                String st = lw.logTextBox.Text;
                String new_text = st.Substring(first_visible_char_index);
                lw.logTextBox.Clear();
                lw.logTextBox.AppendText(new_text);
            }
            lw.logTextBox.AppendText("[" + System.DateTime.Now.ToString("hh:mm:ss") + "]");
            // Only here does the log get a line break. Messages from updateLogBox stay on the same
            // line until one of these arrives.
            lw.logTextBox.AppendText(msg + "\r\n");
            lw.logTextBox.SelectionStart = lw.logTextBox.Text.Length;
            lw.logTextBox.ScrollToCaret();
        }

        // Input box

        private void outgoingClearAll_Click(object sender, EventArgs e)
        {
            // Clearing the text also sets the counter back to zero, so trimming starts again from
            // the full limit.
            OutgoingDataTextBox.Text = "";
            outgoing_data_line_count = 0;

        }
        /// <summary>
        /// The button's own text stores the state. Its text is compared with ENABLE_ASCII, and any
        /// other text falls into the disable branch.
        /// </summary>
        private void outgoingEnableASCII_Click(object sender, EventArgs e)
        {
            if (outgoingEnableASCII.Text == ENABLE_ASCII)
            {
                p.EnableOutgoingASCIIDisplay = true;
                outgoingEnableASCII.Text = DISABLE_ASCII;
            }
            else
            {
                p.EnableOutgoingASCIIDisplay = false;
                outgoingEnableASCII.Text = ENABLE_ASCII;
            }
        }
        private void outgoingCopy_Click(object sender, EventArgs e)
        {
            // Copies only when something is selected. SetText does not accept an empty string.
            if (OutgoingDataTextBox.SelectedText != "")
            {
                Clipboard.SetText(OutgoingDataTextBox.SelectedText);
            }
        }
        /// <summary>
        /// Keeps the copy button enabled only while the outgoing box has a selection.
        /// </summary>
        private void OutgoingDataTextBox_SelectionChanged(object sender, EventArgs e)
        {
            if (OutgoingDataTextBox.SelectedText != "")
            {
                outgoingCopy.Enabled = true;
            }
            else
            {
                outgoingCopy.Enabled = false;
            }
        }

        // Output box

        private void incomingClearAll_Click(object sender, EventArgs e)
        {
            // Clearing the text also sets the counter back to zero.
            IncomingDataTextBox.Text = "";
            incoming_data_line_count = 0;
        }
        /// <summary>
        /// The button text is the state here too, this time for the incoming ASCII flag on p.
        /// </summary>
        private void incomingEnableASCII_Click(object sender, EventArgs e)
        {
            if (incomingEnableASCII.Text == ENABLE_ASCII)
            {
                p.EnableIncomingASCIIDisplay = true;
                incomingEnableASCII.Text = DISABLE_ASCII;
            }
            else
            {
                p.EnableIncomingASCIIDisplay = false;
                incomingEnableASCII.Text = ENABLE_ASCII;
            }
        }
        private void incomingCopy_Click(object sender, EventArgs e)
        {
            // Copies only when the incoming box has a selection.
            if (IncomingDataTextBox.SelectedText != "")
            {
                Clipboard.SetText(IncomingDataTextBox.SelectedText);
            }
        }
        /// <summary>
        /// Keeps the incoming copy button in step with the selection.
        /// </summary>
        private void IncomingDataTextBox_SelectionChanged(object sender, EventArgs e)
        {
            if (IncomingDataTextBox.SelectedText != "")
            {
                incomingCopy.Enabled = true;
            }
            else
            {
                incomingCopy.Enabled = false;
            }
        }

        public void callCloseSerialPort()
        {
            // BeginInvoke posts the close to the UI thread and returns at once, so the port may
            // still be open when this method returns.
            BeginInvoke(new closeSerialPort(serialPortClose));
        }

        private void serialPortClose()
        {
            deviceSerialOperations.close();
        }

        public void callPrintToInput(byte[] data, int size)
        {
            // The switches are checked on the calling thread first, so nothing is posted when
            // display is off. updateInputBox checks them again when it runs.
            if (chkEnableIncomingSerialData.Checked == false || deviceSerialOperations.getSerialOutputPrint() == false)
                return;

            // The array is passed by reference. The UI thread reads it later, when the posted call
            // runs.
            BeginInvoke(new printToInput(updateInputBox), data, size);
        }

        public void callPrintToOutput(byte[] data)
        {
            if (chkEnableOutgoingSerialData.Checked == false || deviceSerialOperations.getSerialOutputPrint() == false)
                return;

            // Posts the outgoing display to the UI thread after the same switch check used in
            // updateOutputBox.
            BeginInvoke(new printToOutput(updateOutputBox), data);
        }

        public void callPrintToLog(String msg)
        {
            if (chkEnableApplicationLog.Checked == false || deviceSerialOperations.getSerialOutputPrint() == false)
                return;

            // Posts the log write to the UI thread. updateLogBox checks the switches again when it
            // runs.
            BeginInvoke(new printToLog(updateLogBox), msg);
        }

        public void callPrintToLogLn(String msg)
        {
            if (chkEnableApplicationLog.Checked == false || deviceSerialOperations.getSerialOutputPrint() == false)
                return;

            // Same as callPrintToLog, but the message ends with a line break.
            BeginInvoke(new printToLogLn(updateLogBoxLn), msg);
        }

        public void callUpdateSetScanJoinNetworkOpen(Boolean scan_join_network_progress_open)
        {
            // Posts the scan and join progress open flag to the UI thread.
            BeginInvoke(new updateSetScanJoinNetworkOpen(setScanJoinNetworkOpen), scan_join_network_progress_open);
        }

        public void callUpdateEnableScanJoinNetwork(int scan_join_network_enable)
        {
            // Posts the scan and join enable value to the UI thread without a switch check.
            BeginInvoke(new updateEnableScanJoinNetwork(enableScanJoinNetwork), scan_join_network_enable);
        }

        /// <summary>
        /// Builds six requests and passes them in one array in this order: module information,
        /// firmware information, network status, install code, security options and supported
        /// clusters. Their responses come back through useDeviceRSECommand to the matching
        /// handlers.
        /// </summary>
        public void initializeModule()
        {

            // Enqueue the request for the Module Information
            DorvoNex.Devices.Utility.RSEModuleInformationRequest modInfoRequest =
                new DorvoNex.Devices.Utility.RSEModuleInformationRequest();
            DorvoNex.Esi.ZigBeeNetwork.RSEFirmwareInformationRequest rseEsiRequest = 
                new DorvoNex.Esi.ZigBeeNetwork.RSEFirmwareInformationRequest();
            // Enqueue the request for the Network Status
            DorvoNex.Devices.ZigbeeNetwork.RSENetworkStatusRequest networkStatusRequest =
                new DorvoNex.Devices.ZigbeeNetwork.RSENetworkStatusRequest();
            // Enqueue the request for the Installation Code
            DorvoNex.Devices.ZigbeeNetwork.RSEInstallCodeRequest installCodeRequest =
                new DorvoNex.Devices.ZigbeeNetwork.RSEInstallCodeRequest();
            // Enqueue the request for the Security Options
            DorvoNex.Devices.ZigBeeAPS.RSESecurityOptionsRequest securityOptionsRequest =
                new DorvoNex.Devices.ZigBeeAPS.RSESecurityOptionsRequest();
            // Enqueue the request for supported clusters
            DorvoNex.Devices.ZigBeeAPS.RSESupportedClusterRequest supportedClusterRequest =
                new DorvoNex.Devices.ZigBeeAPS.RSESupportedClusterRequest();
            // The firmware information request is what lets detectedRseEsi run if the module
            // carries that firmware.
            deviceSerialOperations.enqueueCommand(new DorvoNex.RSECommand[] { modInfoRequest, rseEsiRequest, networkStatusRequest, installCodeRequest,
                securityOptionsRequest, supportedClusterRequest });
        }

        #region Module Refresh Timer

        private void moduleRefreshTimer_Tick(object sender, EventArgs e)
        {
            if (portOpen)
            {
            }
        }

        #endregion

        #region Module Information

        /// <summary>
        /// Shows the incompatible-firmware message and then returns the screen to its closed-port
        /// state. These are the same steps as the No branch of refreshModuleInformation.
        /// </summary>
        private void detectedRseEsi(DorvoNex.Esi.ZigBeeNetwork.RSEFirmwareInformationResponse fir) {
            MessageBox.Show(MainScreen.SE_1_DOT_0_INCOMPATIBLE_FIRMWARE,
                "Incorrect Firmware",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            // The open button is disabled while the state is reset and enabled again once the
            // reset is done.
            openSerialButton.Enabled = false;
            // The close is posted, so PortOpen and the button text change before the port has
            // actually closed.
            callCloseSerialPort();
            PortOpen = false;
            openSerialButton.Text = MainScreen.PORT_OPEN_BUTTON_TEXT;

            // Replaces the stored module information and network status with fresh empty responses
            // and clears the network status labels.
            initializeModuleInformation();
            initializeNetworkStatus();
            openSerialButton.Enabled = true;
            // Firmware upload is disabled and the refresh timer is stopped while no port is open.
            // The port list can be picked again.
            uploadApplicationToolStripMenuItem.Enabled = false;
            moduleRefreshTimer.Stop();
            comPortsDropDown.Enabled = true;
        }

        /**
         * initializeModuleInformation()
         * 
         * This is called when the serial port is closed.
         * 
         */
        void initializeModuleInformation()
        {
            // A freshly constructed response, not null, so code that reads ModuleInformation after
            // a close finds an object.
            ModuleInformation = new DorvoNex.Devices.Utility.RSEModuleInformationResponse();
        }

        /**
         * refreshModuleInformation - populates the Module Information
         * @param mir The received response
         */
        void refreshModuleInformation(DorvoNex.Devices.Utility.RSEModuleInformationResponse mir)
        {
            // The response is stored before the version check, so even rejected firmware stays in
            // ModuleInformation until the No branch replaces it.
            ModuleInformation = mir;
            bool isFirmwareSupported, isFirmwareAnUpgrade, isFirmwareSE1Point0;
            String expectedFirmware, incompatibleFirmware;
                
            // Supported means major and minor match exactly and build is at least the required
            // build. With the same major and minor, any higher build passes, but a higher minor
            // fails.
            isFirmwareSupported = mir.BuildFirmwareVersion >= BUILD_FIRMWARE_VERSION &&
                        mir.MinorFirmwareVersion == MINOR_FIRMWARE_VERSION &&
                        mir.MajorFirmwareVersion == MAJOR_FIRMWARE_VERSION;
            // The upgrade test compares major exactly and minor and build each on their own. With
            // minimums of minor 1 and build 5, a version with minor 2 and build 0 fails, because
            // the build is checked separately.
            isFirmwareAnUpgrade = (mir.BuildFirmwareVersion >= BUILD_UPGRADE_SUPPORTED_VERSION &&
                        mir.MinorFirmwareVersion >= MINOR_UPGRADE_SUPPORTED_VERSION &&
                        mir.MajorFirmwareVersion == MAJOR_UPGRADE_SUPPORTED_VERSION);
            // Both strings use the form v major.minor.build for the upgrade message.
            expectedFirmware = "v" + MAJOR_FIRMWARE_VERSION + "." + MINOR_FIRMWARE_VERSION + "." + BUILD_FIRMWARE_VERSION;
            incompatibleFirmware = "v" + mir.MajorFirmwareVersion + "." + mir.MinorFirmwareVersion + "." + mir.BuildFirmwareVersion;
            // Starting from No means that any path with no Yes answer closes the port below.
            DialogResult result = DialogResult.No;
            if (!isFirmwareSupported)
            {
                // send an error message about the hardware being incompatible with this software
                result = DialogResult.No;
                if (!isFirmwareSupported) {
                    if (isFirmwareAnUpgrade) {
                        // Only the Yes/No box can give Yes. The plain error box always leaves
                        // result as No.
                        result = MessageBox.Show("Your Devices module's firmware (" + incompatibleFirmware + ") is not compatible with this version of RapidSE Desktop Devices.\r\n\r\n"
                            + "You must ensure that your Devices module is running firmware " + expectedFirmware + " or higher.\r\n\r\n"
                            + "Click Yes to download and install the latest firmware image from WELTATRO Research. Otherwise, click No to exit this dialog.",
                            "Firmware Upgrade Required",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Error);
                    } else {
                        MessageBox.Show(MainScreen.SE_1_DOT_0_INCOMPATIBLE_FIRMWARE,
                            "Incorrect Firmware",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        result = DialogResult.No;
                    }
                }
                // No closes the port and resets the screen the same way detectedRseEsi does.
                if (result == DialogResult.No)
                {
                    openSerialButton.Enabled = false;
                    callCloseSerialPort();
                    PortOpen = false;
                    openSerialButton.Text = MainScreen.PORT_OPEN_BUTTON_TEXT;

                    initializeModuleInformation();
                    initializeNetworkStatus();
                    openSerialButton.Enabled = true;
                    uploadApplicationToolStripMenuItem.Enabled = false;
                    moduleRefreshTimer.Stop();
                    comPortsDropDown.Enabled = true;
                }
                else
                {
                    // Yes opens the upload dialog only when one is not already open. The refresh
                    // timer is stopped and the open flag is set before the modal ShowDialog, which
                    // blocks until the dialog closes.
                    if (!uploadApplicationOpen)
                    {
                        ua = new UploadApplication();
                        ua.setMainForm(this);
                        moduleRefreshTimer.Stop();
                        setUploadApplicationOpen(true);
                        ua.ShowDialog(this);
                    }
                }
            }
            else
            {   // We have detected a compatible version of the Devices RCP firmware
                // In demo mode the feature controls are not touched, but ModuleInformation has
                // already been stored.
                if (DemoMode) return;
                
                // A module in bootloader mode gets the permit joining group disabled.
                // setSupportedOptionalFeatures below sets the same group box again from its
                // PermitJoining flag, so that flag decides the final state.
                if (mir.ApplicationInformation == (int)DorvoNex.Devices.Utility.RSEApplicationInformation.APPLICATION_BOOTLOADER_MODE)
                {
                    permitJoiningGroupBox.Enabled = false;
                }
                else
                {
                    permitJoiningGroupBox.Enabled = true;
                }

                // Enable all the serial operations in eventCache
                foreach (Control c in eventCache.Controls)
                {
                    // Every control in the event cache group is enabled. No later step here
                    // changes them.
                    c.Enabled = true;
                }

                // Enable all the serial operations in priceCachedEvents
                foreach (Control c in priceCachedEvents.Controls)
                {
                    // These price cache controls can be disabled again by
                    // setSupportedOptionalFeatures, depending on PriceCachedEvents.
                    c.Enabled = true;
                }
                // Now go through the features and determine which commands are available
                setSupportedOptionalFeatures(
                    new VelvoBex.Data.ApplicationInformation(mir.ApplicationInformation));
            }
        }
        
        /*
         * setSupportedOptionalFeatures(ai) - sets enable/disable on buttons based on optional features
         *  @param ai application information as received from the RSE-SE in the Module Information.
         */
	    void setSupportedOptionalFeatures(VelvoBex.Data.ApplicationInformation ai) {
            // identify support
            if (ai.Identify) {
                // For the identify, discovery and price cache groups, each child control is
                // switched on or off while the group box itself stays as it is. For permit joining
                // and device descriptors, the group box itself is switched.
                foreach (Control n in this.identify.Controls) {
                    n.Enabled = true;
                }
            } else {
                foreach (Control n in this.identify.Controls) {
                    n.Enabled = false;
                }
            }
            // join network support
            if (ai.PermitJoining) {
                // This overrides the bootloader-mode setting made earlier in
                // refreshModuleInformation.
                permitJoiningGroupBox.Enabled = true;
            } else {
                permitJoiningGroupBox.Enabled = false;
            }

            // device discovery
            if (ai.DeviceDiscovery) {
                // Device discovery controls follow the DeviceDiscovery flag one child at a time.
                foreach (Control n in this.discovery.Controls) {
                    n.Enabled = true;
                }
            } else {
                foreach (Control n in this.discovery.Controls) {
                    n.Enabled = false;
                }
            }
            // device descriptors
            if (ai.DeviceDescriptors) {
                // The whole device descriptor group box follows the DeviceDescriptors flag.
                deviceDescriptorGroupBox.Enabled = true;
            } else {
                deviceDescriptorGroupBox.Enabled = false;
            }
            // price cached
            if (ai.PriceCachedEvents) {
                // Price cache controls follow the PriceCachedEvents flag, even after
                // refreshModuleInformation has enabled them all.
                foreach (Control n in this.priceCachedEvents.Controls) {
                    n.Enabled = true;
                }
            } else {
                foreach (Control n in this.priceCachedEvents.Controls) {
                    n.Enabled = false;
                }
            }

	    }

        #endregion

        #region Network Status

        /**
         * joinedNetwork - tests the Network Status to see if it is attached or not
         */
        bool joinedNetwork()
        {
            // Only status values 1, 2, 3, 4 and 7 count as not joined. Any other value, such as 5
            // or 6, counts as joined.
            switch (NetworkStatus.Status)
            {
                case 1:                                                         /* Network Formation In Progress */
                case 2:                                                         /* Network Formation Failed */
                case 3:                                                         /* Bad Scan Duration */
                case 4:                                                         /* Zigbee Stack Running, not joined */
                case 7:                                                         /* Network Scan In Progress */
                    return false;
                default:
                    return true;
            }
        }

        /**
         * initializeNetworkStatus 
         * 
         * When the serial port closes, set Network Status to null
         * 
         */
        void initializeNetworkStatus()
        {
            // A new empty response replaces the stored status, so NodeId and Status read from it
            // afterwards come from a fresh object.
            NetworkStatus = new DorvoNex.Devices.ZigbeeNetwork.RSENetworkStatusResponse();
            nsStatus.Text = "Not Connected";
            nsChannel.Text = "";
            nsNodeID.Text = "";
            nsShortPANID.Text = "";
            nsXPANID.Text = "";
            nsRadioPower.Text = "";
            nsBoostMode.Text = "";
            nsPermitJoinTime.Text = "";
            // The developer panel labels are cleared only when developer mode is on. Otherwise
            // they keep their last values.
            if (p.EnableDeveloper)
            {
                qaStatus.Text = "Not Connected";
                qaChannel.Text = "";
                qaNodeID.Text = "";
                qaShortPANID.Text = "";
                qaXPANID.Text = "";
                qaRadioPower.Text = "";
                qaBoostMode.Text = "";
                qaPermitJoinTime.Text = "";
            }

        }

        #endregion

        #region Error messages
        void refreshError(DorvoNex.Devices.Utility.RSEError e)
        {
            // Every error is added to the network event list, whatever its condition code.
            appendToNetworkEventList(new VelvoBex.Data.NetworkEvent(e));
            // A call the module rejects because the network is down, such as a leave request
            // with no network, triggers a new module information request, which runs the firmware
            // check and feature setup again.
            if (((int)Zigbee.RSEEnumerations.Error.InvalidCall.INVALID_CALL_ERROR == e.ErrorCondition) &&
                ((int)Zigbee.RSEEnumerations.Error.InvalidCall.InvalidCallSub.INVALID_WHEN_NETWORK_DOWN == e.SubError))
            {
                deviceSerialOperations.enqueueCommand(new DorvoNex.Devices.Utility.RSEModuleInformationRequest());
            }
            
        }
        #endregion
    }
}
