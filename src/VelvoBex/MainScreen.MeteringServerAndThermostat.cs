/*
 * Drives the main form's meter, Smart Energy configuration, thermostat and generic
 * attribute-request controls. Click handlers build RSE request or write objects from the form's
 * controls and hand them to deviceSerialOperations. The refresh methods take an attribute or
 * configuration response and set the matching controls. Every handler that talks to the device
 * first checks portOpen; when the port is closed it logs PORT_NOT_OPEN_ERROR and also shows it in
 * a message box. Meter status, SE configuration and the thermostat supported-attribute masks are
 * bitmaps that map one bit to one checkbox, and the encode and decode paths for each use the same
 * bit order. Meter requests address endpoint 11 on the node in NetworkStatus, while the generic
 * request takes its address from the discovered-device grid or from manually entered fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using DorvoNex;
using DorvoNex.Devices;
using Zigbee;
using static Zigbee.RSEEnumerations;
using DorvoNex.Devices.ZCLGeneral;
using DorvoNex.Devices.SmartEnergy;
using VelvoBex.Data.ListItems;
using VelvoBex.Data;

namespace VelvoBex
{
    public partial class MainScreen : Form
    {

        /// <summary>
        /// Reads the meter status attribute (id 512) from METER_CLUSTER_ID at endpoint 11 of the
        /// node in NetworkStatus.NodeId. The 512 branch of refreshMeteringServer turns such a value
        /// into the status checkboxes.
        /// </summary>
        private void msRequestMeterStatus_Click(object sender, EventArgs e)
        {
            // When the port is closed nothing is queued, and the error goes both to the log box
            // and to a modal message box; the other device handlers in this form use the same
            // pattern.
            if (portOpen == true)
            {
               RSEAttributeRequest arp = new RSEAttributeRequest();
                arp.NodeId = NetworkStatus.NodeId;
                // Addressing is by node id alone; the EUI64 field is left null.
                arp.Eui64 = null;
                arp.ClusterId = new ClusterId((Int16)METER_CLUSTER_ID);
                // Cluster type 0 is used here and in the meter write below, whereas the generic
                // request chooses 1 or 0 from its client checkbox.
                arp.ClusterType = (byte)0;
                arp.Endpoint = (byte)11;
                // A one-element list, so each click asks for exactly one attribute.
                arp.Attributes = new List<AttributeId>();
                arp.Attributes.Add(new AttributeId((Int16)512));

                // The command is handed to the serial operations queue; nothing in this method
                // waits for or reads a reply.
                deviceSerialOperations.enqueueCommand(arp);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Encodes the status checkboxes into an 8-bit bitmap and writes it to the same attribute
        /// 512 that msRequestMeterStatus reads.
        /// </summary>
        private void msSetMeterStatus_Click(object sender, EventArgs e)
        {
            if (portOpen == true)
            {
                // Bit 0 is check meter and bit 6 is service disconnect open; for example, low
                // battery plus tamper gives 2 | 4 = 6. msReserved (bit 7) is decoded on read but
                // not encoded here, so bit 7 is always 0 in the value sent, which stays within
                // 0..127.
                int statusValue = 0;
                if (msCheckMeter.Checked == true)
                    statusValue |= 1;
                if (msLowBattery.Checked == true)
                    statusValue |= 2;
                if (msTamperDetect.Checked == true)
                    statusValue |= 4;
                if (msPowerFailure.Checked == true)
                    statusValue |= 8;
                if (msPowerQuality.Checked == true)
                    statusValue |= 16;
                if (msLeakDetect.Checked == true)
                    statusValue |= 32;
                if (msServiceDisconnectOpen.Checked == true)
                    statusValue |= 64;
                
                // Same addressing as the read above: the node from NetworkStatus, a null EUI64,
                // cluster type 0 and endpoint 11.
                RSEAttributeWrite awp = new RSEAttributeWrite();
                awp.NodeId = NetworkStatus.NodeId;
                awp.Eui64 = null;
                awp.ClusterId = new ClusterId((Int16)METER_CLUSTER_ID);
                awp.ClusterType = (byte)0;
                awp.Endpoint = (byte)11;

                awp.AttributeId = new AttributeId((Int16)512);
                // The declared data type is also passed to intToZclByteArray, so the encoding and
                // the declared type both come from this one field.
                awp.ZCLDataType = ZclDataTypes.BITMAP_8_BIT;
                awp.Attributevalue = Zigbee.ZigBeeUtilities.intToZclByteArray(statusValue, awp.ZCLDataType);
                
                deviceSerialOperations.enqueueCommand(awp);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Updates the metering-server controls from one attribute response, choosing the branch by
        /// attribute id. An id with no branch falls into the empty else and leaves the form
        /// unchanged.
        /// </summary>
        private void refreshMeteringServer(RSEAttributeResponse ar)
        {
            if (ar.AttributeId.equalTo(0))
            {
                // Attribute 0 is decoded to an int for msCurrentSummationDelivered; a negative
                // result is shown as 0 instead.
                int currentSummationDelivered = Zigbee.ZigBeeUtilities.byteArrayToInt(ar.Attributevalue);
                if (0 > currentSummationDelivered)
                {
                    msCurrentSummationDelivered.Value = 0;
                }
                else
                {
                    msCurrentSummationDelivered.Value = currentSummationDelivered;
                }
            }
            else if (ar.AttributeId.equalTo(512))
            {
                // Decoding mirrors msSetMeterStatus bit for bit and adds bit 7 for msReserved. For
                // example, status 69 (64 + 4 + 1) checks msCheckMeter, msTamperDetect and
                // msServiceDisconnectOpen and clears the other five.
                int status = Zigbee.ZigBeeUtilities.byteArrayToInt(ar.Attributevalue);

                // Each test compares the masked value with the mask itself, so a box is checked
                // only when its own bit is set, whatever the other bits hold.
                if (1 == (status & 1))
                {
                    msCheckMeter.Checked = true;
                }
                else
                {
                    msCheckMeter.Checked = false;
                }

                if (2 == (status & 2))
                {
                    msLowBattery.Checked = true;
                }
                else
                {
                    msLowBattery.Checked = false;
                }

                if (4 == (status & 4))
                {
                    msTamperDetect.Checked = true;
                }
                else
                {
                    msTamperDetect.Checked = false;
                }

                if (8 == (status & 8))
                {
                    msPowerFailure.Checked = true;
                }
                else
                {
                    msPowerFailure.Checked = false;
                }

                if (16 == (status & 16))
                {
                    msPowerQuality.Checked = true;
                }
                else
                {
                    msPowerQuality.Checked = false;
                }

                if (32 == (status & 32))
                {
                    msLeakDetect.Checked = true;
                }
                else
                {
                    msLeakDetect.Checked = false;
                }

                if (64 == (status & 64))
                {
                    msServiceDisconnectOpen.Checked = true;
                }
                else
                {
                    msServiceDisconnectOpen.Checked = false;
                }

                // Bit 7 has no counterpart in msSetMeterStatus, so this box shows what the device
                // reports but is never written back.
                if (128 == (status & 128))
                {
                    msReserved.Checked = true;
                }
                else
                {
                    msReserved.Checked = false;
                }

            }
            else if (ar.AttributeId.equalTo(METER_FORMATTING_UNIT_OF_MEASURE_ATTRIBUTE_ID))
            {
                // The number is mapped through UnitOfMeasureList to an enumeration element, which
                // is then looked up in the combo box items. IndexOf returns -1 when that element
                // is not among the items, and setting SelectedIndex to -1 clears the selection.
                int unitOfMeasureValue = Zigbee.ZigBeeUtilities.byteArrayToInt(ar.Attributevalue);
                Zigbee.RSEEnumerations.UnitOfMeasure uom = new Zigbee.RSEEnumerations.UnitOfMeasureList().getElement(unitOfMeasureValue);
                meteringServerUnitOfMeasure.SelectedIndex = meteringServerUnitOfMeasure.Items.IndexOf(uom);
            }
            else if (ar.AttributeId.equalTo(METER_FORMATTING_MULTIPLIER_ATTRIBUTE_ID))
            {
                // Multiplier and divisor both turn a negative decoded value into 0 before it is
                // shown.
                int multiplier = Zigbee.ZigBeeUtilities.byteArrayToInt(ar.Attributevalue);
                if( 0 > multiplier)
                {
                    meteringServerMultiplier.Value = 0;
                }
                else
                {
                    meteringServerMultiplier.Value = multiplier; 
                }
            }
            else if (ar.AttributeId.equalTo(METER_FORMATTING_DIVISOR_ATTRIBUTE_ID))
            {
                int divisor = Zigbee.ZigBeeUtilities.byteArrayToInt(ar.Attributevalue);
                if (0 > divisor)
                {
                    meteringServerDivisor.Value = 0;
                }
                else
                {
                    meteringServerDivisor.Value = divisor;
                }
            }
            else if (ar.AttributeId.equalTo(METER_FORMATTING_SUMMATION_ATTRIBUTE_ID))
            {
                // The formatting byte is split into three fields: bits 0-2 are digits to the
                // right, bits 3-5 are digits to the left, and bit 7 is the suppress-zeros flag;
                // bit 6 is not read. For 155 (binary 10011011), 155 & 7 = 3 digits right, (155 >>
                // 3) & 7 = 19 & 7 = 3 digits left, and bit 7 is set, so zeros are suppressed.
                int sumFormatting = Zigbee.ZigBeeUtilities.byteArrayToInt(ar.Attributevalue);
                msSFNoDigToRight.Value = sumFormatting & 7;
                msSFNoDigToLeft.Value = (sumFormatting >> 3) & 7;
                if (128 == (sumFormatting & 128))
                {
                    msSFSurpressZeros.Checked = true;
                }
                else
                {
                    msSFSurpressZeros.Checked = false;
                }
            }
            else if (ar.AttributeId.equalTo(METER_FORMATTING_DEMAND_ATTRIBUTE_ID))
            {
                // Uses the same bit layout as the summation formatting above, applied to the
                // demand-formatting controls.
                int demandFormatting = Zigbee.ZigBeeUtilities.byteArrayToInt(ar.Attributevalue);
                msDFNoDigToRight.Value = demandFormatting & 7;
                msDFNoDigToLeft.Value = (demandFormatting >> 3) & 7;
                if (128 == (demandFormatting & 128))
                {
                    msDFSurpressZeros.Checked = true;
                }
                else
                {
                    msDFSurpressZeros.Checked = false;
                }
            }
            else if (ar.AttributeId.equalTo(METER_FORMATTING_DEVICE_TYPE_ATTRIBUTE_ID))
            {
                // Besides selecting the device type, this branch relabels the eight status
                // checkboxes and enables or disables two of them, which changes how later status
                // values are presented.
                int deviceTypeValue = Zigbee.ZigBeeUtilities.byteArrayToInt(ar.Attributevalue);
                Zigbee.RSEEnumerations.MeteringDeviceType deviceType = new Zigbee.RSEEnumerations.MeteringDeviceTypeList().getElement(deviceTypeValue);
                meteringServerDeviceType.SelectedIndex = meteringServerDeviceType.Items.IndexOf(deviceType);
                Zigbee.RSEEnumerations.Metering.MeterStatusList meterStatusValues = null;
                // Both boxes are re-enabled first so that a previous type's disabling does not
                // carry over; only the branch taken below may disable one of them again.
                msPowerFailure.Enabled = true;
                msReserved.Enabled = true;
                // Matching is by substring, tested in order, so a text containing "Electric" takes
                // the first branch even if it also holds a later keyword. A type matching none of
                // the keywords gets the electricity labels with both boxes enabled.
                if (deviceType.Text.Contains("Electric"))
                {
                    meterStatusValues = new Zigbee.RSEEnumerations.Metering.MeterType.Electricity();
                    msReserved.Enabled = false;
                }
                else if (deviceType.Text.Contains("Gas"))
                {
                    msPowerFailure.Enabled = false;
                    meterStatusValues = new Zigbee.RSEEnumerations.Metering.MeterType.Gas();
                }
                else if (deviceType.Text.Contains("Water"))
                {
                    meterStatusValues = new Zigbee.RSEEnumerations.Metering.MeterType.Water();
                }
                else if (deviceType.Text.Contains("Pressure") ||
                         deviceType.Text.Contains("Heat") ||
                         deviceType.Text.Contains("Cool"))
                {
                    meterStatusValues = new Zigbee.RSEEnumerations.Metering.MeterType.HeatAndCool();
                }
                else
                {
                    meterStatusValues = new Zigbee.RSEEnumerations.Metering.MeterType.Electricity();
                }
                // Elements 0 to 7 of the chosen list label bits 0 to 7, in the same order the
                // status branch decodes them, so each label stays on its own bit.
                msCheckMeter.Text = meterStatusValues.getElement(0).Text;
                msLowBattery.Text = meterStatusValues.getElement(1).Text;
                msTamperDetect.Text = meterStatusValues.getElement(2).Text;
                msPowerFailure.Text = meterStatusValues.getElement(3).Text;
                msPowerQuality.Text = meterStatusValues.getElement(4).Text;
                msLeakDetect.Text = meterStatusValues.getElement(5).Text;
                msServiceDisconnectOpen.Text = meterStatusValues.getElement(6).Text;
                msReserved.Text = meterStatusValues.getElement(7).Text;
            }
            else if (ar.AttributeId.equalTo(1024))
            {
                // Decoded as an int; exactly 8388608 is displayed as 0, and every other value is
                // displayed as it is.
                int instantDemand = Zigbee.ZigBeeUtilities.byteArrayToInt(ar.Attributevalue);
                if (8388608 == instantDemand)
                {
                    msInstantaneousDemand.Value = 0;
                }
                else
                {
                    msInstantaneousDemand.Value = instantDemand;
                }
            }
            else
            {

            }
        }

        /// <summary>
        /// Packs the SE configuration checklist into an int, with item i setting bit i; with items
        /// 0 and 2 checked the result is 1 | 4 = 5.
        /// </summary>
        private int getSeConfigurationForSelections() 
        {
            int configuration = 0;
            for (int i = 0; i < seConfigurationOptions.Items.Count; i++) 
            {
                if (seConfigurationOptions.GetItemChecked(i)) 
                {
                    configuration |= 1 << i;
                }
            }
            return configuration;
        }

        /// <summary>
        /// ClearSelected only removes highlighting; the loop is what unchecks every item, and both
        /// are needed for a full reset.
        /// </summary>
        private void clearSeConfigurationOptions() 
        {
            seConfigurationOptions.ClearSelected();
            for (int i = 0; i < seConfigurationOptions.Items.Count; i++) 
            {
                seConfigurationOptions.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Queues an SE configuration read; refreshSeConfiguration takes an RSESEConfigReadResponse
        /// and shows its value in the checklist.
        /// </summary>
        private void readSeConfiguration_Click(object sender, EventArgs e)
        {
            if (portOpen == true)
            {
                deviceSerialOperations.enqueueCommand(new RSESEConfigRead());
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Clears the list first so that checks left from an earlier read or from user edits do not
        /// survive. Item i is then checked when bit i of the reported value is set; bits at or
        /// above the item count are ignored, so value 5 with two items checks only item 0.
        /// </summary>
        private void refreshSeConfiguration(RSESEConfigReadResponse secrr) 
        {
            clearSeConfigurationOptions();
            int configuration = secrr.SEConfiguration;
            for (int i = 0; i < seConfigurationOptions.Items.Count; i++) 
            {
                if ((configuration >> i & 1) == 1) 
                {
                    seConfigurationOptions.SetItemChecked(i, true);
                }
            }
        }

        /// <summary>
        /// Writes the checklist as the SE configuration, after a confirmation step when the first
        /// item is checked.
        /// </summary>
        private void writeSeConfiguration_Click(object sender, EventArgs e)
        {
            if (portOpen == true)
            {
                int configuration = getSeConfigurationForSelections();
                DialogResult result;
                // Bit 0, the first checklist item, brings up a warning about DRLC Advanced Mode.
                // Choosing Cancel returns before anything is queued and leaves the checklist as it
                // is.
                if ((configuration & 1) == 1) 
                {
                    result = MessageBox.Show(
                        "Please note that when operating in DRLC Advanced Mode, responsiblity for the scheduling of Demand Reponse events and\r\n" +
                        "the issuance of Event Status Reports is delegated to the Host Application.\r\n\r\n" +
                        "Click OK to proceed with this configuration, otherwise click Cancel.",
                        "DRLC Advanced Mode",
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Exclamation);
                    if (result == DialogResult.Cancel) 
                    {
                        return;
                    }
                }

                RSESEConfigWrite cw = new RSESEConfigWrite();
                // The cast keeps the low 16 bits, so only the first sixteen checklist items can
                // reach the device.
                cw.SEConfiguration = (Int16)configuration;
                deviceSerialOperations.enqueueCommand(cw);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Each enable* handler here mirrors its checkbox onto the Enabled state of one thermostat
        /// input. They also run when enableSupportedAttributesForThermostatSettings changes a
        /// Checked value in code, because CheckedChanged fires on any change of value.
        /// </summary>
        private void enableCSO_CheckedChanged(object sender, EventArgs e)
        {
            if (enableCSO.Checked == true)
            {
                controlSequenceOfOperation.Enabled = true;
            }
            else
            {
                controlSequenceOfOperation.Enabled = false;
            }
        }

        private void enableSysMode_CheckedChanged(object sender, EventArgs e)
        {
            if (enableSysMode.Checked == true)
            {
                systemMode.Enabled = true;
            }
            else
            {
                systemMode.Enabled = false;
            }
        }

        private void enableOccCoolSP_CheckedChanged(object sender, EventArgs e)
        {
            if (enableOccCoolSP.Checked == true)
            {
                occupiedCoolingSetpoint.Enabled = true;
            }
            else
            {
                occupiedCoolingSetpoint.Enabled = false;
            }
        }

        private void enableOccHeatSP_CheckedChanged(object sender, EventArgs e)
        {
            if (enableOccHeatSP.Checked == true)
            {
                occupiedHeatingSetpoint.Enabled = true;
            }
            else
            {
                occupiedHeatingSetpoint.Enabled = false;
            }
        }

        private void enableUnoccCoolSP_CheckedChanged(object sender, EventArgs e)
        {
            if (enableUnoccCoolSP.Checked == true)
            {
                unoccupiedCoolingSetpoint.Enabled = true;
            }
            else
            {
                unoccupiedCoolingSetpoint.Enabled = false;
            }
        }

        private void enableUnoccHeatSP_CheckedChanged(object sender, EventArgs e)
        {
            if (enableUnoccHeatSP.Checked == true)
            {
                unoccupiedHeatingSetpoint.Enabled = true;
            }
            else
            {
                unoccupiedHeatingSetpoint.Enabled = false;
            }
        }

        private void enableMinCoolSPL_CheckedChanged(object sender, EventArgs e)
        {
            if (enableMinCoolSPL.Checked == true)
            {
                minCoolSetpointLimit.Enabled = true;
            }
            else
            {
                minCoolSetpointLimit.Enabled = false;
            }
        }

        private void enableMinHeatSPL_CheckedChanged(object sender, EventArgs e)
        {
            if (enableMinHeatSPL.Checked == true)
            {
                minHeatSetpointLimit.Enabled = true;
            }
            else
            {
                minHeatSetpointLimit.Enabled = false;
            }
        }

        private void enableMaxCoolSPL_CheckedChanged(object sender, EventArgs e)
        {
            if (enableMaxCoolSPL.Checked == true)
            {
                maxCoolSetpointLimit.Enabled = true;
            }
            else
            {
                maxCoolSetpointLimit.Enabled = false;
            }
        }

        private void enableMaxHeatSPL_CheckedChanged(object sender, EventArgs e)
        {
            if (enableMaxHeatSPL.Checked == true)
            {
                maxHeatSetpointLimit.Enabled = true;
            }
            else
            {
                maxHeatSetpointLimit.Enabled = false;
            }
        }

        private void enableLocalTempCal_CheckedChanged(object sender, EventArgs e)
        {
            if (enableLocalTempCal.Checked == true)
            {
                localTemperatureCalibration.Enabled = true;
            }
            else
            {
                localTemperatureCalibration.Enabled = false;
            }
        }

        private void enableMinSPDB_CheckedChanged(object sender, EventArgs e)
        {
            if (enableMinSPDB.Checked == true)
            {
                minSetpointDeadband.Enabled = true;
            }
            else
            {
                minSetpointDeadband.Enabled = false;
            }
        }

        /// <summary>
        /// Same pattern as the handlers above: the remoteSensing input follows enableRemoteSensing.
        /// </summary>
        private void enableRemoteSensing_CheckedChanged(object sender, EventArgs e)
        {
            if (enableRemoteSensing.Checked == true)
            {
                remoteSensing.Enabled = true;
            }
            else
            {
                remoteSensing.Enabled = false;
            }
        }

        /// <summary>
        /// Same pattern as the handlers above: the alarms input follows enableAlarms.
        /// </summary>
        private void enableAlarms_CheckedChanged(object sender, EventArgs e)
        {
            if (enableAlarms.Checked == true)
            {
                alarms.Enabled = true;
            }
            else
            {
                alarms.Enabled = false;
            }
        }

        /// <summary>
        /// Decodes a thermostat supported-attributes mask into the fourteen enable checkboxes, from
        /// bit 0 (local temperature calibration) to bit 13 (alarms). Heat limits precede cool
        /// limits in the bits (5 min heat, 6 max heat, 7 min cool, 8 max cool).
        /// buildWriteControlForThermostatSettings uses the same mapping, so decoding and then
        /// encoding gives back the same low 14 bits. For example, 4102 (4096 + 4 + 2) checks
        /// occupied cool, occupied heat and system mode and clears the rest.
        /// </summary>
        private void enableSupportedAttributesForThermostatSettings(int supported_attributes)
        {
            // Setting Checked raises CheckedChanged only when the value actually changes, and that
            // event enables or disables the matching input.
            if (1 == (supported_attributes & 1))
            {
                enableLocalTempCal.Checked = true;
            }
            else
            {
                enableLocalTempCal.Checked = false;
            }

            if (2 == (supported_attributes & 2))
            {
                enableOccCoolSP.Checked = true;
            }
            else
            {
                enableOccCoolSP.Checked = false;
            }

            if (4 == (supported_attributes & 4))
            {
                enableOccHeatSP.Checked = true;
            }
            else
            {
                enableOccHeatSP.Checked = false;
            }

            if (8 == (supported_attributes & 8))
            {
                enableUnoccCoolSP.Checked = true;
            }
            else
            {
                enableUnoccCoolSP.Checked = false;
            }

            if (16 == (supported_attributes & 16))
            {
                enableUnoccHeatSP.Checked = true;
            }
            else
            {
                enableUnoccHeatSP.Checked = false;
            }

            if (32 == (supported_attributes & 32))
            {
                enableMinHeatSPL.Checked = true;
            }
            else
            {
                enableMinHeatSPL.Checked = false;
            }

            if (64 == (supported_attributes & 64))
            {
                enableMaxHeatSPL.Checked = true;
            }
            else
            {
                enableMaxHeatSPL.Checked = false;
            }

            if (128 == (supported_attributes & 128))
            {
                enableMinCoolSPL.Checked = true;
            }
            else
            {
                enableMinCoolSPL.Checked = false;
            }

            if (256 == (supported_attributes & 256))
            {
                enableMaxCoolSPL.Checked = true;
            }
            else
            {
                enableMaxCoolSPL.Checked = false;
            }

            if (512 == (supported_attributes & 512))
            {
                enableMinSPDB.Checked = true;
            }
            else
            {
                enableMinSPDB.Checked = false;
            }

            if (1024 == (supported_attributes & 1024))
            {
                enableRemoteSensing.Checked = true;
            }
            else
            {
                enableRemoteSensing.Checked = false;
            }

            if (2048 == (supported_attributes & 2048))
            {
                enableCSO.Checked = true;
            }
            else
            {
                enableCSO.Checked = false;
            }

            if (4096 == (supported_attributes & 4096))
            {
                enableSysMode.Checked = true;
            }
            else
            {
                enableSysMode.Checked = false;
            }

            if (8192 == (supported_attributes & 8192))
            {
                enableAlarms.Checked = true;
            }
            else
            {
                enableAlarms.Checked = false;
            }
        }

        private void readThermostatSettings_Click(object sender, EventArgs e)
        {
            if (portOpen == true)
            {

            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Inverse of enableSupportedAttributesForThermostatSettings: each checked enable box sets
        /// its bit. With only enableLocalTempCal and enableAlarms checked, the result is 1 | 8192 =
        /// 8193.
        /// </summary>
        private int buildWriteControlForThermostatSettings()
        {
            int writeControl = 0;

            if (enableLocalTempCal.Checked == true)
            {
                writeControl |= 1;
            }

            if (enableOccCoolSP.Checked == true)
            {
                writeControl |= 2;
            }

            if (enableOccHeatSP.Checked == true)
            {
                writeControl |= 4;
            }

            if (enableUnoccCoolSP.Checked == true)
            {
                writeControl |= 8;
            }

            if (enableUnoccHeatSP.Checked == true)
            {
                writeControl |= 16;
            }

            if (enableMinHeatSPL.Checked == true)
            {
                writeControl |= 32;
            }

            if (enableMaxHeatSPL.Checked == true)
            {
                writeControl |= 64;
            }

            if (enableMinCoolSPL.Checked == true)
            {
                writeControl |= 128;
            }

            if (enableMaxCoolSPL.Checked == true)
            {
                writeControl |= 256;
            }

            if (enableMinSPDB.Checked == true)
            {
                writeControl |= 512;
            }

            if (enableRemoteSensing.Checked == true)
            {
                writeControl |= 1024;
            }

            if (enableCSO.Checked == true)
            {
                writeControl |= 2048;
            }

            if (enableSysMode.Checked == true)
            {
                writeControl |= 4096;
            }

            if (enableAlarms.Checked == true)
            {
                writeControl |= 8192;
            }

            return writeControl;
        }

        /// <summary>
        /// Gathers the write-control mask, the scaled setpoint values and two small bitmaps from
        /// the thermostat settings controls.
        /// </summary>
        private void writeThermostatSettings_Click(object sender, EventArgs e)
        {
            if (portOpen == true)
            {
                int writeControl = buildWriteControlForThermostatSettings();
                
                // The NumericUpDown values are decimals and are cast to double before scaling.
                double localTempCalValue = (double)localTemperatureCalibration.Value;
                double occCoolSPValue = (double)occupiedCoolingSetpoint.Value;
                double occHeatSPValue = (double)occupiedHeatingSetpoint.Value;
                double unoccCoolSPValue = (double)unoccupiedCoolingSetpoint.Value;
                double unoccHeatSPValue = (double)unoccupiedHeatingSetpoint.Value;
                double minCoolSPLValue = (double)minCoolSetpointLimit.Value;
                double maxCoolSPLValue = (double)maxCoolSetpointLimit.Value;
                double minHeatSPLValue = (double)minHeatSetpointLimit.Value;
                double maxHeatSPLValue = (double)maxHeatSetpointLimit.Value;
                double minSPDBValue = (double)minSetpointDeadband.Value;

                // Calibration and deadband are scaled by 10, and setpoints and limits by 100. The
                // (int) cast truncates toward zero before the result is stored back as a double,
                // so a setpoint of 22.5 becomes 2250 and a calibration of -1.25 becomes -12,
                // because -12.5 truncates to -12.
                localTempCalValue = (int)(localTempCalValue * 10);
                occCoolSPValue = (int)(occCoolSPValue * 100);
                occHeatSPValue = (int)(occHeatSPValue * 100);
                unoccCoolSPValue = (int)(unoccCoolSPValue * 100);
                unoccHeatSPValue = (int)(unoccHeatSPValue * 100);
                minCoolSPLValue = (int)(minCoolSPLValue * 100);
                maxCoolSPLValue = (int)(maxCoolSPLValue * 100);
                minHeatSPLValue = (int)(minHeatSPLValue * 100);
                maxHeatSPLValue = (int)(maxHeatSPLValue * 100);
                minSPDBValue = (int)(minSPDBValue * 10);

                // Remote sensing bits are local 1, outdoor 2 and occupancy 4; local plus occupancy
                // gives 5.
                int remoteSensingValue = 0;
                if (remoteSensingLocal.Checked == true)
                {
                    remoteSensingValue |= 1;
                }

                if (remoteSensingOutdoor.Checked == true)
                {
                    remoteSensingValue |= 2;
                }

                if (remoteSensingOccupancy.Checked == true)
                {
                    remoteSensingValue |= 4;
                }

                // Alarm bits 0 to 2 follow alarm0 to alarm2, so alarm0 and alarm2 checked gives 5.
                int alarmValue = 0;
                if (alarm0.Checked == true)
                {
                    alarmValue |= 1;
                }

                if (alarm1.Checked == true)
                {
                    alarmValue |= 2;
                }

                if (alarm2.Checked == true)
                {
                    alarmValue |= 4;
                }
                
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Writes "N/A" into each information field whose bit is clear, from bit 0 (local
        /// temperature) to bit 8 (PI heating demand). A field whose bit is set keeps whatever text
        /// it already holds, so this method never restores text. With mask 3, local and outdoor
        /// temperature are untouched and the other seven fields become "N/A".
        /// </summary>
        private void enableThermostatInformationSupportedAttributes(int supported_attributes)
        {
            if (1 != (supported_attributes & 1))
            {
                localTemperature.Text = "N/A";
            }

            if (2 != (supported_attributes & 2))
            {
                outdoorTemperature.Text = "N/A";
            }

            if (4 != (supported_attributes & 4))
            {
                occupied.Text = "N/A";
            }

            if (8 != (supported_attributes & 8))
            {
                absMinHeatSetpointLimit.Text = "N/A";
            }

            if (16 != (supported_attributes & 16))
            {
                absMaxHeatSetpointLimit.Text = "N/A";
            }

            if (32 != (supported_attributes & 32))
            {
                absMinCoolSetpointLimit.Text = "N/A";
            }

            if (64 != (supported_attributes & 64))
            {
                absMaxCoolSetpointLimit.Text = "N/A";
            }

            if (128 != (supported_attributes & 128))
            {
                piCoolingDemand.Text = "N/A";
            }

            if (256 != (supported_attributes & 256))
            {
                piHeatingDemand.Text = "N/A";
            }

        }

        private void readThermostatInformation_Click(object sender, EventArgs e)
        {
            if (portOpen == true)
            {

            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }



        /// <summary>
        /// Sets up the discovered-device grid on first use and rebinds it to
        /// deviceDiscoveryResponseList on every call.
        /// </summary>
        private void buildDeviceList()
        {
            // Columns are added only when the grid has none, so repeated calls do not duplicate
            // them; the empty branch simply skips setup.
            if (zgDeviceEntries.ColumnCount > 0)
            {

            }
            else
            {
                // With auto generation off, only the five columns built below appear, each bound
                // through DataPropertyName to a property of the list items.
                zgDeviceEntries.AutoGenerateColumns = false;

                DataGridViewTextBoxColumn clusterIDColumn = new DataGridViewTextBoxColumn();
                clusterIDColumn.DataPropertyName = "ClusterID";
                clusterIDColumn.HeaderText = "Cluster ID";
                clusterIDColumn.ReadOnly = true;
                clusterIDColumn.Width = 80;
                // "X4" shows an integer as four uppercase hex digits, such as 1794 as 0702; it
                // takes effect only when the bound value is of an integral type.
                clusterIDColumn.DefaultCellStyle.Format = "X4";

                DataGridViewTextBoxColumn clusterTypeColumn = new DataGridViewTextBoxColumn();
                clusterTypeColumn.DataPropertyName = "ClusterTypeString";
                clusterTypeColumn.HeaderText = "Cluster Type";
                clusterTypeColumn.ReadOnly = true;
                clusterTypeColumn.Width = 100;

                DataGridViewTextBoxColumn nodeIdColumn = new DataGridViewTextBoxColumn();
                nodeIdColumn.DataPropertyName = "NodeID";
                nodeIdColumn.HeaderText = "Node ID";
                nodeIdColumn.ReadOnly = true;
                nodeIdColumn.Width = 80;

                DataGridViewTextBoxColumn eui64Column = new DataGridViewTextBoxColumn();
                eui64Column.DataPropertyName = "Eui64";
                eui64Column.HeaderText = "EUI64";
                eui64Column.ReadOnly = true;
                eui64Column.Width = 125;

                DataGridViewTextBoxColumn endPointColumn = new DataGridViewTextBoxColumn();
                endPointColumn.DataPropertyName = "EndPoint";
                endPointColumn.HeaderText = "End Point";
                endPointColumn.ReadOnly = true;
                endPointColumn.Width = 90;
                // "X2" gives the endpoint two hex digits, such as 11 shown as 0B.
                endPointColumn.DefaultCellStyle.Format = "X2";


                zgDeviceEntries.Columns.Add(clusterIDColumn);
                zgDeviceEntries.Columns.Add(clusterTypeColumn);
                zgDeviceEntries.Columns.Add(nodeIdColumn);
                zgDeviceEntries.Columns.Add(eui64Column);
                zgDeviceEntries.Columns.Add(endPointColumn);


            }
            // Assigning the data source on every call makes the grid show the list as it is now.
            // zgRequestAttribute_Click uses a row's index to look up the same position in this
            // list.
            zgDeviceEntries.DataSource = deviceDiscoveryResponseList.getList();
            // Scrolls after binding so that the newest entry is visible.
            this.scrollToZgDeviceBottom();
        }

        /// <summary>
        /// Makes the last row current and selected; setting CurrentCell makes the grid scroll that
        /// cell into view. The row-count check avoids indexing row -1 when the grid is empty.
        /// </summary>
        private void scrollToZgDeviceBottom()
        {
            int rowCount = zgDeviceEntries.RowCount;
            if (rowCount > 0)
            {
                zgDeviceEntries.CurrentCell = zgDeviceEntries[0, (rowCount - 1)];
                zgDeviceEntries.Rows[rowCount - 1].Selected = true;
            }
        }

        /// <summary>
        /// The custom address input can be used only while zgEnableCustomAddress is checked, which
        /// is the same checkbox that makes zgRequestAttribute_Click take its manual-address branch.
        /// </summary>
        private void zgEnableCustomAddress_CheckedChanged(object sender, EventArgs e)
        {
            if (zgEnableCustomAddress.Checked == true)
            {
                zgDeviceAddress.Enabled = true;
            }
            else
            {
                zgDeviceAddress.Enabled = false;
            }
        }

        /// <summary>
        /// Sends an attribute read, with up to seven attribute ids, to either the device selected
        /// in the grid or a manually entered address.
        /// </summary>
        private void zgRequestAttribute_Click(object sender, EventArgs e)
        {
            if (portOpen == true)
            {
                // Without a custom address a selected grid row is required; otherwise the message
                // box is shown and nothing is queued.
                if (zgEnableCustomAddress.Checked == false && zgDeviceEntries.SelectedRows.Count < 1)
                {   
                    MessageBox.Show("You must select or enter a device from " +
                        "which to request an attribute.", 
                        "Device Selection Required", 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Stop);
                }
                else
                {
                    ClusterId cId = null;
                    // cType starts without a value; each branch below assigns it before it is
                    // used.
                    byte cType;
                    NodeId nId = null;
                    EUI64 eui64 = null;
                    int ep = 0;

                    if (zgEnableCustomAddress.Checked == false)
                    {
                        
                        // ep briefly holds the current row's index, which is used to look up the
                        // same position in deviceDiscoveryResponseList; it is then overwritten
                        // with that entry's endpoint.
                        ep = zgDeviceEntries.CurrentRow.Index;
                        DeviceDiscoveryResponseListItem ddrli = deviceDiscoveryResponseList.getList()[ep];
                        cId = ddrli.ClusterId;
                        cType = (byte)ddrli.ClusterType;
                        nId = ddrli.NodeId;
                        eui64 = ddrli.Eui64;
                        ep = ddrli.Endpoint;
                    }
                    else
                    {
                        // The node id is formatted as at least two hex digits and padded to four:
                        // 26 gives "1A" and then "001A", while 4660 gives "1234" unchanged.
                        String nIdString = ((int)zgNodeID.Value).ToString("X2");
                        nIdString = nIdString.PadLeft(4, '0');
                        nId = new NodeId(nIdString);
                        // An invalid EUI64 ends the handler with a message and nothing is queued;
                        // the check runs first, so the EUI64 constructor only receives text that
                        // passed validation.
                        if (EUI64.validate(zgEui64.Text) == false)
                        {
                            MessageBox.Show("Please enter valid 8-byte EUI64 address.",
                            "Invalid EUI64",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Stop);
                            return;
                        }
                        eui64 = new EUI64(zgEui64.Text);
                        ep = (int)zgEndpoint.Value;
                        // The cast through int to Int16 keeps the low 16 bits of the entered
                        // number, as with the attribute ids below.
                        cId = new ClusterId((Int16)(int)zgClusterID.Value);
                        // A checked zgClient selects cluster type 1; otherwise the type is 0.
                        cType = zgClient.Checked == true ? (byte)1 : (byte)0;
                    }



                    // attrCount is set by the first checked box in order 1 to 7, and that many ids
                    // are sent, counting from id 1. With boxes 3 and 5 checked the count is 3, so
                    // ids 1 to 3 are sent; with no box checked it stays 0 and the request carries
                    // an empty list.
                    int attrCount = 0;
                    if (enableZgAttribute1.Checked == true) attrCount = 1;
                    else if (enableZgAttribute2.Checked == true) attrCount = 2;
                    else if (enableZgAttribute3.Checked == true) attrCount = 3;
                    else if (enableZgAttribute4.Checked == true) attrCount = 4;
                    else if (enableZgAttribute5.Checked == true) attrCount = 5;
                    else if (enableZgAttribute6.Checked == true) attrCount = 6;
                    else if (enableZgAttribute7.Checked == true) attrCount = 7;

                    List<AttributeId> attrs = new List<AttributeId>();
                    // The (Int16)(int) cast keeps the low 16 bits, so an id above 32767 arrives as a
                    // negative Int16 carrying the same bit pattern.
                    if (attrCount >= 1) attrs.Add(new AttributeId((Int16)(int)zgAttributeID1.Value));
                    if (attrCount >= 2) attrs.Add(new AttributeId((Int16)(int)zgAttributeID2.Value));
                    if (attrCount >= 3) attrs.Add(new AttributeId((Int16)(int)zgAttributeID3.Value));
                    if (attrCount >= 4) attrs.Add(new AttributeId((Int16)(int)zgAttributeID4.Value));
                    if (attrCount >= 5) attrs.Add(new AttributeId((Int16)(int)zgAttributeID5.Value));
                    if (attrCount >= 6) attrs.Add(new AttributeId((Int16)(int)zgAttributeID6.Value));
                    if (attrCount >= 7) attrs.Add(new AttributeId((Int16)(int)zgAttributeID7.Value));

                    // The request is filled from whichever branch supplied the address, and it
                    // carries an EUI64, unlike the meter requests, which pass null.
                    RSEAttributeRequest ar = new RSEAttributeRequest();
                    ar.NodeId = nId;
                    ar.Eui64 = eui64;
                    ar.Endpoint = (byte)ep;
                    ar.ClusterId = cId;
                    ar.ClusterType = cType;
                    ar.Attributes = attrs;

                    deviceSerialOperations.enqueueCommand(ar);
                }
                


            }
            else
            {
                updateLogBoxLn(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

    }
}
