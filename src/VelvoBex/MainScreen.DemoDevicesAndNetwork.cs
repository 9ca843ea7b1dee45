using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Resources;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using VelvoBex.Communications.Serial;
using DorvoNex;
using VelvoBex.Data;


namespace VelvoBex
{
    public partial class MainScreen : Form
    {
        #region Inheritable Methods

        #region Incoming Device Commands

        #region Event Handlers

        // Handles the click on the Confirm button, sends a Message Confirmation frame through the any connected Device Interface.
        // Upon sent confirmation, stops the message immediately if it has been cancelled.
        private void ihdConfirm_Click(object sender, EventArgs e)
        {
            // Every click queues the confirmation and clears the confirm state. Only a cancelled
            // message is also taken down here, by disabling currentMessage and calling
            // setIHDMessageStop. A message that was not cancelled stays on the display.
            if (portOpen)
            {
                // Send Message Confirmation
                deviceSerialOperations.enqueueCommand(new DorvoNex.Devices.SmartEnergy.RSEMessageConfirmation());
                setMessageConfirm(false);

                if (messageCancelled)
                {
                    currentMessage.Enabled = false;
                    setIHDMessageStop();
                }
            }
            else
            {
                // With the port closed nothing is queued and the confirm state is left as it was,
                // so the user can open the port and click again.
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        #endregion

        #endregion

        #region Thermostat

        #region Methods

        // Initializes the Thermostat upon startup and any call to Reset Device.
        private void initializeThermostat()
        {
            // Every status element starts hidden, so nothing from an earlier session stays visible
            // after Reset Device. The set* handlers below show elements again one by one as frames
            // arrive.
            thermostat.BackColor = Color.FromArgb(0xfc, 0xfc, 0xfe);

            // Set tooltips
            setThermostatToolTips();

            // Hide all message events
            thermostatAmbientTemp.Hide();
            // The setpoint label is hidden but keeps its text, which thermostatUp_Click and
            // thermostatDown_Click parse as a number followed by º.
            thermostatSetpoint.Hide();
            thermostatSetback.Hide();
            thermostatOptOut.Hide();
            thermostatOptIn.Hide();
            thermostatMessage.Hide();
            thermostatConfirm.Hide();
            thermostatInstantDemand.Hide();
            thermostatPrice.Hide();
            thermostatLEDGreen.Hide();
            thermostatLEDYellow.Hide();
            thermostatLEDRed.Hide();
        }

        // Write Device ID and Supported Cluster Features.
        private void setThermostatModuleProperties()
        {
            // The device id write is queued before the supported cluster write.
            // getThermostatScanJoinFrames repeats the same id and masks, so a change to one should
            // be carried to the other.
            if (portOpen)
            {
                DorvoNex.Devices.ZigBeeAPS.RSEDeviceIdWrite rdidw = new DorvoNex.Devices.ZigBeeAPS.RSEDeviceIdWrite();
                rdidw.DeviceId = 0x0503;
                deviceSerialOperations.enqueueCommand(rdidw);
                DorvoNex.Devices.ZigBeeAPS.RSESupportedClusterWrite rscw = new DorvoNex.Devices.ZigBeeAPS.RSESupportedClusterWrite();
                rscw.ServerClusters = 0x0000;
                rscw.ClientClusters = 0x000F;
                deviceSerialOperations.enqueueCommand(rscw);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        // Return the initial list of Write commands to be successfully issued before issuing Join frames.
        private DorvoNex.RSECommand[] getThermostatScanJoinFrames(DorvoNex.Devices.ZigbeeNetwork.RSEScanandJoin sj)
        {
            // The array order is the send order. The link key and security options are taken from
            // qdc. The device id and cluster masks match setThermostatModuleProperties. The
            // caller's scan-and-join frame is passed through unchanged as the last entry, so the
            // module is configured before it joins.
            DorvoNex.Devices.ZigbeeNetwork.RSELinkKeyWrite rlkw = new DorvoNex.Devices.ZigbeeNetwork.RSELinkKeyWrite();
            rlkw.LinkKey = qdc.LinkKey;
            DorvoNex.Devices.ZigBeeAPS.RSESecurityOptionsWrite rsow = new DorvoNex.Devices.ZigBeeAPS.RSESecurityOptionsWrite();
            rsow.SecurityOptions = qdc.SecurityOptions;
            DorvoNex.Devices.ZigBeeAPS.RSEDeviceIdWrite rdidw = new DorvoNex.Devices.ZigBeeAPS.RSEDeviceIdWrite();
            rdidw.DeviceId = 0x0503;
            DorvoNex.Devices.ZigBeeAPS.RSESupportedClusterWrite rscw = new DorvoNex.Devices.ZigBeeAPS.RSESupportedClusterWrite();
            rscw.ServerClusters = 0x0000;
            rscw.ClientClusters = 0x000F;
            return new DorvoNex.RSECommand[] { rlkw, rsow, rdidw, rscw, sj };
        }

        /// <summary>
        /// Each call creates a new ToolTip component and gives it the four texts. It runs from
        /// initializeThermostat and again after DRLC starts, messages, override clicks and setpoint
        /// changes.
        /// </summary>
        private void setThermostatToolTips()
        {
            System.Windows.Forms.ToolTip tip = new System.Windows.Forms.ToolTip();
            tip.Active = true;
            tip.SetToolTip(thermostatEventOverride, "Click to Override Event");
            tip.SetToolTip(thermostatConfirmButton, "Click to Confirm this Message");
            tip.SetToolTip(thermostatUp, "Click to increment the Set Temp");
            tip.SetToolTip(thermostatDown, "Click to decrement the Set Temp");
        }

        // Display price when Price Event Start has been received.
        private void setThermostatPrice(DorvoNex.Devices.SmartEnergy.RSEPriceEventStart pes)
        {
            // A formatted price is shown only when UnitofMeasure is zero: the currency text from
            // getCurrency, then the price built from the price and its trailing-digit/tier byte.
            // Any other unit shows N/A. The label is made visible in both cases.
            if (pes.UnitofMeasure != 0)
            {
                thermostatPrice.Text = "N/A";
            }
            else
            {
                thermostatPrice.Text = getCurrency(pes.Currency, false) + getPriceDisplayed(pes.Price, pes.PriceTrailingDigitandPriceTier);
            }
            thermostatPrice.Show();
        }

        // Once Price Event Stop has been received, set Price to "N/A" and hide the price.
        private void setThermostatPriceStop(DorvoNex.Devices.SmartEnergy.RSEPriceEventStop pes)
        {
            // The text is reset as well as hidden. Code that shows the label without setting its
            // text will then show N/A rather than the last price.
            thermostatPrice.Text = "N/A";
            thermostatPrice.Hide();
        }

        // Requests the metering formatting and then the Instantaneous Demand attribute.
        private void requestThermostatConsumption()
        {
            if (portOpen)
            {
                // setThermostatInstantaneousDemand shows N/A while QuickDemoFormatting is null, so
                // the formatting request is queued before the attribute request.
                deviceSerialOperations.enqueueCommand(getQuickDemoFormattingRequestFrame());
                DorvoNex.Devices.ZCLGeneral.RSEAttributeRequest ar = new DorvoNex.Devices.ZCLGeneral.RSEAttributeRequest();
                // The attribute request targets node 0000 at endpoint 10, with no EUI64 and
                // ClusterType 0. Its Attributes list holds just the one id 0x0400 on the metering
                // cluster.
                ar.NodeId = new Zigbee.NodeId("0000");
                ar.Eui64 = null;
                ar.Endpoint = 10;
                ar.ClusterId = new Zigbee.ClusterId((short)METER_CLUSTER_ID);
                ar.ClusterType = 0;
                ar.Attributes = new List<Zigbee.AttributeId>();
                ar.Attributes.Add(new Zigbee.AttributeId((short)0x0400));

                // DEMO ONLY: Wait until the formatting request has been sent before scheduling the attribute request
                VelvoBex.Communications.Serial.RseSerialOperations rso = deviceSerialOperations as VelvoBex.Communications.Serial.RseSerialOperations;
                // The queue wait only runs when deviceSerialOperations is an RseSerialOperations.
                // The loop polls queueCount at most 500 times, sleeping 1 ms per poll, and moves
                // on after that even if the queue is not yet empty. Both this wait and the one
                // below block the calling thread, which for a click handler is the UI thread.
                if (rso != null)
                {
                    int cnt = 0;
                    while (rso.queueCount() > 0 && cnt++ < 500)
                    {
                        System.Threading.Thread.Sleep(1);
                    }
                }

                // This pause runs even when the queue emptied at once. It gives the formatting
                // frame time after leaving the queue before the attribute request joins it.
                System.Threading.Thread.Sleep(100);

                deviceSerialOperations.enqueueCommand(ar);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        // Handles receiving of Instantaneous Demand requested attribute.
        private void setThermostatInstantaneousDemand(DorvoNex.Devices.ZCLGeneral.RSEAttributeResponse ar)
        {
            // N/A is shown in three cases: no formatting has been stored, the formatting's
            // UnitOfMeasure is not zero, or the response carries a nonzero ZCLStatus. The label is
            // shown in every case.
            if (QuickDemoFormatting == null || QuickDemoFormatting.UnitOfMeasure.Value != 0)
            {
                thermostatInstantDemand.Text = "N/A";
            }
            else
            {
                if (ar.ZCLStatus > 0)
                {
                    thermostatInstantDemand.Text = "N/A";
                }
                else
                {
                    // QuickDemoFormatting is shared state, so its Multiplier is changed only for
                    // this one formatMeteringValue call and restored right after it. Example: a
                    // Multiplier of 4 becomes 4000 during the call and then goes back to 4. A
                    // Multiplier of 0 or less is replaced by 1000 for the call.
                    int oldMultiplier = QuickDemoFormatting.Multiplier;
                    if (QuickDemoFormatting.Multiplier > 0)
                    {
                        QuickDemoFormatting.Multiplier *= 1000;
                    }
                    else
                    {
                        QuickDemoFormatting.Multiplier = 1000;
                    }
                    thermostatInstantDemand.Text = formatMeteringValue((ulong)Zigbee.ZigBeeUtilities.byteArrayToInt(ar.Attributevalue), 1, QuickDemoFormatting);
                    QuickDemoFormatting.Multiplier = oldMultiplier;
                }
            }
            thermostatInstantDemand.Show();
        }

        // Once DRLC Event Start has been received, show optOut option, the criticality LEDs and the temperature setback.
        public void setThermostatDRLCEventStart(DorvoNex.Devices.SmartEnergy.RSEDRLCEventStart des)
        {
            // Opt-out and the override button are enabled for every event level.
            // thermostatEventOverride_Click still refuses opt-out for levels 7 and above, even
            // though the button is enabled.
            thermostatOptOut.Show();
            thermostatEventOverride.Enabled = true;

            // LEDs
            if (des.CriticalityLevel < 2) // Green
            {
                // The criticality level falls into three ranges: 0–1 green, 2–6 yellow, 7 and up
                // red. Each branch hides the other two, so exactly one LED is visible afterwards.
                // Example: level 5 shows only yellow.
                thermostatLEDGreen.Show();
                thermostatLEDYellow.Hide();
                thermostatLEDRed.Hide();
            }
            else if (des.CriticalityLevel > 1 && des.CriticalityLevel < 7) // Yellow
            {
                thermostatLEDGreen.Hide();
                thermostatLEDYellow.Show();
                thermostatLEDRed.Hide();
            }
            else if (des.CriticalityLevel > 6) // Red
            {
                thermostatLEDGreen.Hide();
                thermostatLEDYellow.Hide();
                thermostatLEDRed.Show();
            }
            else
            {
                // Do Nothing
            }

            // Display Cooling Temperature Offset (Comfort)
            String val = "";
            // 0xFF shows N/A. Any other value is divided by 10, multiplied by 1.8 and shown with
            // one decimal. Example: 25 gives 2.5 × 1.8 = 4.5, shown as "4.5º".
            if (des.CoolingTemperatureOffset == 0xFF)
            {
                val = "N/A";
            }
            else
            {
                val = (((double)des.CoolingTemperatureOffset / 10) * 1.8).ToString("0.0") + "º";
            }
            thermostatSetback.Text = val;
            thermostatSetback.Show();
            setThermostatToolTips();
        }

        // Once DRLC Event Stop has been received, hide optOut and optIn options, the setback and the LEDs.
        public void setThermostatDRLCEventStop(DorvoNex.Devices.SmartEnergy.RSEDRLCEventStop des)
        {
            // Undoes what setThermostatDRLCEventStart showed and also hides thermostatOptIn.
            // Disabling the override button means no opt-in or opt-out report can be clicked
            // through after the event ends.
            thermostatOptOut.Hide();
            thermostatOptIn.Hide();
            thermostatSetback.Hide();
            thermostatEventOverride.Enabled = false;
            thermostatLEDGreen.Hide();
            thermostatLEDYellow.Hide();
            thermostatLEDRed.Hide();
        }
        #endregion

        #region Event Handlers

        // Issues frames indicating Opt-In or Opt-Out of a DRLC Event depending on previous state.
        private void thermostatEventOverride_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // When no drlcEvent is stored, the report carries event id 0.
                UInt32 eventId = 0;
                if (drlcEvent != null)
                {
                    eventId = drlcEvent.IssuerEventId;
                }
                // drlcEventOptIn picks the direction. When it is set, the flag is cleared and a
                // report with EventStatus 1 is queued. When it is clear, the flag is set and a
                // report with EventStatus 0 is queued. Each accepted click therefore flips the
                // state and sends exactly one report.
                if (drlcEventOptIn)
                {
                    setDRLCEventOptIn(false);  // Setting the flag first otherwise the log entry says messed up.

                    DorvoNex.Devices.SmartEnergy.RSEDRLCEventReport drer = new DorvoNex.Devices.SmartEnergy.RSEDRLCEventReport();
                    drer.IssuerEventId = eventId;
                    drer.EventStatus = 1;
                    deviceSerialOperations.enqueueCommand(drer);
                }
                else
                {
                    // Opt-out is refused for criticality 7 and above, the same range that lights
                    // the red LED. The early return leaves the flag unchanged and queues nothing.
                    // When no drlcEvent is stored the check is skipped.
                    if (drlcEvent != null && drlcEvent.CriticalityLevel >= 7)
                    {
                        MessageBox.Show("Cannot opt-out of an event with criticality level: " + getCriticality(drlcEvent.CriticalityLevel) + ".", "Opt-out Unavailable", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    setDRLCEventOptIn(true);  // Setting the flag first otherwise the log entry says messed up.

                    DorvoNex.Devices.SmartEnergy.RSEDRLCEventReport drer = new DorvoNex.Devices.SmartEnergy.RSEDRLCEventReport();
                    drer.IssuerEventId = eventId;
                    drer.EventStatus = 0;
                    deviceSerialOperations.enqueueCommand(drer);
                }
                setThermostatToolTips();
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        // When a message is received by the Thermostat.
        public void setThermostatMessage(DorvoNex.Devices.SmartEnergy.RSEMessageDisplayStart mds)
        {
            // Each new message replaces the earlier text rather than adding to it.
            thermostatMessage.Text = mds.Message;
            thermostatMessage.Show();
            setThermostatToolTips();
        }

        // On Stop
        public void setThermostatMessageStop()
        {
            // Both the text and the visibility are reset, so a later setThermostatMessage starts
            // from an empty label.
            thermostatMessage.Text = "";
            thermostatMessage.Hide();
        }

        // Handles the click on the Confirm button, sends a Message Confirmation frame through the any connected Device Interface.
        // Upon sent confirmation, stops the message immediately if it has been cancelled.
        private void thermostatConfirmButton_Click(object sender, EventArgs e)
        {
            // Same steps as ihdConfirm_Click, except that a cancelled message is taken off the
            // thermostat through setThermostatMessageStop.
            if (portOpen)
            {
                // Send Message Confirmation
                deviceSerialOperations.enqueueCommand(new DorvoNex.Devices.SmartEnergy.RSEMessageConfirmation());
                setMessageConfirm(false);

                if (messageCancelled)
                {
                    currentMessage.Enabled = false;
                    setThermostatMessageStop();
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        // If Set Temp (+1) is pushed and is less than 90ºF, will increase by 1ºF.
        private void thermostatUp_Click(object sender, EventArgs e)
        {
            // The º sign is swapped for a space, which int.Parse accepts as trailing white space.
            // Example: "72º" becomes "72 ", parses as 72, is raised to 73 and is written back as
            // "73º". At 90 the value is written back unchanged. Text in any other form makes
            // int.Parse throw FormatException.
            int newTemp = int.Parse(thermostatSetpoint.Text.Replace('º', ' '));

            if (newTemp < 90)
            {
                newTemp++;
            }
            thermostatSetpoint.Text = newTemp + "º";
            setThermostatToolTips();
        }

        // If Set Temp (-1) is pushed and is more than 50ºF, will decrease by 1ºF.
        private void thermostatDown_Click(object sender, EventArgs e)
        {
            // Parses the same way as thermostatUp_Click, with 50 as the lower bound: "51º" becomes
            // "50º", and "50º" stays "50º". The bounds only stop the buttons from crossing them; a
            // value already outside 50–90 can still be moved one step back toward the range.
            int newTemp = int.Parse(thermostatSetpoint.Text.Replace('º', ' '));

            if (newTemp > 50)
            {
                newTemp--;
            }
            thermostatSetpoint.Text = newTemp + "º";
            setThermostatToolTips();
        }

        #endregion

        #endregion

        #region Utility Switch

        #region Methods

        // Initializes the Utility Switch upon startup and any call to Reset Device.
        private void initializeRelay()
        {
            // The toggle goes back to (16, 52), the top of its track. setRelayDRLCEventStart uses
            // the same spot for an N/A load adjustment, and setRelayDRLCEventStop calls this
            // method to reset the whole switch.
            relay.BackColor = Color.White;
            relayToggle.Location = new System.Drawing.Point(16, 52);
            relayLoadAdjustmentPercentage.Hide();
            relayLEDGreen.Hide();
            relayLEDYellow.Hide();
            relayLEDRed.Hide();
            relayCriticalityLevel.Hide();
            removeDutyCycleBar();
            relayDutyCyclePercentage.Hide();
        }

        // Write Device ID and Supported Cluster Features.
        private void setRelayModuleProperties()
        {
            // Same write sequence as setThermostatModuleProperties, but with device id 0x0504 and
            // client mask 0x0001. getRelayScanJoinFrames repeats these values.
            if (portOpen)
            {
                DorvoNex.Devices.ZigBeeAPS.RSEDeviceIdWrite rdidw = new DorvoNex.Devices.ZigBeeAPS.RSEDeviceIdWrite();
                rdidw.DeviceId = 0x0504;
                deviceSerialOperations.enqueueCommand(rdidw);
                DorvoNex.Devices.ZigBeeAPS.RSESupportedClusterWrite rscw = new DorvoNex.Devices.ZigBeeAPS.RSESupportedClusterWrite();
                rscw.ServerClusters = 0x0000;
                rscw.ClientClusters = 0x0001;
                deviceSerialOperations.enqueueCommand(rscw);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        // Return the initial list of Write commands to be successfully issued before issuing Join frames.
        private DorvoNex.RSECommand[] getRelayScanJoinFrames(DorvoNex.Devices.ZigbeeNetwork.RSEScanandJoin sj)
        {
            // Built like getThermostatScanJoinFrames, with the switch's device id and cluster
            // masks. The link key and security options still come from qdc, and the scan-and-join
            // frame stays last.
            DorvoNex.Devices.ZigbeeNetwork.RSELinkKeyWrite rlkw = new DorvoNex.Devices.ZigbeeNetwork.RSELinkKeyWrite();
            rlkw.LinkKey = qdc.LinkKey;
            DorvoNex.Devices.ZigBeeAPS.RSESecurityOptionsWrite rsow = new DorvoNex.Devices.ZigBeeAPS.RSESecurityOptionsWrite();
            rsow.SecurityOptions = qdc.SecurityOptions;
            DorvoNex.Devices.ZigBeeAPS.RSEDeviceIdWrite rdidw = new DorvoNex.Devices.ZigBeeAPS.RSEDeviceIdWrite();
            rdidw.DeviceId = 0x0504;
            DorvoNex.Devices.ZigBeeAPS.RSESupportedClusterWrite rscw = new DorvoNex.Devices.ZigBeeAPS.RSESupportedClusterWrite();
            rscw.ServerClusters = 0x0000;
            rscw.ClientClusters = 0x0001;
            return new DorvoNex.RSECommand[] { rlkw, rsow, rdidw, rscw, sj };
        }

        /// <summary>
        /// Hides all ten duty cycle segments so the bar starts empty. setRelayDRLCEventStart then
        /// shows at most one of them.
        /// </summary>
        private void removeDutyCycleBar()
        {
            relayDutyCycle10.Hide();
            relayDutyCycle20.Hide();
            relayDutyCycle30.Hide();
            relayDutyCycle40.Hide();
            relayDutyCycle50.Hide();
            relayDutyCycle60.Hide();
            relayDutyCycle70.Hide();
            relayDutyCycle80.Hide();
            relayDutyCycle90.Hide();
            relayDutyCycle100.Hide();
        }

        // On DRLC Event Start, display the various formatted values used by the relay switch.
        private void setRelayDRLCEventStart(DorvoNex.Devices.SmartEnergy.RSEDRLCEventStart des)
        {

            // LEDs
            if (des.CriticalityLevel < 2) // Green
            {
                relayLEDGreen.Show();
                relayLEDYellow.Hide();
                relayLEDRed.Hide();
            }
            else if (des.CriticalityLevel > 1 && des.CriticalityLevel < 7) // Yellow
            {
                relayLEDGreen.Hide();
                relayLEDYellow.Show();
                relayLEDRed.Hide();
            }
            else if (des.CriticalityLevel > 6) // Red
            {
                relayLEDGreen.Hide();
                relayLEDYellow.Hide();
                relayLEDRed.Show();
            }
            else
            {
                // Do Nothing
            }

            // Criticality Level
            String crs = getCriticality(des.CriticalityLevel);
            // getCriticality supplies the label text, and the label is shown whatever the level.
            relayCriticalityLevel.Text = crs;
            relayCriticalityLevel.Show();

            // Load Adjustment Percentage
            int i = des.AverageLoadAdjustmentPercentage;
            // 0x80 is treated as having no value: the label shows N/A and the toggle sits at the
            // top of its track.
            if (i == 0x80)
            {
                relayLoadAdjustmentPercentage.Text = "N/A";
                relayToggle.Location = new System.Drawing.Point(16, 52);
            }
            else
            {
                // The byte is read as signed, so 0xF6 gives -10 and the label reads "-10%". For
                // placement, a negative value has 100 added, so -10 maps to 90. The resulting
                // fraction moves the toggle down the 124-pixel track between y 52 and y 176.
                // Example: -10 gives 52 + 124 × 0.9 = 163.6, drawn at 163; +25 gives 52 + 31 = 83.
                int val = (sbyte)i;
                relayLoadAdjustmentPercentage.Text = val + "%";
                if (val < 0)
                {
                    val += 100;
                }
                double percentage = (double)val / (100);
                relayToggle.Location = new System.Drawing.Point(16, (int)(52 + ((176 - 52) * percentage)));
            }
            relayLoadAdjustmentPercentage.Show();

            // Duty Cycle Value
            removeDutyCycleBar();
            // The bar was cleared above, so only one segment is ever shown. The duty cycle is
            // divided by 10 and rounded half away from zero. Example: 47 → 4.7 → 5 → case 50; 45 →
            // 4.5 → also 50; 4 → 0.4 → 0, so no segment shows. Values from 105 up round to 110 or
            // more, match no case and show no segment, while the label still shows the raw
            // percentage.
            if (des.DutyCycle == 0xFF)
            {
                relayDutyCyclePercentage.Text = "N/A";
            }
            else
            {
                relayDutyCyclePercentage.Text = des.DutyCycle + "%";
                double percentage = (double)des.DutyCycle / 10;
                switch ((int)(Math.Round(percentage, MidpointRounding.AwayFromZero)) * 10)
                {
                    case 0:
                        break;
                    case 10:
                        relayDutyCycle10.Show();
                        break;
                    case 20:
                        relayDutyCycle20.Show();
                        break;
                    case 30:
                        relayDutyCycle30.Show();
                        break;
                    case 40:
                        relayDutyCycle40.Show();
                        break;
                    case 50:
                        relayDutyCycle50.Show();
                        break;
                    case 60:
                        relayDutyCycle60.Show();
                        break;
                    case 70:
                        relayDutyCycle70.Show();
                        break;
                    case 80:
                        relayDutyCycle80.Show();
                        break;
                    case 90:
                        relayDutyCycle90.Show();
                        break;
                    case 100:
                        relayDutyCycle100.Show();
                        break;
                }
            }
            relayDutyCyclePercentage.Show();
        }

        // On DRLC Event Stop, reset all visual components.
        private void setRelayDRLCEventStop(DorvoNex.Devices.SmartEnergy.RSEDRLCEventStop des)
        {
            // The stop reuses initializeRelay, so the switch returns to its startup look,
            // including the white background and the top toggle position.
            initializeRelay();
        }
        #endregion

        #endregion

        #region Network Management

        #region Event Handlers

        // Enables or disables Scan and Join/Leave Network buttons.
        private void enableScanJoinNetwork(int status)
        {
            // Any status from scanning through joined disables scan-and-join and enables leave, on
            // both the main and quick demo buttons. NETWORK_DOWN does the reverse. A status
            // matching none of the listed values leaves every button as it was.
            if (((int)Zigbee.RSEEnumerations.NetworkStatus.SCANNING == status) ||
                ((int)Zigbee.RSEEnumerations.NetworkStatus.SECURE_REJOIN == status) ||
                ((int)Zigbee.RSEEnumerations.NetworkStatus.TRUST_CENTER_REJOIN == status) ||
                ((int)Zigbee.RSEEnumerations.NetworkStatus.SERVICE_DISCOVERY_AND_BINDING == status) ||
                ((int)Zigbee.RSEEnumerations.NetworkStatus.KEY_ESTABLISHMENT == status) ||
                ((int)Zigbee.RSEEnumerations.NetworkStatus.JOINED == status))
            {
                scanJoin.Enabled = false;
                leaveNetwork.Enabled = true;
                qdScanJoin.Enabled = false;
                qdLeaveNetwork.Enabled = true;
            }
            else if ((int)Zigbee.RSEEnumerations.NetworkStatus.NETWORK_DOWN == status)
            {
                scanJoin.Enabled = true;
                leaveNetwork.Enabled = false;
                qdScanJoin.Enabled = true;
                qdLeaveNetwork.Enabled = false;
            }
            else if ((int)Zigbee.RSEEnumerations.NetworkStatus.WAIT_BETWEEN_SCANS == status)
            {
                // Between automatic scans the module is on no network, so both actions stay
                // available.
                scanJoin.Enabled = true;
                leaveNetwork.Enabled = true;
                qdScanJoin.Enabled = true;
                qdLeaveNetwork.Enabled = true;
            }
        }

        // Sets if the Network Status form is open.
        private void setScanJoinNetworkOpen(bool b)
        {
            // Only stores the flag. scanJoin_Click and leaveNetwork_Click set it to true just
            // before showing sjn.
            scanJoinNetworkOpen = b;
        }

        // Checks all channel checkboxes.
        private void checkAllChannels_Click(object sender, EventArgs e)
        {
            // Only CheckBox children of channelCheck are changed; any other controls in the panel
            // are skipped.
            foreach (Control ctrl in channelCheck.Controls)
            {
                if (ctrl is CheckBox)
                {
                    CheckBox box = (CheckBox)ctrl;
                    box.Checked = true;
                }
            }
        }

        // Clears all current channel selections and checks US SE 2.0 Approved channels.
        private void checkSEChannels_Click(object sender, EventArgs e)
        {
            // All boxes are cleared first so earlier picks don't remain, then the seven listed
            // channel boxes are checked.
            foreach (Control ctrl in channelCheck.Controls)
            {
                if (ctrl is CheckBox)
                {
                    CheckBox box = (CheckBox)ctrl;
                    box.Checked = false;
                }
            }
            ch11.Checked = true;
            ch14.Checked = true;
            ch15.Checked = true;
            ch19.Checked = true;
            ch20.Checked = true;
            ch24.Checked = true;
            ch25.Checked = true;
        }

        // Clears all channel selections.
        private void clearChannels_Click(object sender, EventArgs e)
        {
            foreach (Control ctrl in channelCheck.Controls)
            {
                if (ctrl is CheckBox)
                {
                    CheckBox box = (CheckBox)ctrl;
                    box.Checked = false;
                }
            }
        }

        // Automatic XPAN ID Setting
        private void autoXPANID_CheckedChanged(object sender, EventArgs e)
        {
            // While automatic is chosen the text box is disabled. scanJoin_Click then ignores its
            // text and sets the XPANID option bit instead.
            if (autoXPANID.Checked)
            {
                extendedPanId.Enabled = false;
            }
            else
            {
                extendedPanId.Enabled = true;
            }
        }

        // Automatic PAN ID Setting
        private void autoShortPANID_CheckedChanged(object sender, EventArgs e)
        {
            // Same as autoXPANID_CheckedChanged, but for the short PAN id. When automatic is
            // chosen, scanJoin_Click sets the SPANID bit instead of reading shortPanId.
            if (autoShortPANID.Checked)
            {
                shortPanId.Enabled = false;
            }
            else
            {
                shortPanId.Enabled = true;
            }
        }

        // Autojoin option
        private void autojoinEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Autojoin forces both automatic PAN options on and locks them. Unchecking autojoin
            // only unlocks them and leaves them checked, so the user must clear them by hand.
            // Setting Checked in code raises the box's CheckedChanged event when the value
            // actually changes.
            if (autojoinEnable.Checked)
            {
                autoXPANID.Checked = true;
                autoXPANID.Enabled = false;
                autoShortPANID.Checked = true;
                autoShortPANID.Enabled = false;
            }
            else
            {
                autoXPANID.Enabled = true;
                autoShortPANID.Enabled = true;
            }
        }

        // Sends the Scan and Join command to the module.
        private void scanJoin_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // A manual scan-and-join clears the quick demo join flag and drops any stored
                // metering formatting. After this, setThermostatInstantaneousDemand shows N/A
                // until new formatting is stored.
                quickDemoJoin = false;
                QuickDemoFormatting = null;

                // These defaults are what the frame carries for any PAN id left on automatic,
                // alongside the matching option bit.
                Zigbee.EPanId extendedPan = new Zigbee.EPanId(DEFAULT_EXTENDED_PAN_ID);
                Zigbee.PanId shortPan = new Zigbee.PanId(DEFAULT_PAN_ID);

                int autoOptions = 0;

                if (autoXPANID.Checked)
                {
                    autoOptions |= (int)Zigbee.ScanandJoinOptions.ConstantValue.XPANID;
                }
                else
                {
                    // A manual extended PAN id must be a hex string of at least
                    // EXTENDED_PAN_ID_STRING_LENGTH characters. On failure the error is logged and
                    // shown, and the return leaves nothing queued and the buttons untouched. A
                    // valid id is upper-cased before use.
                    if (!Zigbee.ZigBeeUtilities.isHexString(extendedPanId.Text) || extendedPanId.Text.Length < Zigbee.EPanId.EXTENDED_PAN_ID_STRING_LENGTH)
                    {
                        updateLogBox(INVALID_EXTENDED_PAN_ID);
                        MessageBox.Show(INVALID_EXTENDED_PAN_ID);
                        return;
                    }
                    else
                    {
                        extendedPan = new Zigbee.EPanId(extendedPanId.Text.ToUpper());
                    }
                }

                if (autoShortPANID.Checked)
                {
                    autoOptions |= (int)Zigbee.ScanandJoinOptions.ConstantValue.SPANID;
                }
                else
                {
                    // The short PAN id gets the same check, against SHORT_PAN_ID_STRING_LENGTH.
                    if (!Zigbee.ZigBeeUtilities.isHexString(shortPanId.Text) || shortPanId.Text.Length < Zigbee.PanId.SHORT_PAN_ID_STRING_LENGTH)
                    {
                        updateLogBox(INVALID_SHORT_PAN_ID);
                        MessageBox.Show(INVALID_SHORT_PAN_ID);
                        return;
                    }
                    else
                    {
                        shortPan = new Zigbee.PanId(shortPanId.Text.ToUpper());
                    }
                }

                if (autojoinEnable.Checked)
                {
                    autoOptions |= (int)Zigbee.ScanandJoinOptions.ConstantValue.AUTOJOIN;
                }

                // Channel flags are filled in the order of the CheckBox controls in
                // channelCheck.Controls, not by their names, so index j follows that collection
                // order. The panel must hold no more boxes than ChannelMask.INPUT_LENGTH, or the
                // array index goes out of range. Any entries past the last box stay false.
                int j = 0;
                bool[] channelArray = new bool[Zigbee.ChannelMask.INPUT_LENGTH];
                bool atLeastOneChecked = false;

                foreach (Control ctrl in channelCheck.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox box = (CheckBox)ctrl;
                        channelArray[j] = box.Checked;
                        if (channelArray[j])
                        {
                            atLeastOneChecked = true;
                        }
                        j++;
                    }
                }

                // A scan with no channel checked is refused before anything is queued.
                if (!atLeastOneChecked)
                {
                    updateLogBox(NO_CHANNEL_SELECTED_ERROR);
                    MessageBox.Show(NO_CHANNEL_SELECTED_ERROR);
                    return;
                }

                Zigbee.ChannelMask channelMask = new Zigbee.ChannelMask(channelArray);

                // ChannelMask turns the flag array into the integer mask that the frame carries,
                // and autoOptions is cast to the frame's byte field.
                DorvoNex.Devices.ZigbeeNetwork.RSEScanandJoin sj = new DorvoNex.Devices.ZigbeeNetwork.RSEScanandJoin();
                sj.ChannelMask = channelMask.IntValue;
                sj.AutoOptions = (byte)autoOptions;
                sj.PanId = shortPan;
                sj.ExtendedPanId = extendedPan;

                deviceSerialOperations.enqueueCommand(sj);

                // The buttons switch to the scanning state right away rather than waiting for a
                // status report. sjn is then put in join mode, started and shown modally, so this
                // handler returns only after that dialog closes.
                enableScanJoinNetwork((int)Zigbee.RSEEnumerations.NetworkStatus.SCANNING);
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

        // Sends Leave Network command to the module.
        private void leaveNetwork_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // Between automatic scans the module is on no network, so the warning is skipped
                // and the leave is sent without asking the user.
                if (!((int)Zigbee.RSEEnumerations.NetworkStatus.WAIT_BETWEEN_SCANS == NetworkStatus.Status))
                {
                    DialogResult result;

                    result = MessageBox.Show("Leaving the Network without an explicit request from the Trust Center is not a recommended practice." +
                                            "\r\n\r\n" +
                                            "Should you leave an SE network, your device will need to be decommissioned and then recommissioned " +
                                            "with the Trust Center before associating with and joining that network again." +
                                            "\r\n\r\n" +
                                            "Are you sure you wish to continue?",
                        "Leave Network",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Information);

                    // Answering No returns before anything is queued or any button changes.
                    if (result == DialogResult.No)
                    {
                        return;
                    }
                }
                // The leave frame is queued after the user agrees, or straight away while between
                // scans. The buttons then switch to the network-down state, and sjn opens modally
                // in leave mode.
                deviceSerialOperations.enqueueCommand(new DorvoNex.Devices.ZigbeeNetwork.RSELeaveNetwork());

                enableScanJoinNetwork((int)Zigbee.RSEEnumerations.NetworkStatus.NETWORK_DOWN);
                sjn.setJoinNetworkMode(false);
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

        // Sends Permit Join command based on access level value.
        private void permitJoining_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                DorvoNex.Devices.ZigbeeNetwork.RSEPermitJoining pj = new DorvoNex.Devices.ZigbeeNetwork.RSEPermitJoining();
                // NumericUpDown.Value is a decimal. The explicit byte cast drops any fraction and
                // throws OverflowException for values outside 0 to 255, so Maximum must stay
                // within a byte.
                pj.JoinDuration = (byte)permitJoinTime.Value;
                deviceSerialOperations.enqueueCommand(pj);

                String nspjtVal = "";

                // The status text reads Never at Minimum, Forever at Maximum, and the number of
                // seconds for anything in between. Example: a Value of 60 strictly between them
                // gives "Permit Joining: 60s".
                if (permitJoinTime.Value == permitJoinTime.Minimum)
                {
                    nspjtVal = "Never";
                }
                else if (permitJoinTime.Value < permitJoinTime.Maximum)
                {
                    nspjtVal = ((int)permitJoinTime.Value).ToString() + "s";
                }
                else
                {
                    nspjtVal = "Forever";
                }
                nsPermitJoinTime.Text = "Permit Joining: " + nspjtVal;
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        // Sets Permit Join Time to max value.
        private void setMaxJoinTime_Click(object sender, EventArgs e)
        {
            // Only moves the selector; permitJoining_Click must still be clicked to send the
            // value.
            permitJoinTime.Value = permitJoinTime.Maximum;
        }

        // Sets Permit Join Time to min value.
        private void setMinJoinTime_Click(object sender, EventArgs e)
        {
            // Only moves the selector; nothing is sent until permitJoining_Click.
            permitJoinTime.Value = permitJoinTime.Minimum;
        }

        // Sends the Time Read command to the module.
        private void readTime_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // Only the request is queued here. The reply is shown by receiveUTCAndLocalTime.
                deviceSerialOperations.enqueueCommand(new DorvoNex.Devices.ZigbeeNetwork.RSETimeReadRequest());
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        // Receives the Time Read response and updates the UTCTime and LocalTime text box with the values received from the
        // Time Read response command.
        private void receiveUTCAndLocalTime(DorvoNex.Devices.ZigbeeNetwork.RSETimeReadResponse trr)
        {
            utcTime.Text = trr.UTCTime.ToString();
            localTime.Text = trr.LocalTime.ToString();

            // Any TimeStatus above zero counts as synchronized and turns the text green; zero
            // shows red.
            if (trr.TimeStatus > 0)
            {
                timeStatus.Text = "Synchronized";
                timeStatus.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                timeStatus.Text = "Not Synchronized";
                timeStatus.ForeColor = System.Drawing.Color.Red;
            }
        }

        // Starts and Stops Network Event Logging depending on previous state.
        private void networkEventsLogging_Click(object sender, EventArgs e)
        {
            // Only flips isLogNetworkEvents and the button's look. Entries already logged stay in
            // the list, and appendToNetworkEventList drops new events while the flag is off.
            if (!isLogNetworkEvents)
            {
                isLogNetworkEvents = true;
                networkEventsLogging.Text = "Stop Logging";
                networkEventsLogging.BackColor = Color.Red;
            }
            else
            {
                isLogNetworkEvents = false;
                networkEventsLogging.Text = "Start Logging";
                networkEventsLogging.BackColor = Color.Green;
            }
        }

        // Builds the list for the Network Event Log.
        private void buildNetworkEventList()
        {
            // Only build the list once
            if (networkEventEntries.ColumnCount > 0)
            {
            }
            else
            {
                // Columns are created only when the grid has none, so repeat calls don't duplicate
                // them. AutoGenerateColumns is off so binding adds no columns of its own.
                // DataPropertyName ties each column to a property of the listed items, and the add
                // order shows Date/Time first, then Status and Sub-Error.
                networkEventEntries.AutoGenerateColumns = false;

                DataGridViewTextBoxColumn statusColumn = new DataGridViewTextBoxColumn();
                statusColumn.DataPropertyName = "Status";
                statusColumn.HeaderText = "Status";
                statusColumn.ReadOnly = true;
                statusColumn.Width = 190;

                DataGridViewTextBoxColumn subErrorColumn = new DataGridViewTextBoxColumn();
                subErrorColumn.DataPropertyName = "SubError";
                subErrorColumn.HeaderText = "Sub-Error";
                subErrorColumn.ReadOnly = true;
                subErrorColumn.Width = 240;

                DataGridViewTextBoxColumn dateTimeColumn = new DataGridViewTextBoxColumn();
                dateTimeColumn.DataPropertyName = "DateTime";
                dateTimeColumn.HeaderText = "Date/Time Received";
                dateTimeColumn.ReadOnly = true;
                dateTimeColumn.Width = 140;
                dateTimeColumn.DefaultCellStyle.Format = "MM/dd/yyyy hh:mm:ss.ff";

                networkEventEntries.Columns.Add(dateTimeColumn);
                networkEventEntries.Columns.Add(statusColumn);
                networkEventEntries.Columns.Add(subErrorColumn);
            }
            // The data source is assigned again on every call, and the view is then scrolled to
            // the last row.
            networkEventEntries.DataSource = networkEventList.getList();
            scrollToNetworkEventEntriesBottom();
        }

        // Once a Network Event Entry is selected, display that event's details.
        private void networkEventEntries_SelectionChanged(object sender, EventArgs e)
        {
            // The current row's index is used directly as the list index, which relies on the grid
            // rows being in list order. With an empty list nothing happens.
            if (networkEventList.getList().Count > 0)
            {
                NetworkEvent ne = networkEventList.getList()[networkEventEntries.CurrentRow.Index];
                eventDetail.SelectedObject = ne;
            }
        }

        // Keeps the Network Event Log scrolled to the bottom per appended event.
        private void scrollToNetworkEventEntriesBottom()
        {
            // Setting CurrentCell to the first column of the last row scrolls that row into view
            // and makes it the CurrentRow; appendToNetworkEventList then colors that row.
            int count = networkEventEntries.RowCount;
            if (count > 0)
            {
                networkEventEntries.CurrentCell = networkEventEntries[0, count - 1];
                networkEventEntries.Rows[count - 1].Selected = true;
            }
        }

        // Appends a network event when Network Event Logging is enabled.
        private void appendToNetworkEventList(NetworkEvent ne)
        {
            if (isLogNetworkEvents)
            {
                networkEventList.Add(ne);
                scrollToNetworkEventEntriesBottom();
                // The colors go on the current row, which the scroll above has just moved to the
                // last row. Error events get a rose background and the Joined status a cyan one;
                // other rows keep the default. Any logged event enables saving and clearing.
                if (ne.IsError)
                {
                    networkEventEntries.CurrentRow.DefaultCellStyle.BackColor = Color.MistyRose;
                    networkEventEntries.CurrentRow.DefaultCellStyle.SelectionBackColor = Color.Pink;
                }
                else if (ne.Status == "Joined")
                {
                    networkEventEntries.CurrentRow.DefaultCellStyle.BackColor = Color.LightCyan;
                    networkEventEntries.CurrentRow.DefaultCellStyle.SelectionBackColor = Color.PaleTurquoise;
                }
                else
                {
                    // Keep row default
                }
                eventDetail.SelectedObject = ne;
                saveNetworkEventLog.Enabled = true;
                clearNetworkEventEntries.Enabled = true;
            }
        }

        // Saves the network event log to a .txt file.
        private void saveNetworkEventLog_Click(object sender, EventArgs e)
        {
            if (eventLogSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The whole log is written as networkEventList.ToString(). StreamWriter replaces
                // any existing file at the chosen path, and cancelling the dialog writes nothing.
                String log = networkEventList.ToString();
                TextWriter tw = new StreamWriter(eventLogSaveFileDialog.FileName);
                tw.Write(log);
                tw.Close();
            }
        }

        // Clears the network event log.
        private void clearNetworkEventEntries_Click(object sender, EventArgs e)
        {
            // After clearing, the data source is assigned again so the grid shows the empty list.
            // Save and clear stay disabled until appendToNetworkEventList adds an entry, and the
            // detail view is emptied.
            networkEventList.Clear();
            networkEventEntries.DataSource = networkEventList.getList();
            saveNetworkEventLog.Enabled = false;
            clearNetworkEventEntries.Enabled = false;
            eventDetail.SelectedObject = null;
        }
        // Sets the global link key.
        private void setGlobalLinkKey_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // The key must be a hex string of at least LINK_KEY_STRING_LENGTH characters. A
                // bad key is logged and shown with nothing queued. A good key is upper-cased and
                // queued, and the notice that follows does not wait for any reply from the module.
                if (!Zigbee.ZigBeeUtilities.isHexString(linkKey.Text) || linkKey.Text.Length < Zigbee.LinkKey.LINK_KEY_STRING_LENGTH)
                {
                    updateLogBox(INVALID_LINK_KEY);
                    MessageBox.Show(INVALID_LINK_KEY);
                }
                else
                {
                    DorvoNex.Devices.ZigbeeNetwork.RSELinkKeyWrite lkw = new DorvoNex.Devices.ZigbeeNetwork.RSELinkKeyWrite();
                    lkw.LinkKey = new Zigbee.LinkKey(linkKey.Text.ToUpper());
                    deviceSerialOperations.enqueueCommand(lkw);

                    MessageBox.Show("Please note that in order for your Pre-Configured Link Key to take effect, the Module's\r\nSecurity Options must indicate that the User Defined Pre-Configured Link Key is to be\r\nused in place of the Installation Code. Furthermore, if you are currently on a network\r\nyou must leave it and rejoin it or join another network.",
                        "Pre-Configured Link Key Write",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }
        #endregion

        #endregion

        #endregion
    }
}
