/*
 * Builds ZCL attribute writes from the main form's controls, shows attribute read and write
 * replies in seven attribute rows, clears the discovered-device list, and switches rows of
 * attribute controls on and off. A write takes its target from one of two places: the selected row
 * of the device grid, which is backed by deviceDiscoveryResponseList, or the custom address
 * fields. It then encodes the text of attribute row 1 according to the chosen ZCL data type and
 * the hex display setting, and hands an RSEAttributeWrite to deviceSerialOperations. Replies
 * arrive as RSEAttributeResponse or RSEAttributeWriteResponse objects and are turned back into
 * text with the same type and hex rules. The enableZgAttributeN handlers share one pattern: rows 1
 * through N are enabled and the rest are disabled, and the write path forces the row-1 state
 * before encoding.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Globalization;
using VelvoBex.Communications.Serial;
using VelvoBex.Data;
using VelvoBex.Data.ListItems;
using Zigbee;
using DorvoNex;
using DorvoNex.Devices.ZCLGeneral;

namespace VelvoBex
{
    public partial class MainScreen : System.Windows.Forms.Form
    {
        #region Attribute Control Initialization

        /// <summary>
        /// Click handler that writes one attribute. It checks, in this order, that the serial port
        /// is open, that a target device is chosen or the custom address is on, and that row 1 has
        /// a value. If any check fails, a message is shown and nothing is sent. Only attribute row
        /// 1 is ever written, whatever the other rows hold.
        /// </summary>
        private void zgWriteAttribute_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // A grid selection is needed only when the custom address box is off; with it on,
                // the fields read in the else branch below supply the target.
                if ((false == zgEnableCustomAddress.Checked) && (zgDeviceEntries.SelectedRows.Count < 1))
                {
                    MessageBox.Show("You must select or enter a device to write an attribute to.", "Device Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else if (zgAttributeValue1.Text == "")
                {
                    // An empty value is refused for every data type, string types included.
                    MessageBox.Show("You must enter an attribute value.", "Attribute Value Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    // Defaults that one of the two branches below overwrites before any of them is
                    // used.
                    ClusterId clusterId = null;
                    byte clusterType = 0;
                    NodeId destinationId = null;
                    EUI64 deviceId = null;
                    int endpoint = 0;

                    if (false == zgEnableCustomAddress.Checked)
                    {
                        // The current row's index is used directly as an index into
                        // deviceDiscoveryResponseList.getList(). This relies on zgDeviceEntries
                        // being bound to that same list, as clearZgDeviceList_Click binds it.
                        int rowIndex = zgDeviceEntries.CurrentRow.Index;
                        DeviceDiscoveryResponseListItem ddrListItem = deviceDiscoveryResponseList.getList()[rowIndex];
                        clusterId = ddrListItem.ClusterId;
                        // Narrowed to a byte to match the ClusterType field of RSEAttributeWrite
                        // that it feeds.
                        clusterType = (byte)ddrListItem.ClusterType;
                        destinationId = ddrListItem.NodeId;
                        deviceId = ddrListItem.Eui64;
                        endpoint = ddrListItem.Endpoint;
                    }
                    else
                    {
                        // The node ID is formatted as at least two upper-case hex digits and then
                        // left-padded to four. So 26 becomes "1A" and then "001A", while 4660
                        // becomes "1234" and stays as it is.
                        string tmpDestinationId = ((int)zgNodeID.Value).ToString("X2");
                        tmpDestinationId = tmpDestinationId.PadLeft(4, '0');
                        destinationId = new NodeId(tmpDestinationId);

                        // The EUI64 text is checked before an EUI64 is built from it; on failure
                        // the method returns with nothing queued.
                        if (false == EUI64.validate(zgEui64.Text))
                        {
                            MessageBox.Show("Please enter valid 8-byte EUI64 address.", "Invalid EUI64", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }

                        deviceId = new EUI64(zgEui64.Text);
                        endpoint = (int)zgEndpoint.Value;
                        // The control value is cast to short, so IDs above 0x7FFF become negative
                        // shorts that keep the same 16 bits.
                        clusterId = new ClusterId((short)(int)zgClusterID.Value);
                        // A checked client box gives cluster type 1; otherwise the type is 0.
                        clusterType = zgClient.Checked ? (byte)1 : (byte)0;
                    }

                    // Attribute 1
                    enableZgAttribute1.Checked = true;
                    // Setting the check and then calling the handler directly puts the form in the
                    // one-row state. Only row 1's ID, value, type and status controls stay
                    // enabled, matching the single attribute this write sends.
                    enableZgAttribute1_CheckedChanged(sender, e);
                    int attributeId = (int)zgAttributeID1.Value;
                    // The combo box items are ZCLDataType objects; their Id is the numeric ZCL
                    // type code that is compared against the RSEEnumerations constants below.
                    int attributeType = ((ZCLDataType)zgZclDataType1.SelectedItem).Id;
                    string attributeValueString = "";
                    byte[] attributeValueBytes = new byte[0];

                    // Set when attributeValueBytes already holds the final bytes, so the numeric
                    // encoding step after this block is skipped.
                    bool isStringAttr = false;

                    // In hex display mode the text of a non-string type is read as hex and turned
                    // into a decimal string, so the numeric path below always parses decimal. For
                    // example, "1F" becomes "31". Text that is not valid hex throws here.
                    if (enableZclHexDisplay.Checked && (attributeType < RSEEnumerations.ZclDataTypes.OCTET_STRING || attributeType > RSEEnumerations.ZclDataTypes.LONG_CHARACTER_STRING))
                    {
                        // Type codes from OCTET_STRING through LONG_CHARACTER_STRING are exempt
                        // from this conversion and go to the else branch, even in hex mode.
                        attributeValueString = long.Parse(zgAttributeValue1.Text, NumberStyles.HexNumber).ToString();
                    }
                    else
                    {
                        // String types are encoded here into ZCL string byte arrays by
                        // StringUtilities. The short and long string forms use separate helpers.
                        if (RSEEnumerations.ZclDataTypes.OCTET_STRING == attributeType || RSEEnumerations.ZclDataTypes.CHARACTER_STRING == attributeType)
                        {
                            isStringAttr = true;

                            attributeValueBytes = StringUtilities.stringToZclStringByteArray(zgAttributeValue1.Text);
                        }
                        else if (RSEEnumerations.ZclDataTypes.LONG_OCTET_STRING == attributeType || RSEEnumerations.ZclDataTypes.LONG_CHARACTER_STRING == attributeType)
                        {
                            isStringAttr = true;

                            attributeValueBytes = StringUtilities.stringToZclLongStringByteArray(zgAttributeValue1.Text);
                        }
                        else
                        {
                            // In decimal mode, text for a non-string type is passed on unchanged
                            // to the numeric step.
                            attributeValueString = zgAttributeValue1.Text;
                        }
                    }

                    if (false == isStringAttr)
                    {
                        // The byte width comes from ZCLDataTypeList, which also receives the value
                        // string. A negative result means the text's UTF-8 bytes are sent as they
                        // are, with no numeric encoding.
                        int attrValBytesSize = ZCLDataTypeList.getByteSizeForZCLDataType(attributeType, attributeValueString);
                        if (attrValBytesSize < 0)
                        {
                            attributeValueBytes = Encoding.UTF8.GetBytes(attributeValueString);
                        }
                        else
                        {
                            // Number of bytes sent for the value; the copy loop below fills
                            // exactly this many.
                            attributeValueBytes = new byte[attrValBytesSize];

                            ulong attrVal = 0;
                            // A negative decimal integer is sent in two's complement; other text
                            // that does not parse is sent as zero of the type's width.
                            if (false == ulong.TryParse(attributeValueString, out attrVal))
                            {
                                long signedVal;
                                if (long.TryParse(attributeValueString, out signedVal))
                                {
                                    // unchecked keeps the bits as they are, so -1 becomes
                                    // 0xFFFFFFFFFFFFFFFF and, cut to a one-byte width below, is
                                    // sent as FF.
                                    attrVal = unchecked((ulong)signedVal);
                                }
                            }

                            // BitConverter gives the 8 bytes in host byte order. On a
                            // little-endian host such as x86 the least significant byte comes
                            // first, so 300 (0x012C) starts with 2C 01.
                            byte[] attrValueArray = BitConverter.GetBytes(attrVal);

                            // Copies only the low bytes up to the type's width and drops the rest.
                            // For example, 300 in a two-byte type is sent as 2C 01, and in a
                            // one-byte type as 2C.
                            for (int i = 0; i < attributeValueBytes.Length; i++)
                            {
                                attributeValueBytes[i] = attrValueArray[i];
                            }
                        }
                    }

                    // Collects the target address, cluster, attribute ID, type code and encoded
                    // value into one write command.
                    RSEAttributeWrite ziaw = new RSEAttributeWrite();

                    ziaw.NodeId = destinationId;
                    ziaw.Eui64 = deviceId;
                    // The byte cast keeps only the low 8 bits of the endpoint.
                    ziaw.Endpoint = (byte)endpoint;
                    ziaw.ClusterId = clusterId;
                    ziaw.ClusterType = clusterType;
                    // Uses the same short cast as the custom cluster ID, so IDs above 0x7FFF keep
                    // their 16 bits as a negative short.
                    ziaw.AttributeId = new AttributeId((short)attributeId);
                    ziaw.ZCLDataType = (byte)attributeType;
                    ziaw.Attributevalue = attributeValueBytes;

                    // The command is queued for the serial link, and this method returns without
                    // waiting for any reply.
                    deviceSerialOperations.enqueueCommand(ziaw);
                }
            }
            else
            {
                // When the port is closed, the failure is both logged and shown in a dialog.
                updateLogBoxLn(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        #endregion

        #region Response Handling

        /// <summary>
        /// Shows an attribute read reply in the attribute rows. Each of the seven blocks compares
        /// the reply's attribute ID with its row's ID control, so one reply can fill several rows
        /// that hold the same ID. Row k is also updated only when enable checkboxes 1 through k-1
        /// are all unchecked; row 1 has no such extra condition. Each updated row gets its value
        /// text, its data-type selection and a read-status text.
        /// </summary>
        private void receiveAttributeResponse(RSEAttributeResponse ar)
        {
            // Attribute 1
            if (zgAttributeID1.Value == ar.AttributeId.getValue())
            {
                // A reply without a value clears the text box; the type and status are still
                // updated below.
                if (null == ar.Attributevalue)
                {
                    zgAttributeValue1.Text = "";
                }
                else
                {
                    // Hex display applies only to types for which ZCLDataTypeList reports a nibble
                    // size above zero. The type code is first mapped to its list index, which that
                    // lookup takes.
                    if (enableZclHexDisplay.Checked && (ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(ZCLDataTypeList.getIndexForZCLDataType(ar.ZCLDataType)) > 0))
                    {
                        // The reply bytes come least significant first and are shown as one hex
                        // string, most significant first.
                        zgAttributeValue1.Text = ZigBeeUtilities.LsbByteArrayToMsbHexString(ar.Attributevalue);
                    }
                    else
                    {
                        if (RSEEnumerations.ZclDataTypes.OCTET_STRING == ar.ZCLDataType || RSEEnumerations.ZclDataTypes.CHARACTER_STRING == ar.ZCLDataType)
                        {
                            zgAttributeValue1.Text = StringUtilities.zclStringByteArrayToString(ar.Attributevalue);
                        }
                        else if (RSEEnumerations.ZclDataTypes.LONG_OCTET_STRING == ar.ZCLDataType || RSEEnumerations.ZclDataTypes.LONG_CHARACTER_STRING == ar.ZCLDataType)
                        {
                            zgAttributeValue1.Text = StringUtilities.zclLongStringByteArrayToString(ar.Attributevalue);
                        }
                        else
                        {
                            // For numeric types in decimal mode, the bytes are turned into a hex
                            // string and parsed as a long. For example, bytes 2C 01 give "012C",
                            // which shows as 300. No sign extension is applied, so a one-byte FF
                            // shows as 255.
                            zgAttributeValue1.Text = long.Parse(ZigBeeUtilities.LsbByteArrayToMsbHexString(ar.Attributevalue), NumberStyles.HexNumber).ToString();
                        }
                    }
                }

                // The type combo is set from the reply, so a later write from this row uses the
                // type the device reported.
                zgZclDataType1.SelectedIndex = ZCLDataTypeList.getIndexForZCLDataType(ar.ZCLDataType);
                // Status 0 reads as supported; any other code reads as unsupported, with the code
                // shown in hex.
                zgZclStatus1.Text = getZclReadStatusString(ar.ZCLStatus);
            }

            // Attribute 2
            if ((zgAttributeID2.Value == ar.AttributeId.getValue()) && (enableZgAttribute1.Checked == false))
            {
                // Row 2 is decoded exactly like row 1. It is reached only when its ID matches and
                // enableZgAttribute1 is unchecked.
                if (null == ar.Attributevalue)
                {
                    zgAttributeValue2.Text = "";
                }
                else
                {
                    if (enableZclHexDisplay.Checked && (ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(ZCLDataTypeList.getIndexForZCLDataType(ar.ZCLDataType)) > 0))
                    {
                        zgAttributeValue2.Text = ZigBeeUtilities.LsbByteArrayToMsbHexString(ar.Attributevalue);
                    }
                    else
                    {
                        if (RSEEnumerations.ZclDataTypes.OCTET_STRING == ar.ZCLDataType || RSEEnumerations.ZclDataTypes.CHARACTER_STRING == ar.ZCLDataType)
                        {
                            zgAttributeValue2.Text = StringUtilities.zclStringByteArrayToString(ar.Attributevalue);
                        }
                        else if (RSEEnumerations.ZclDataTypes.LONG_OCTET_STRING == ar.ZCLDataType || RSEEnumerations.ZclDataTypes.LONG_CHARACTER_STRING == ar.ZCLDataType)
                        {
                            zgAttributeValue2.Text = StringUtilities.zclLongStringByteArrayToString(ar.Attributevalue);
                        }
                        else
                        {
                            zgAttributeValue2.Text = long.Parse(ZigBeeUtilities.LsbByteArrayToMsbHexString(ar.Attributevalue), NumberStyles.HexNumber).ToString();
                        }
                    }
                }

                // Type and status are updated even when the value was empty, as for row 1.
                zgZclDataType2.SelectedIndex = ZCLDataTypeList.getIndexForZCLDataType(ar.ZCLDataType);
                zgZclStatus2.Text = getZclReadStatusString(ar.ZCLStatus);
            }

            // Attribute 3
            if ((zgAttributeID3.Value == ar.AttributeId.getValue()) && (enableZgAttribute1.Checked == false) && (enableZgAttribute2.Checked == false))
            {
                // Row 3 is decoded like row 1. It needs a matching ID and both of the first two
                // enable checkboxes unchecked.
                if (null == ar.Attributevalue)
                {
                    zgAttributeValue3.Text = "";
                }
                else
                {
                    if (enableZclHexDisplay.Checked && (ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(ZCLDataTypeList.getIndexForZCLDataType(ar.ZCLDataType)) > 0))
                    {
                        zgAttributeValue3.Text = ZigBeeUtilities.LsbByteArrayToMsbHexString(ar.Attributevalue);
                    }
                    else
                    {
                        if (RSEEnumerations.ZclDataTypes.OCTET_STRING == ar.ZCLDataType || RSEEnumerations.ZclDataTypes.CHARACTER_STRING == ar.ZCLDataType)
                        {
                            zgAttributeValue3.Text = StringUtilities.zclStringByteArrayToString(ar.Attributevalue);
                        }
                        else if (RSEEnumerations.ZclDataTypes.LONG_OCTET_STRING == ar.ZCLDataType || RSEEnumerations.ZclDataTypes.LONG_CHARACTER_STRING == ar.ZCLDataType)
                        {
                            zgAttributeValue3.Text = StringUtilities.zclLongStringByteArrayToString(ar.Attributevalue);
                        }
                        else
                        {
                            zgAttributeValue3.Text = long.Parse(ZigBeeUtilities.LsbByteArrayToMsbHexString(ar.Attributevalue), NumberStyles.HexNumber).ToString();
                        }
                    }
                }

                zgZclDataType3.SelectedIndex = ZCLDataTypeList.getIndexForZCLDataType(ar.ZCLDataType);
                zgZclStatus3.Text = getZclReadStatusString(ar.ZCLStatus);
            }

            // Attribute 4
            if ((zgAttributeID4.Value == ar.AttributeId.getValue()) && (enableZgAttribute1.Checked == false) && (enableZgAttribute2.Checked == false) && (enableZgAttribute3.Checked == false))
            {
                // Row 4 is decoded like row 1. It needs a matching ID and enable checkboxes 1
                // through 3 unchecked.
                if (null == ar.Attributevalue)
                {
                    zgAttributeValue4.Text = "";
                }
                else
                {
                    if (enableZclHexDisplay.Checked && (ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(ZCLDataTypeList.getIndexForZCLDataType(ar.ZCLDataType)) > 0))
                    {
                        zgAttributeValue4.Text = ZigBeeUtilities.LsbByteArrayToMsbHexString(ar.Attributevalue);
                    }
                    else
                    {
                        if (RSEEnumerations.ZclDataTypes.OCTET_STRING == ar.ZCLDataType || RSEEnumerations.ZclDataTypes.CHARACTER_STRING == ar.ZCLDataType)
                        {
                            zgAttributeValue4.Text = StringUtilities.zclStringByteArrayToString(ar.Attributevalue);
                        }
                        else if (RSEEnumerations.ZclDataTypes.LONG_OCTET_STRING == ar.ZCLDataType || RSEEnumerations.ZclDataTypes.LONG_CHARACTER_STRING == ar.ZCLDataType)
                        {
                            zgAttributeValue4.Text = StringUtilities.zclLongStringByteArrayToString(ar.Attributevalue);
                        }
                        else
                        {
                            zgAttributeValue4.Text = long.Parse(ZigBeeUtilities.LsbByteArrayToMsbHexString(ar.Attributevalue), NumberStyles.HexNumber).ToString();
                        }
                    }
                }

                zgZclDataType4.SelectedIndex = ZCLDataTypeList.getIndexForZCLDataType(ar.ZCLDataType);
                zgZclStatus4.Text = getZclReadStatusString(ar.ZCLStatus);
            }

            // Attribute 5
            if ((zgAttributeID5.Value == ar.AttributeId.getValue()) && (enableZgAttribute1.Checked == false) && (enableZgAttribute2.Checked == false) && (enableZgAttribute3.Checked == false) && (enableZgAttribute4.Checked == false))
            {
                // Row 5 is decoded like row 1. It needs a matching ID and enable checkboxes 1
                // through 4 unchecked.
                if (null == ar.Attributevalue)
                {
                    zgAttributeValue5.Text = "";
                }
                else
                {
                    if (enableZclHexDisplay.Checked && (ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(ZCLDataTypeList.getIndexForZCLDataType(ar.ZCLDataType)) > 0))
                    {
                        zgAttributeValue5.Text = ZigBeeUtilities.LsbByteArrayToMsbHexString(ar.Attributevalue);
                    }
                    else
                    {
                        if (RSEEnumerations.ZclDataTypes.OCTET_STRING == ar.ZCLDataType || RSEEnumerations.ZclDataTypes.CHARACTER_STRING == ar.ZCLDataType)
                        {
                            zgAttributeValue5.Text = StringUtilities.zclStringByteArrayToString(ar.Attributevalue);
                        }
                        else if (RSEEnumerations.ZclDataTypes.LONG_OCTET_STRING == ar.ZCLDataType || RSEEnumerations.ZclDataTypes.LONG_CHARACTER_STRING == ar.ZCLDataType)
                        {
                            zgAttributeValue5.Text = StringUtilities.zclLongStringByteArrayToString(ar.Attributevalue);
                        }
                        else
                        {
                            zgAttributeValue5.Text = long.Parse(ZigBeeUtilities.LsbByteArrayToMsbHexString(ar.Attributevalue), NumberStyles.HexNumber).ToString();
                        }
                    }
                }

                zgZclDataType5.SelectedIndex = ZCLDataTypeList.getIndexForZCLDataType(ar.ZCLDataType);
                zgZclStatus5.Text = getZclReadStatusString(ar.ZCLStatus);
            }

            // Attribute 6
            if ((zgAttributeID6.Value == ar.AttributeId.getValue()) && (enableZgAttribute1.Checked == false) && (enableZgAttribute2.Checked == false) && (enableZgAttribute3.Checked == false) && (enableZgAttribute4.Checked == false) && (enableZgAttribute5.Checked == false))
            {
                // Row 6 is decoded like row 1. It needs a matching ID and enable checkboxes 1
                // through 5 unchecked.
                if (null == ar.Attributevalue)
                {
                    zgAttributeValue6.Text = "";
                }
                else
                {
                    if (enableZclHexDisplay.Checked && (ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(ZCLDataTypeList.getIndexForZCLDataType(ar.ZCLDataType)) > 0))
                    {
                        zgAttributeValue6.Text = ZigBeeUtilities.LsbByteArrayToMsbHexString(ar.Attributevalue);
                    }
                    else
                    {
                        if (RSEEnumerations.ZclDataTypes.OCTET_STRING == ar.ZCLDataType || RSEEnumerations.ZclDataTypes.CHARACTER_STRING == ar.ZCLDataType)
                        {
                            zgAttributeValue6.Text = StringUtilities.zclStringByteArrayToString(ar.Attributevalue);
                        }
                        else if (RSEEnumerations.ZclDataTypes.LONG_OCTET_STRING == ar.ZCLDataType || RSEEnumerations.ZclDataTypes.LONG_CHARACTER_STRING == ar.ZCLDataType)
                        {
                            zgAttributeValue6.Text = StringUtilities.zclLongStringByteArrayToString(ar.Attributevalue);
                        }
                        else
                        {
                            zgAttributeValue6.Text = long.Parse(ZigBeeUtilities.LsbByteArrayToMsbHexString(ar.Attributevalue), NumberStyles.HexNumber).ToString();
                        }
                    }
                }

                zgZclDataType6.SelectedIndex = ZCLDataTypeList.getIndexForZCLDataType(ar.ZCLDataType);
                zgZclStatus6.Text = getZclReadStatusString(ar.ZCLStatus);
            }

            // Attribute 7
            if ((zgAttributeID7.Value == ar.AttributeId.getValue()) && (enableZgAttribute1.Checked == false) && (enableZgAttribute2.Checked == false) && (enableZgAttribute3.Checked == false) && (enableZgAttribute4.Checked == false) && (enableZgAttribute5.Checked == false) && (enableZgAttribute6.Checked == false))
            {
                // Row 7 is decoded like row 1. It needs a matching ID and enable checkboxes 1
                // through 6 unchecked.
                if (null == ar.Attributevalue)
                {
                    zgAttributeValue7.Text = "";
                }
                else
                {
                    if (enableZclHexDisplay.Checked && (ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(ZCLDataTypeList.getIndexForZCLDataType(ar.ZCLDataType)) > 0))
                    {
                        zgAttributeValue7.Text = ZigBeeUtilities.LsbByteArrayToMsbHexString(ar.Attributevalue);
                    }
                    else
                    {
                        if (RSEEnumerations.ZclDataTypes.OCTET_STRING == ar.ZCLDataType || RSEEnumerations.ZclDataTypes.CHARACTER_STRING == ar.ZCLDataType)
                        {
                            zgAttributeValue7.Text = StringUtilities.zclStringByteArrayToString(ar.Attributevalue);
                        }
                        else if (RSEEnumerations.ZclDataTypes.LONG_OCTET_STRING == ar.ZCLDataType || RSEEnumerations.ZclDataTypes.LONG_CHARACTER_STRING == ar.ZCLDataType)
                        {
                            zgAttributeValue7.Text = StringUtilities.zclLongStringByteArrayToString(ar.Attributevalue);
                        }
                        else
                        {
                            zgAttributeValue7.Text = long.Parse(ZigBeeUtilities.LsbByteArrayToMsbHexString(ar.Attributevalue), NumberStyles.HexNumber).ToString();
                        }
                    }
                }

                zgZclDataType7.SelectedIndex = ZCLDataTypeList.getIndexForZCLDataType(ar.ZCLDataType);
                zgZclStatus7.Text = getZclReadStatusString(ar.ZCLStatus);
            }
        }

        /// <summary>
        /// Shows a write reply. The result always goes to row 1, matching zgWriteAttribute_Click,
        /// which writes only row 1. The row's ID control takes the reply's attribute ID, and its
        /// status box takes the write-status text.
        /// </summary>
        private void receiveAttributeWriteResponse(RSEAttributeWriteResponse awr)
        {
            zgAttributeID1.Value = awr.AttributeId.getValue();
            // Write status uses the write wording of getZclStatusWriteString, not the read
            // wording.
            zgZclStatus1.Text = getZclStatusWriteString(awr.ZCLStatus);
        }

        /// <summary>
        /// Turns a ZCL status byte into read-status text. Only zero counts as supported; any other
        /// code, such as 134, gives "Unsupported (0x86)". The X2 format always gives two upper-case
        /// hex digits.
        /// </summary>
        private string getZclReadStatusString(byte status)
        {
            if (0 == status)
            {
                return "Supported" + " (0x" + status.ToString("X2") + ")";
            }
            else
            {
                return "Unsupported" + " (0x" + status.ToString("X2") + ")";
            }
        }

        /// <summary>
        /// Follows the same zero/non-zero rule as getZclReadStatusString with write wording, so 0
        /// gives "Write Success/Supported (0x00)".
        /// </summary>
        private string getZclStatusWriteString(byte status)
        {
            if (0 == status)
            {
                return "Write Success/Supported" + " (0x" + status.ToString("X2") + ")";
            }
            else
            {
                return "Write Failed/Unsupported" + " (0x" + status.ToString("X2") + ")";
            }
        }

        #endregion

        #region DataGrid Context Menu Handling

        /// <summary>
        /// Context-menu action that empties the discovered-device list after an OK/Cancel warning.
        /// Cancel leaves the list and every grid unchanged.
        /// </summary>
        private void clearZgDeviceList_Click(object sender, EventArgs e)
        {
            // Each '\r' + '\n' pair starts a new line in the dialog text.
            DialogResult result = MessageBox.Show("Clearing this list will permanently delete all discovered devices from the application." + '\r' + '\n' + "This will not affect your network, but devices will have to be re-discovered in order" + '\r' + '\n' + "to read or write to their attributes." + '\r' + '\n' + '\r' + '\n' + "Are you sure you would like to proceed?", "Clear Discovered Devices", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

            if (DialogResult.OK == result)
            {
                // deviceDiscoveryResponseList is shared by three grids, so clearing it removes the
                // devices from every one of those views.
                deviceDiscoveryResponseList.Clear();

                // Each grid is bound again to getList() so that it shows the emptied list.
                ddResponseEntries.DataSource = deviceDiscoveryResponseList.getList();
                zgDeviceEntries.DataSource = deviceDiscoveryResponseList.getList();
                fpMeterEntries.DataSource = deviceDiscoveryResponseList.getList();

                // With no devices left, both clear actions are turned off; this method does not
                // turn them back on.
                clearDdReponse.Enabled = false;
                clearZgDeviceList.Enabled = false;
            }
        }

        #endregion
        #region "Clear Checkbox Disable Code"

        // Zigbee Attribute Read/Write Tab

        private void enableZgAttribute1_CheckedChanged(object sender, EventArgs e)
        {
            // Row 1 state: only row 1's four controls are enabled. The handler ignores sender, e
            // and the checkbox's own state, so it gives the same result whether the box was
            // checked or cleared; zgWriteAttribute_Click also calls it directly.
            zgAttributeID1.Enabled = true;
            zgAttributeID2.Enabled = false; zgAttributeID3.Enabled = false; zgAttributeID4.Enabled = false; zgAttributeID5.Enabled = false;
            zgAttributeID6.Enabled = false; zgAttributeID7.Enabled = false;

            zgAttributeValue1.Enabled = true;
            zgAttributeValue2.Enabled = false; zgAttributeValue3.Enabled = false; zgAttributeValue4.Enabled = false; zgAttributeValue5.Enabled = false;
            zgAttributeValue6.Enabled = false; zgAttributeValue7.Enabled = false;

            zgZclDataType1.Enabled = true;
            zgZclDataType2.Enabled = false; zgZclDataType3.Enabled = false; zgZclDataType4.Enabled = false; zgZclDataType5.Enabled = false;
            zgZclDataType6.Enabled = false; zgZclDataType7.Enabled = false;
            
            zgZclStatus1.Enabled = true;
            zgZclStatus2.Enabled = false; zgZclStatus3.Enabled = false; zgZclStatus4.Enabled = false; zgZclStatus5.Enabled = false;
            zgZclStatus6.Enabled = false; zgZclStatus7.Enabled = false;
        }

        /// <summary>
        /// Enables rows 1 and 2 in all four control groups (ID, value, data type, status) and
        /// disables rows 3 to 7. Like every enableZgAttributeN handler, it does not read its
        /// checkbox.
        /// </summary>
        private void enableZgAttribute2_CheckedChanged(object sender, EventArgs e)
        {
            zgAttributeID1.Enabled = true; zgAttributeID2.Enabled = true;
            zgAttributeID3.Enabled = false; zgAttributeID4.Enabled = false; zgAttributeID5.Enabled = false;
            zgAttributeID6.Enabled = false; zgAttributeID7.Enabled = false;

            zgAttributeValue1.Enabled = true; zgAttributeValue2.Enabled = true;
            zgAttributeValue3.Enabled = false; zgAttributeValue4.Enabled = false; zgAttributeValue5.Enabled = false;
            zgAttributeValue6.Enabled = false; zgAttributeValue7.Enabled = false;

            zgZclDataType1.Enabled = true; zgZclDataType2.Enabled = true;
            zgZclDataType3.Enabled = false; zgZclDataType4.Enabled = false; zgZclDataType5.Enabled = false;
            zgZclDataType6.Enabled = false; zgZclDataType7.Enabled = false;

            zgZclStatus1.Enabled = true; zgZclStatus2.Enabled = true;
            zgZclStatus3.Enabled = false; zgZclStatus4.Enabled = false; zgZclStatus5.Enabled = false;
            zgZclStatus6.Enabled = false; zgZclStatus7.Enabled = false;
        }

        /// <summary>
        /// Enables rows 1 to 3 in all four control groups and disables rows 4 to 7.
        /// </summary>
        private void enableZgAttribute3_CheckedChanged(object sender, EventArgs e)
        {
            zgAttributeID1.Enabled = true; zgAttributeID2.Enabled = true; zgAttributeID3.Enabled = true;
            zgAttributeID4.Enabled = false; zgAttributeID5.Enabled = false;
            zgAttributeID6.Enabled = false; zgAttributeID7.Enabled = false;

            zgAttributeValue1.Enabled = true; zgAttributeValue2.Enabled = true; zgAttributeValue3.Enabled = true;
            zgAttributeValue4.Enabled = false; zgAttributeValue5.Enabled = false;
            zgAttributeValue6.Enabled = false; zgAttributeValue7.Enabled = false;

            zgZclDataType1.Enabled = true; zgZclDataType2.Enabled = true; zgZclDataType3.Enabled = true;
            zgZclDataType4.Enabled = false; zgZclDataType5.Enabled = false;
            zgZclDataType6.Enabled = false; zgZclDataType7.Enabled = false;

            zgZclStatus1.Enabled = true; zgZclStatus2.Enabled = true; zgZclStatus3.Enabled = true;
            zgZclStatus4.Enabled = false; zgZclStatus5.Enabled = false;
            zgZclStatus6.Enabled = false; zgZclStatus7.Enabled = false;
        }

        /// <summary>
        /// Enables rows 1 to 4 in all four control groups and disables rows 5 to 7.
        /// </summary>
        private void enableZgAttribute4_CheckedChanged(object sender, EventArgs e)
        {
            zgAttributeID1.Enabled = true; zgAttributeID2.Enabled = true; zgAttributeID3.Enabled = true;
            zgAttributeID4.Enabled = true; zgAttributeID5.Enabled = false;
            zgAttributeID6.Enabled = false; zgAttributeID7.Enabled = false;

            zgAttributeValue1.Enabled = true; zgAttributeValue2.Enabled = true; zgAttributeValue3.Enabled = true;
            zgAttributeValue4.Enabled = true; zgAttributeValue5.Enabled = false;
            zgAttributeValue6.Enabled = false; zgAttributeValue7.Enabled = false;

            zgZclDataType1.Enabled = true; zgZclDataType2.Enabled = true; zgZclDataType3.Enabled = true;
            zgZclDataType4.Enabled = true; zgZclDataType5.Enabled = false;
            zgZclDataType6.Enabled = false; zgZclDataType7.Enabled = false;

            zgZclStatus1.Enabled = true; zgZclStatus2.Enabled = true; zgZclStatus3.Enabled = true;
            zgZclStatus4.Enabled = true; zgZclStatus5.Enabled = false;
            zgZclStatus6.Enabled = false; zgZclStatus7.Enabled = false;
        }

        /// <summary>
        /// Enables rows 1 to 5 in all four control groups and disables rows 6 and 7.
        /// </summary>
        private void enableZgAttribute5_CheckedChanged(object sender, EventArgs e)
        {
            zgAttributeID1.Enabled = true; zgAttributeID2.Enabled = true; zgAttributeID3.Enabled = true;
            zgAttributeID4.Enabled = true; zgAttributeID5.Enabled = true;
            zgAttributeID6.Enabled = false; zgAttributeID7.Enabled = false;

            zgAttributeValue1.Enabled = true; zgAttributeValue2.Enabled = true; zgAttributeValue3.Enabled = true;
            zgAttributeValue4.Enabled = true; zgAttributeValue5.Enabled = true;
            zgAttributeValue6.Enabled = false; zgAttributeValue7.Enabled = false;

            zgZclDataType1.Enabled = true; zgZclDataType2.Enabled = true; zgZclDataType3.Enabled = true;
            zgZclDataType4.Enabled = true; zgZclDataType5.Enabled = true;
            zgZclDataType6.Enabled = false; zgZclDataType7.Enabled = false;

            zgZclStatus1.Enabled = true; zgZclStatus2.Enabled = true; zgZclStatus3.Enabled = true;
            zgZclStatus4.Enabled = true; zgZclStatus5.Enabled = true;
            zgZclStatus6.Enabled = false; zgZclStatus7.Enabled = false;
        }

        /// <summary>
        /// Enables rows 1 to 6 in all four control groups and disables only row 7.
        /// </summary>
        private void enableZgAttribute6_CheckedChanged(object sender, EventArgs e)
        {
            zgAttributeID1.Enabled = true; zgAttributeID2.Enabled = true; zgAttributeID3.Enabled = true;
            zgAttributeID4.Enabled = true; zgAttributeID5.Enabled = true; zgAttributeID6.Enabled = true;
            zgAttributeID7.Enabled = false;

            zgAttributeValue1.Enabled = true; zgAttributeValue2.Enabled = true; zgAttributeValue3.Enabled = true;
            zgAttributeValue4.Enabled = true; zgAttributeValue5.Enabled = true; zgAttributeValue6.Enabled = true;
            zgAttributeValue7.Enabled = false;

            zgZclDataType1.Enabled = true; zgZclDataType2.Enabled = true; zgZclDataType3.Enabled = true;
            zgZclDataType4.Enabled = true; zgZclDataType5.Enabled = true; zgZclDataType6.Enabled = true;
            zgZclDataType7.Enabled = false;

            zgZclStatus1.Enabled = true; zgZclStatus2.Enabled = true; zgZclStatus3.Enabled = true;
            zgZclStatus4.Enabled = true; zgZclStatus5.Enabled = true; zgZclStatus6.Enabled = true;
            zgZclStatus7.Enabled = false;
        }

        /// <summary>
        /// Enables all seven rows in all four control groups; nothing is disabled.
        /// </summary>
        private void enableZgAttribute7_CheckedChanged(object sender, EventArgs e)
        {
            zgAttributeID1.Enabled = true; zgAttributeID2.Enabled = true; zgAttributeID3.Enabled = true;
            zgAttributeID4.Enabled = true; zgAttributeID5.Enabled = true; zgAttributeID6.Enabled = true;
            zgAttributeID7.Enabled = true;

            zgAttributeValue1.Enabled = true; zgAttributeValue2.Enabled = true; zgAttributeValue3.Enabled = true;
            zgAttributeValue4.Enabled = true; zgAttributeValue5.Enabled = true; zgAttributeValue6.Enabled = true;
            zgAttributeValue7.Enabled = true;

            zgZclDataType1.Enabled = true; zgZclDataType2.Enabled = true; zgZclDataType3.Enabled = true;
            zgZclDataType4.Enabled = true; zgZclDataType5.Enabled = true; zgZclDataType6.Enabled = true;
            zgZclDataType7.Enabled = true;

            zgZclStatus1.Enabled = true; zgZclStatus2.Enabled = true; zgZclStatus3.Enabled = true;
            zgZclStatus4.Enabled = true; zgZclStatus5.Enabled = true; zgZclStatus6.Enabled = true;
            zgZclStatus7.Enabled = true;
        }

        #endregion
    }
}
