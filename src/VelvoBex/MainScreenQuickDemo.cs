/*
 * Runs the quick demo tab of the main form, where the module joins a network as an in-home
 * display, a thermostat or a load control device, chosen from qdDeviceSelection. qdScanJoin_Click
 * sets quickDemoJoin, starts a fresh QuickDemoFormatting and enqueues writes for link key,
 * security options, device ID and supported clusters ahead of the scan-and-join command.
 * refreshNetworkStatus handles each later status response: on a quick-demo join it turns on the
 * matching device panel and starts consumptionTimer, and on leaving it clears the panels, restores
 * the module's device ID and clusters and stops the timer. Each timer tick asks for meter
 * formatting and consumption attributes, and the IHD setters pass the answers through
 * formatMeteringValue. Menu and button handlers open dialogs or enqueue module commands, and each
 * one first checks portOpen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VelvoBex.Communications.Serial;
using DorvoNex.Devices.ZCLGeneral;
using DorvoNex.Devices.ZigbeeNetwork;
using DorvoNex;
using VelvoBex.Data;
using DorvoNex.Devices.SmartEnergy;
using Zigbee;
using DorvoNex.Devices.Utility;
using DorvoNex.Devices.ZigBeeAPS;
using System.Threading;

namespace VelvoBex
{
    public partial class MainScreen : Form
    {
        /// <summary>
        /// Called with each network status response. It logs the response, stores it, and then
        /// either fills the status labels (joined) or clears them and undoes the quick demo setup
        /// (not joined).
        /// </summary>
        private void refreshNetworkStatus(RSENetworkStatusResponse nsr)
        {
            appendToNetworkEventList(new NetworkEvent(nsr));
            // Stored before anything else, so the not-joined branch below reads this same response
            // through NetworkStatus.Status.
            NetworkStatus = nsr;
            if (joinedNetwork())
            {
                // Only a join started from the quick demo button picks a device panel. The IHD and
                // thermostat ask for consumption at once and then on every consumptionTimer tick,
                // while the load control device gets no polling.
                if (quickDemoJoin)
                {
                    //we've initiated a quick demo scan and join
                    if (isIhd())
                    {
                        enableIhd();
                        requestIHDConsumption();
                        consumptionTimer.Start();
                    }
                    else if (isThermostat())
                    {
                        enableThermostat();
                        requestThermostatConsumption();
                        consumptionTimer.Start();
                    }
                    else
                        enableRelay();
                }
                else
                {
                    //we don't know what type of device we are,
                    //likely because we've joined manually
                }
                //update screen
                nsStatus.Text = "" + RSEEnumerations.NetworkStatus.mapStatusToString(nsr.Status) + " |";
                nsChannel.Text = "Channel: " + nsr.Channel + " |";
                nsNodeID.Text = "Node ID: " + nsr.NodeId + " |";
                nsShortPANID.Text = "Short PANID: " + nsr.PanId + " |";
                nsXPANID.Text = "Extended PANID: " + nsr.ExtendedPanId + " |";
                // The sbyte cast shows the power as signed, so a raw 253 reads as -3 here, while
                // the developer label below shows the uncast value.
                nsRadioPower.Text = "Radio Power: " + (sbyte)nsr.RadioPower + " |";
                string boost = "Boost Mode: ";
                // Only a value of exactly 1 counts as on, and any other value displays as off.
                if (1 == nsr.BoostMode)
                {
                    boost += "On |";
                }
                else
                {
                    boost += "Off |";
                }
                nsBoostMode.Text = boost;
                string permit = "";
                // 0x00 and 0xFF are shown as words, and any other value is a count of seconds; for
                // example, 60 displays as "Permit Joining: 60s".
                if (nsr.PermitJoinTime == 0x00)
                {
                    permit = "Never";
                }
                else if (nsr.PermitJoinTime == 0xFF)
                {
                    permit = "Forever";
                }
                else
                {
                    permit = nsr.PermitJoinTime + "s";
                }
                nsPermitJoinTime.Text = "Permit Joining: " + permit;
                // The developer labels repeat the same fields without the trailing " |" separators
                // used in the status bar labels above.
                if (p.EnableDeveloper)
                {
                    qaStatus.Text = RSEEnumerations.NetworkStatus.mapStatusToString(nsr.Status);
                    qaChannel.Text = "Channel: " + nsr.Channel;
                    qaNodeID.Text = "Node ID: " + nsr.NodeId;
                    qaShortPANID.Text = "Short PANID: " + nsr.PanId;
                    qaXPANID.Text = "Extended PANID: " + nsr.ExtendedPanId;
                    qaRadioPower.Text = "Radio Power: " + nsr.RadioPower;
                    string bm = "Boost Mode: ";
                    if (1 == nsr.BoostMode)
                    {
                        bm += "On";
                    }
                    else
                    {
                        bm += "Off";
                    }
                    qaBoostMode.Text = bm;
                    string pjt = "";
                    if (nsr.PermitJoinTime == 0x00)
                    {
                        pjt = "Never";
                    }
                    else if (nsr.PermitJoinTime == 0xFF)
                    {
                        pjt = "Forever";
                    }
                    else
                    {
                        pjt = nsr.PermitJoinTime + "s";
                    }
                    qaPermitJoinTime.Text = "Permit Joining: " + pjt;
                }

                // Passes the status on to the scan-and-join controls, and to the status dialog too
                // if setScanJoinNetworkOpen has marked it open.
                enableScanJoinNetwork(nsr.Status);
                if (scanJoinNetworkOpen)
                {
                    sjn.callUpdateScanJoinNetworkStatus(nsr.Status);
                }
            }
            else
            {
                //we have left the network
                disableQuickDemoDevices(false);
                // Equals nsr.Status because NetworkStatus was assigned at the top of this method.
                byte status = NetworkStatus.Status;
                nsStatus.Text = RSEEnumerations.NetworkStatus.mapStatusToString(status);
                nsChannel.Text = "";
                nsNodeID.Text = "";
                nsShortPANID.Text = "";
                nsXPANID.Text = "";
                nsRadioPower.Text = "";
                nsBoostMode.Text = "";
                nsPermitJoinTime.Text = "";
                if (p.EnableDeveloper)
                {
                    qaStatus.Text = RSEEnumerations.NetworkStatus.mapStatusToString(status);
                    qaChannel.Text = "";
                    qaNodeID.Text = "";
                    qaShortPANID.Text = "";
                    qaXPANID.Text = "";
                    qaRadioPower.Text = "";
                    qaBoostMode.Text = "";
                    qaPermitJoinTime.Text = "";
                }
                // Cleanup runs only for a quick demo join and only on status 1. It writes back the
                // default device ID and clusters, clears the flag so later statuses are not
                // treated as quick demo joins, drops the cached formatting that makes the IHD
                // setters show "N/A", and stops polling.
                if (quickDemoJoin && status == 1)
                {
                    restoreModuleProperties();
                    quickDemoJoin = false;
                    QuickDemoFormatting = null;
                    consumptionTimer.Stop();
                }
                // While the scan-and-join dialog is open, statuses 2, 5 and 6 are held back from
                // it and every other status is forwarded.
                if (scanJoinNetworkOpen &&
                    (status != 2 &&
                    status != 5 &&
                    status != 6))
                {
                    sjn.callUpdateScanJoinNetworkStatus(nsr.Status);
                }
            }
        }
        /// <summary>
        /// Adds a leave request to the network event list and changes nothing else.
        /// </summary>
        private void refreshLeaveNetwork(RSELeaveNetworkRequest lnr)
        {
            appendToNetworkEventList(new NetworkEvent(lnr));
        }
        /// <summary>
        /// Opens the module properties dialog as a modal window and gives it this form through
        /// setMainScreen. With no open port it only reports the error.
        /// </summary>
        private void moduleProperties_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                ModuleProperties mp = new ModuleProperties();
                mp.setMainScreen(this);
                mp.ShowDialog();
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }
        /// <summary>
        /// Re-runs initializeModule to read the module state again, but only while the serial port
        /// is open.
        /// </summary>
        private void moduleRefresh_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                initializeModule();
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }
        /// <summary>
        /// Enqueues a reset command for the serial operations to send. With no open port it logs
        /// the error and shows it.
        /// </summary>
        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (portOpen == true)
            {
                deviceSerialOperations.enqueueCommand(new RSEReset());
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }
        /// <summary>
        /// Asks the user to confirm before restoring defaults, because the warning text says this
        /// wipes cached data, resets stored tokens, leaves the network and resets the module.
        /// </summary>
        private void restoreDefaultsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (portOpen == true)
            {
                DialogResult dr = MessageBox.Show("Restoring defaults will wipe all cached data in volatile memory and set all tokens\r\n"
            + "stored in non-volatile memory to their default values. The latter includes the\r\n"
            + "Preconfigured Link Key, Supported Server and Client Clusters, Device ID,\r\n"
            + "Security Options, Smart Energy Configuration and Custom Profile IDs.\r\n\r\n"
            + "The Module will also leave its current network, should it be joined to one, and a\r\n"
            + "software reset will be performed.\r\n\r\n"
            + "Would you like to proceed?", "Restore Defaults", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                // Only a Yes answer enqueues the command; No closes the prompt and nothing is
                // sent.
                if (dr == DialogResult.Yes)
                {
                    deviceSerialOperations.enqueueCommand(new RSERestoreDefaults());
                }
                else
                {
                    //do nothing
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }
        /// <summary>
        /// Opens the quick demo settings dialog as a modal window. The dialog gets this form
        /// through its constructor.
        /// </summary>
        private void configureQuickDemo_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                QuickDemoProperties qdp = new QuickDemoProperties(this);
                qdp.ShowDialog();
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }
        /// <summary>
        /// True when the selected main tab is the one whose key is "quickDemo". IndexOfKey returns
        /// -1 for a missing key, and that is then compared to the selected index.
        /// </summary>
        public bool isQuickDemo()
        {
            if (mainTabControl.SelectedIndex == mainTabControl.TabPages.IndexOfKey("quickDemo"))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Writes device ID 0x0504 and server/client cluster values 1 and 15 as two queued
        /// commands. refreshNetworkStatus calls it when a quick demo join ends.
        /// </summary>
        private void restoreModuleProperties()
        {
            //Resets the module properties to remove the quick demo application
            if (portOpen)
            {
                RSEDeviceIdWrite deviceID = new RSEDeviceIdWrite();
                //Sets the device ID back to the default (0x0504)
                deviceID.DeviceId = 0x0504;
                deviceSerialOperations.enqueueCommand(deviceID);

                RSESupportedClusterWrite sclusterID = new RSESupportedClusterWrite();
                //Sets the supported clusters back to the defaults
                sclusterID.ServerClusters = 1;
                sclusterID.ClientClusters = 15;
                deviceSerialOperations.enqueueCommand(sclusterID);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }
        /// <summary>
        /// qdDeviceSelection entries map by position: index 0 is the in-home display, 1 the
        /// thermostat and 2 the load control device, as used by isIhd, isThermostat and isRelay.
        /// </summary>
        private bool isIhd()
        {
            if (qdDeviceSelection.SelectedIndex == 0)
                return true;
            else
                return false;
        }
        private bool isThermostat()
        {
            if (qdDeviceSelection.SelectedIndex == 1)
                return true;
            else
                return false;
        }
        private bool isRelay()
        {
            if (qdDeviceSelection.SelectedIndex == 2)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Switches the demo to the IHD panel. It sets the three joinedAs flags so only joinedAsIhd
        /// is true, which consumptionTimer_Tick uses to pick the IHD requests, and resets the other
        /// two panels.
        /// </summary>
        private void enableIhd()
        {
            qdNetworkStatus.ForeColor = System.Drawing.Color.Green;
            qdNetworkStatus.Text = "You are joined to a network as an In-Home Display.";
            joinedAsIhd = true;
            joinedAsThermostat = false;
            joinedAsRelay = false;
            ihdConsumptionDisplay.Enabled = true;
            disableThermostat();
            disableRelay();
            // Must come after disableThermostat and disableRelay, because each of them sets
            // qdDeviceSelection.Enabled back to true. The selector stays locked until the device
            // leaves.
            qdDeviceSelection.Enabled = false;
            quickDemoTabControl.SelectedIndex = quickDemoTabControl.TabPages.IndexOfKey("ihd");
        }
        /// <summary>
        /// Calls initializeIHD, which hides the IHD readouts and disables ihdConsumptionDisplay.
        /// For that reason enableIhd never calls this method.
        /// </summary>
        private void disableIhd()
        {
            initializeIHD();
            joinedAsIhd = false;
            qdDeviceSelection.Enabled = true;
        }
        /// <summary>
        /// Shows the thermostat readouts and enables the up and down buttons. disableIhd and
        /// disableRelay are called after that because neither touches the thermostat controls.
        /// </summary>
        private void enableThermostat()
        {
            qdNetworkStatus.ForeColor = System.Drawing.Color.Green;
            qdNetworkStatus.Text = "You are joined to a network as a Thermostat.";
            joinedAsIhd = false;
            joinedAsThermostat = true;
            joinedAsRelay = false;
            //Make the status indicators visible.
            thermostatAmbientTemp.Show();
            thermostatSetpoint.Show();
            thermostatUp.Enabled = true;
            thermostatDown.Enabled = true;
            disableIhd();
            disableRelay();
            qdDeviceSelection.Enabled = false;
            quickDemoTabControl.SelectedIndex = quickDemoTabControl.TabPages.IndexOfKey("thermostat");
        }
        /// <summary>
        /// Resets the thermostat panel through initializeThermostat, turns off its four buttons and
        /// unlocks the device selector.
        /// </summary>
        private void disableThermostat()
        {
            initializeThermostat();
            thermostatEventOverride.Enabled = false;
            thermostatConfirmButton.Enabled = false;
            thermostatUp.Enabled = false;
            thermostatDown.Enabled = false;
            joinedAsThermostat = false;
            qdDeviceSelection.Enabled = true;
        }
        /// <summary>
        /// Switches to the relay panel. It calls no consumption request, so consumptionTimer_Tick
        /// does nothing for this device.
        /// </summary>
        private void enableRelay()
        {
            qdNetworkStatus.ForeColor = System.Drawing.Color.Green;
            qdNetworkStatus.Text = "You are joined to a network as a Load Control Device.";
            joinedAsIhd = false;
            joinedAsThermostat = false;
            joinedAsRelay = true;
            disableIhd();
            disableThermostat();
            qdDeviceSelection.Enabled = false;
            quickDemoTabControl.SelectedIndex = quickDemoTabControl.TabPages.IndexOfKey("relay");
        }
        private void disableRelay()
        {
            initializeRelay();
            joinedAsRelay = false;
            qdDeviceSelection.Enabled = true;
        }
        /// <summary>
        /// Resets all three device panels and writes a red status message. The joined flag picks
        /// between the "joined but no device selected" text and the "not joined" text;
        /// refreshNetworkStatus passes false.
        /// </summary>
        private void disableQuickDemoDevices(bool joined)
        {
            disableIhd();
            disableThermostat();
            disableRelay();
            qdDeviceSelection.Enabled = true;
            if (joined)
            {
                qdNetworkStatus.ForeColor = System.Drawing.Color.Red;
                qdNetworkStatus.Text = "You are joined to a network, but have not selected a device. "
            + "To join as  a device, leave the network and join again with the desired device selected.";
            }
            else
            {
                qdNetworkStatus.ForeColor = System.Drawing.Color.Red;
                qdNetworkStatus.Text = "You are not joined to a network.";
            }
        }
        /// <summary>
        /// Builds the scan-and-join command from the settings held in qdc and enqueues it behind
        /// the device-specific configuration writes. It then opens the status dialog as a modal
        /// window, which blocks this handler until the dialog closes.
        /// </summary>
        private void qdScanJoin_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                quickDemoJoin = true; //indicates that we've initiated a scan and join command, not a join command from somewhere else
                // A fresh Formatting replaces any earlier one, so values from a previous network
                // are not used before the new formatting attributes arrive.
                QuickDemoFormatting = new Formatting();
                ChannelMask mask = qdc.ChannelMask;
                EPanId xpanid = qdc.EPanId;
                PanId panid = qdc.PanId;
                int autoOptions = qdc.AutoOptions;
                RSEScanandJoin sj = new RSEScanandJoin();
                sj.ChannelMask = mask.IntValue;
                // Only the low 8 bits of the option value are kept; for example, 0x1FF becomes
                // 0xFF.
                sj.AutoOptions = (byte)autoOptions;
                sj.PanId = panid;
                sj.ExtendedPanId = xpanid;

                // If no device index matches, this empty array is enqueued and no scan-and-join
                // command is sent.
                RSECommand[] quickDemoScanJoinFrames = new RSECommand[] { };
                if (isIhd())
                    quickDemoScanJoinFrames = getIHDScanJoinFrames(sj);
                else if (isThermostat())
                    quickDemoScanJoinFrames = getThermostatScanJoinFrames(sj);
                else if (isRelay())
                    quickDemoScanJoinFrames = getRelayScanJoinFrames(sj);
                else
                {
                }

                deviceSerialOperations.enqueueCommand(quickDemoScanJoinFrames);
                // Puts the scan-and-join controls into status 2 before the dialog opens, so they
                // reflect a join in progress.
                enableScanJoinNetwork(2);
                //opens the Scan and Join Status box
                sjn.setJoinNetworkMode(true);
                sjn.start();
                setScanJoinNetworkOpen(true);
                sjn.ShowDialog(this);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }
        /// <summary>
        /// Uses the main leave-network handler, so leaving from the demo tab behaves the same as
        /// leaving from elsewhere.
        /// </summary>
        private void qdLeaveNetwork_Click(object sender, EventArgs e)
        {
            leaveNetwork_Click(sender, e);
        }
        #region Quick Demo

        /// <summary>
        /// Stays null until a quick demo scan-and-join starts and is set to null again when that
        /// join ends. The IHD setters show "N/A" while it is null.
        /// </summary>
        private Formatting quickDemoFormatting;
        private Formatting QuickDemoFormatting
        {
            get { return quickDemoFormatting; }
            set { quickDemoFormatting = value; }
        }
        /// <summary>
        /// Builds a read request to node "0000", endpoint 0x0A, with cluster type 0, for the seven
        /// meter formatting attributes. formatMeteringValue then uses their answers.
        /// </summary>
        private RSEAttributeRequest getQuickDemoFormattingRequestFrame()
        {
            RSEAttributeRequest ar = new RSEAttributeRequest();
            ar.NodeId = new NodeId("0000");
            ar.Eui64 = null;
            ar.Endpoint = 0x0A;
            ar.ClusterId = new ClusterId((short)METER_CLUSTER_ID);
            ar.ClusterType = 0;
            ar.Attributes = new List<AttributeId>();
            ar.Attributes.Add(new AttributeId((short)METER_FORMATTING_UNIT_OF_MEASURE_ATTRIBUTE_ID));
            ar.Attributes.Add(new AttributeId((short)METER_FORMATTING_MULTIPLIER_ATTRIBUTE_ID));
            ar.Attributes.Add(new AttributeId((short)METER_FORMATTING_DIVISOR_ATTRIBUTE_ID));
            ar.Attributes.Add(new AttributeId((short)METER_FORMATTING_SUMMATION_ATTRIBUTE_ID));
            ar.Attributes.Add(new AttributeId((short)METER_FORMATTING_DEMAND_ATTRIBUTE_ID));
            ar.Attributes.Add(new AttributeId((short)METER_FORMATTING_HISTORICAL_CONSUMPTION_ATTRIBUTE_ID));
            ar.Attributes.Add(new AttributeId((short)METER_FORMATTING_DEVICE_TYPE_ATTRIBUTE_ID));
            return ar;
        }
        /// <summary>
        /// Turns a raw meter reading into display text. It scales the value by the multiplier and
        /// divisor, then pads or truncates the integer and fraction digits to the counts for the
        /// chosen type: 0 for summation, 1 for demand, 2 for historical.
        /// </summary>
        private string formatMeteringValue(ulong value, int type, Formatting formatting)
        {
            string formattedValue = "";
            int rightSpaces = 0;
            int leftSpaces = 0;
            bool suppressZeros = false;

            // Without unit of measure, summation and device type support, every type returns "N/A"
            // before any scaling.
            if (formatting.UnitOfMeasureSupported == false || formatting.SummationSupported == false || formatting.DeviceTypeSupported == false)
            {
                return "N/A";
            }

            // Scaling needs both multiplier and divisor support. A zero divisor leaves out the
            // division, and a zero multiplier leaves the value unscaled whatever the divisor is.
            if (formatting.MultiplierSupported != true || formatting.DivisorSupported != true)
            {
                formattedValue = value.ToString();
            }
            else
            {
                if (formatting.Multiplier != 0 && formatting.Divisor != 0)
                {
                    // Uses decimal arithmetic, so a division gives exact decimal digits; for
                    // example, 12345 * 1 / 1000 gives "12.345".
                    formattedValue = ((decimal)value * (decimal)formatting.Multiplier / (decimal)formatting.Divisor).ToString();
                }
                else if (formatting.Multiplier != 0)
                {
                    formattedValue = ((decimal)value * (decimal)formatting.Multiplier).ToString();
                }
                else
                {
                    formattedValue = ((decimal)value).ToString();
                }
            }

            // Demand and historical types return "N/A" when their own formatting is not supported,
            // while summation only needs the checks above.
            switch (type)
            {
                case 0:
                    leftSpaces = formatting.SummationNumberOfDigitsLeftOfDecimal;
                    rightSpaces = formatting.SummationNumberOfDigitsRightOfDecimal;
                    suppressZeros = formatting.SummationSupressLeadingZeros;
                    break;
                case 1:
                    if (formatting.DemandSupported == false)
                    {
                        return "N/A";
                    }
                    leftSpaces = formatting.DemandNumberOfDigitsLeftOfDecimal;
                    rightSpaces = formatting.DemandNumberOfDigitsRightOfDecimal;
                    suppressZeros = formatting.DemandSupressLeadingZeros;
                    break;
                case 2:
                    if (formatting.HistoricalSupported == false)
                    {
                        return "N/A";
                    }
                    leftSpaces = formatting.HistoricalNumberOfDigitsLeftOfDecimal;
                    rightSpaces = formatting.HistoricalNumberOfDigitsRightOfDecimal;
                    suppressZeros = formatting.HistoricalSupressLeadingZeros;
                    break;
                // An unknown type leaves the digit counts at zero and suppressZeros false, so the
                // value passes through unpadded.
                default:
                    Console.WriteLine("Unknown");
                    break;
            }

            // Integer path: for example, "42" with 4 left digits and 3 right digits becomes "0042"
            // and then "0042.000". With suppressZeros set, the left padding is skipped.
            if (!formattedValue.Contains('.'))
            {
                if (!suppressZeros)
                {
                    formattedValue = formattedValue.PadLeft(leftSpaces, '0');
                }
                if (rightSpaces > 0)
                {
                    formattedValue = formattedValue + ".";
                    formattedValue = formattedValue.PadRight((formattedValue.Length + rightSpaces), '0');
                }
            }
            else
            {
                // Fraction path: for example, "12.345" with 6 left and 2 right digits becomes
                // "000012" and "34", giving "000012.34".
                string[] seperated = formattedValue.Split('.');
                string leftSide = seperated[0];
                string rightSide = seperated[1];

                if (!suppressZeros)
                {
                    leftSide = leftSide.PadLeft(leftSpaces, '0');
                }

                if (rightSpaces >= rightSide.Length)
                {
                    rightSide = rightSide.PadRight(rightSpaces, '0');
                }
                else
                {
                    // Extra fraction digits are cut off, not rounded, and zero right digits drop
                    // the decimal point altogether.
                    rightSide = rightSide.Substring(0, rightSpaces);
                }
                if (rightSpaces == 0)
                {
                    formattedValue = leftSide;
                }
                else
                {
                    formattedValue = leftSide + "." + rightSide;
                }
            }
            return formattedValue;
        }

        /// <summary>
        /// On each tick it repeats the consumption request for the joined device type, but only
        /// while the port is open and a quick demo join is active. A relay or an unknown device
        /// gets nothing.
        /// </summary>
        private void consumptionTimer_Tick(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if (quickDemoJoin)
                {
                    if (joinedAsIhd)
                        requestIHDConsumption();
                    else if (joinedAsThermostat)
                        requestThermostatConsumption();
                    else
                    {
                        //do nothing
                    }
                }
                else
                {
                    //do nothing
                }
            }
            else
            {
                //do nothing
            }
        }

        /// <summary>
        /// Puts the IHD panel back to its starting state: a background color, tooltips, every value
        /// label set to "N/A" and hidden, and the demand-response, opt-in/opt-out, message and
        /// confirm controls hidden.
        /// </summary>
        private void initializeIHD()
        {
            ihd.BackColor = System.Drawing.Color.FromArgb(252, 252, 254);
            setIHDToolTips();
            ihdPrice.Text = "N/A";
            ihdPrice.Hide();
            ihdConsumptionDisplay.Enabled = false;
            // If this changes the index, the selection handler shows ihdCurrentSumDelivered. The
            // Hide call two lines below puts it back to hidden.
            ihdConsumptionDisplay.SelectedIndex = 0;
            ihdCurrentSumDelivered.Text = "N/A";
            ihdCurrentSumDelivered.Hide();
            ihdCurrentDayConsumption.Text = "N/A";
            ihdCurrentDayConsumption.Hide();
            ihdPreviousDayConsumption.Text = "N/A";
            ihdPreviousDayConsumption.Hide();
            ihdInstantDemand.Text = "N/A";
            ihdInstantDemand.Hide();
            ihdCriticalitySetback.Hide();
            ihdDRGreen.Hide();
            ihdDRYellow.Hide();
            ihdDRRed.Hide();
            ihdOptIn.Hide();
            ihdOptOut.Hide();
            ihdMessage.Hide();
            ihdConfirm.Hide();
        }
        /// <summary>
        /// Writes the IHD device ID 0x0502 and server/client cluster values 0 and 15 straight to
        /// the queue, the same values getIHDScanJoinFrames puts ahead of a join.
        /// </summary>
        private void setIHDModuleProperties()
        {
            if (portOpen)
            {
                RSEDeviceIdWrite deviceID = new RSEDeviceIdWrite();
                //Sets the device ID to IHD with combined interface
                deviceID.DeviceId = 0x0502;
                deviceSerialOperations.enqueueCommand(deviceID);

                RSESupportedClusterWrite sclusterID = new RSESupportedClusterWrite();
                sclusterID.ServerClusters = 0;
                sclusterID.ClientClusters = 15;
                deviceSerialOperations.enqueueCommand(sclusterID);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }
        /// <summary>
        /// Builds the command list for an IHD join: the link key and security options from qdc,
        /// device ID 0x0502, the cluster values, and then the scan-and-join command.
        /// </summary>
        private RSECommand[] getIHDScanJoinFrames(RSEScanandJoin sj)
        {
            //check link key
            RSELinkKeyWrite lkw = new RSELinkKeyWrite();
            lkw.LinkKey = qdc.LinkKey;
            //check security options
            RSESecurityOptionsWrite sow = new RSESecurityOptionsWrite();
            sow.SecurityOptions = qdc.SecurityOptions;
            //check device id
            RSEDeviceIdWrite devid = new RSEDeviceIdWrite();
            devid.DeviceId = 0x0502;
            //check supported clusters
            RSESupportedClusterWrite scid = new RSESupportedClusterWrite();
            scid.ServerClusters = 0;
            scid.ClientClusters = 15;

            // The array order is the send order, so every configuration write comes before sj.
            RSECommand[] ihdScanJoinFrames = new RSECommand[] { lkw, sow, devid, scid, sj };
            return ihdScanJoinFrames;
        }
        /// <summary>
        /// Adds hover text to the opt-out, opt-in and confirm buttons, using a new ToolTip object
        /// on each call.
        /// </summary>
        private void setIHDToolTips()
        {
            ToolTip tt = new ToolTip();
            tt.SetToolTip(ihdOptOut, "Click to Opt-Out");
            tt.SetToolTip(ihdOptIn, "Click to Opt-In");
            tt.SetToolTip(ihdConfirm, "Click to Confirm this Message");
        }
        /// <summary>
        /// Shows a price only when the event's unit of measure is 0, built from the currency text
        /// and the price with its trailing-digit field. Any other unit shows "N/A", and the label
        /// is shown in both cases.
        /// </summary>
        private void setIHDPrice(RSEPriceEventStart pes)
        {
            if (pes.UnitofMeasure != 0)
            {
                ihdPrice.Text = "N/A";
            }
            else
            {
                ihdPrice.Text = getCurrency(pes.Currency, false) +
                                getPriceDisplayed(pes.Price, pes.PriceTrailingDigitandPriceTier);
            }
            ihdPrice.Show();
        }
        /// <summary>
        /// Ends the price display by setting it back to "N/A" and hiding it. The event argument is
        /// not read.
        /// </summary>
        private void setIHDPriceStop(RSEPriceEventStop pes)
        {
            ihdPrice.Text = "N/A";
            ihdPrice.Hide();
        }
        /// <summary>
        /// Shows exactly one of the three consumption labels for the selected view: 0 for current
        /// summation, 1 for the current day, 2 for the previous day.
        /// </summary>
        private void ihdConsumptionDisplay_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (ihdConsumptionDisplay.SelectedIndex)
            {
                case 0: ihdCurrentDayConsumption.Hide();
                    ihdPreviousDayConsumption.Hide();
                    ihdCurrentSumDelivered.Show();
                    break;
                case 1: ihdPreviousDayConsumption.Hide();
                    ihdCurrentSumDelivered.Hide();
                    ihdCurrentDayConsumption.Show();
                    break;
                case 2:
                    ihdCurrentSumDelivered.Hide();
                    ihdCurrentDayConsumption.Hide();
                    ihdPreviousDayConsumption.Show();
                    break;
                // Any other index, including -1 with no selection, falls back to the current
                // summation view.
                default: ihdCurrentDayConsumption.Hide();
                    ihdPreviousDayConsumption.Hide();
                    ihdCurrentSumDelivered.Show();
                    break;
            }
            
        }
        /// <summary>
        /// Enqueues a fresh formatting request, then a read of four meter attributes at the same
        /// node, endpoint and cluster. The second request waits for the queue so the formatting
        /// answer can arrive first.
        /// </summary>
        private void requestIHDConsumption()
        {
            if (portOpen)
            {
                //Check the formatting in case it got changed
                deviceSerialOperations.enqueueCommand(getQuickDemoFormattingRequestFrame());
                //build request for ihd consuption
                RSEAttributeRequest ar = new RSEAttributeRequest();
                ar.NodeId = new NodeId("0000");
                ar.Eui64 = null;
                ar.Endpoint = 0x0A;
                ar.ClusterId = new ClusterId((short)METER_CLUSTER_ID);
                ar.ClusterType = 0;
                ar.Attributes = new List<AttributeId>();
                ar.Attributes.Add(new AttributeId((short)0x0000));
                ar.Attributes.Add(new AttributeId((short)0x0400));
                ar.Attributes.Add(new AttributeId((short)0x0401));
                ar.Attributes.Add(new AttributeId((short)0x0403));

                // Polls the queue only when the operations object is an RseSerialOperations, with
                // at most 500 sleeps of 1 ms. The && stops the count from rising once the queue is
                // empty.
                if (deviceSerialOperations is RseSerialOperations)
                {
                    int i = 0;
                    while (((RseSerialOperations)deviceSerialOperations).queueCount() > 0 && i++ < 500)
                    {
                        Thread.Sleep(1);
                    }
                }
                // A fixed extra pause before the read request goes in, whether or not the polling
                // above ran.
                Thread.Sleep(100);
                deviceSerialOperations.enqueueCommand(ar);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }
        /// <summary>
        /// Shows the current summation using the summation digit counts. The label shows "N/A" if
        /// no formatting is cached, the cached unit of measure is not 0, or the response carries a
        /// nonzero ZCL status.
        /// </summary>
        private void setIHDCurrentSummationDelivered(RSEAttributeResponse ar)
        {
            if (QuickDemoFormatting == null || QuickDemoFormatting.UnitOfMeasure.Value != 0)
            {
                ihdCurrentSumDelivered.Text = "N/A";
            }
            else
            {
                if (ar.ZCLStatus > 0)
                {
                    ihdCurrentSumDelivered.Text = "N/A";
                }
                else
                {
                    ihdCurrentSumDelivered.Text =
                        formatMeteringValue(
                        (UInt64)ZigBeeUtilities.byteArrayToInt(ar.Attributevalue),
                        0, QuickDemoFormatting);

                }
            }
            ihdCurrentSumDelivered.Show();
        }
        /// <summary>
        /// Shows instantaneous demand using the demand digit counts. It scales the multiplier by
        /// 1000 for this one call: for example, a multiplier of 1 and divisor 1000 turn a raw 2
        /// into 2 * 1000 / 1000 = 2.
        /// </summary>
        private void setIHDInstantaneousDemand(RSEAttributeResponse ar)
        {
            if (QuickDemoFormatting == null || QuickDemoFormatting.UnitOfMeasure.Value != 0)
            {
                ihdInstantDemand.Text = "N/A";
            }
            else
            {
                if (ar.ZCLStatus > 0)
                {
                    ihdInstantDemand.Text = "N/A";
                }
                else
                {
                    // A multiplier of 0 or less is replaced by 1000 instead of multiplied. The
                    // saved value is written back after formatting.
                    int temporaryMultiplier = QuickDemoFormatting.Multiplier;
                    if (QuickDemoFormatting.Multiplier > 0)
                    {
                        QuickDemoFormatting.Multiplier *= 1000;
                    }
                    else
                    {
                        QuickDemoFormatting.Multiplier = 1000;
                    }
                    ihdInstantDemand.Text =
                        formatMeteringValue(
                        (UInt64)ZigBeeUtilities.byteArrayToInt(ar.Attributevalue),
                        1, QuickDemoFormatting);
                    // Restored so later summation and historical formatting use the multiplier as
                    // received, not the scaled one.
                    QuickDemoFormatting.Multiplier = temporaryMultiplier;

                }
            }
            ihdInstantDemand.Show();
        }
        /// <summary>
        /// Formats the current day reading with the historical digit counts (type 2), under the
        /// same "N/A" rules as the summation setter. Its label is not shown here.
        /// </summary>
        private void setIHDCurrentDayConsumption(RSEAttributeResponse ar)
        {
            if (QuickDemoFormatting == null || QuickDemoFormatting.UnitOfMeasure.Value != 0)
            {
                ihdCurrentDayConsumption.Text = "N/A";
            }
            else
            {
                if (ar.ZCLStatus > 0)
                {
                    ihdCurrentDayConsumption.Text = "N/A";
                }
                else
                {
                    ihdCurrentDayConsumption.Text =
                        formatMeteringValue(
                        (UInt64)ZigBeeUtilities.byteArrayToInt(ar.Attributevalue),
                        2, QuickDemoFormatting);

                }
            }
        }
        /// <summary>
        /// Same as the current day setter but writes the previous day label, again with type 2
        /// historical formatting.
        /// </summary>
        private void setIHDPreviousDayConsumption(RSEAttributeResponse ar)
        {
            if (QuickDemoFormatting == null || QuickDemoFormatting.UnitOfMeasure.Value != 0)
            {
                ihdPreviousDayConsumption.Text = "N/A";
            }
            else
            {
                if (ar.ZCLStatus > 0)
                {
                    ihdPreviousDayConsumption.Text = "N/A";
                }
                else
                {
                    ihdPreviousDayConsumption.Text =
                        formatMeteringValue(
                        (UInt64)ZigBeeUtilities.byteArrayToInt(ar.Attributevalue),
                        2, QuickDemoFormatting);

                }
            }
        }
        /// <summary>
        /// Picks the demand-response light by criticality: below 2 is green, 2 to 6 yellow, 7 and
        /// above red. It then shows the criticality text, the cooling setback and the opt-out
        /// button.
        /// </summary>
        private void setIHDDRLCEventStart(RSEDRLCEventStart des)
        {
            if (des.CriticalityLevel < 2)
            {
                ihdDRGreen.Show();
                ihdDRYellow.Hide();
                ihdDRRed.Hide();
            }
            else if (des.CriticalityLevel > 1 &&
                des.CriticalityLevel < 7)
            {
                ihdDRGreen.Hide();
                ihdDRYellow.Show();
                ihdDRRed.Hide();
            }
            else if (des.CriticalityLevel > 6)
            {
                ihdDRGreen.Hide();
                ihdDRYellow.Hide();
                ihdDRRed.Show();
            }
            else
            {
                //do nothing
            }
            string criticality = getCriticality(des.CriticalityLevel);
            string coolingOffset = "";
            if (des.CoolingTemperatureOffset == 0xFF)
            {
                coolingOffset = "N/A";
            }
            else
            {
                // 0xFF means no offset and shows "N/A". Other values are tenths of a degree
                // converted to a Fahrenheit difference: for example, 25 gives 2.5 * 1.8 = "4.5ºF".
                coolingOffset = (((double)des.CoolingTemperatureOffset) / 10 * 1.8).ToString("0.0") + "\u00BAF";
            }
            ihdCriticalitySetback.Text = "Level: " + criticality + " | Setback: " + coolingOffset;
            ihdCriticalitySetback.Show();
            // Raises these controls above the light images. The opt-in button is brought to the
            // front but not shown here.
            ihdCriticalitySetback.BringToFront();
            ihdOptIn.BringToFront();
            ihdOptOut.Show();
            ihdOptOut.BringToFront();
        }
        /// <summary>
        /// Hides the three lights, the criticality text and the opt-out button. The argument is not
        /// read.
        /// </summary>
        private void setIHDDRLCEventStop(RSEDRLCEventStop des)
        {
            ihdDRGreen.Hide();
            ihdDRYellow.Hide();
            ihdDRRed.Hide();
            ihdCriticalitySetback.Hide();
            ihdOptOut.Hide();
        }
        /// <summary>
        /// Sends an event report with status 0 for the current drlcEvent, or event ID 0 when there
        /// is none. Events with criticality 7 or more get a warning box instead.
        /// </summary>
        private void ihdOptOut_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                //optout for non-critical events
                uint eventid = 0;
                if (drlcEvent != null)
                {
                    eventid = drlcEvent.IssuerEventId;
                }
                // drlcEvent is read here only when it is set.
                if (drlcEvent != null && drlcEvent.CriticalityLevel >= 7)
                {
                    // Nothing is enqueued and setDRLCEventOptIn is not called on this path.
                    MessageBox.Show("Cannot opt-out of an event with criticality level: " + getCriticality(drlcEvent.CriticalityLevel) + ".",
                        "Opt-out Unavailable", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // setDRLCEventOptIn gets true on this opt-out path, and the report carries
                    // status 0.
                    setDRLCEventOptIn(true);
                    RSEDRLCEventReport der = new RSEDRLCEventReport();
                    der.IssuerEventId = eventid;
                    der.EventStatus = 0;
                    deviceSerialOperations.enqueueCommand(der);
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }
        /// <summary>
        /// Sends an event report with status 1 and calls setDRLCEventOptIn(false). It uses event ID
        /// 0 when no drlcEvent is held, and unlike opt-out it has no criticality check.
        /// </summary>
        private void ihdOptIn_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                uint eventid = 0;
                if (drlcEvent != null)
                {
                    eventid = drlcEvent.IssuerEventId;
                }
                setDRLCEventOptIn(false);
                RSEDRLCEventReport der = new RSEDRLCEventReport();
                der.IssuerEventId = eventid;
                der.EventStatus = 1;
                deviceSerialOperations.enqueueCommand(der);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }
        /// <summary>
        /// Shows the message text from the start event in the IHD message label.
        /// </summary>
        private void setIHDMessage(RSEMessageDisplayStart mds)
        {
            ihdMessage.Text = mds.Message;
            ihdMessage.Show();
        }
        /// <summary>
        /// Clears the message text and hides the label.
        /// </summary>
        private void setIHDMessageStop() {
            ihdMessage.Text = "";
            ihdMessage.Hide();
        }

        #endregion
    }
}
