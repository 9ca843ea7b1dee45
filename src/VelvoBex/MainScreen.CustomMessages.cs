using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DorvoNex.Devices.CustomMessage;
using DorvoNex.Devices.Diagnostic;
using DorvoNex.Devices.ZigbeeNetwork;
using VelvoBex.Data.ListItems;
using Zigbee;

namespace VelvoBex
{
    public partial class MainScreen : Form
    {
		/// <summary>
		/// This method refreshes the profile ID form with the profile IDs
		/// stored in the RSED.
		/// </summary>
		/// <param name="pir">RSEProfileIdResponse containing the current Profile IDs stored in the
		///                   RSED</param>
		private void refreshProfileIDs(RSEProfileIdResponse pir)
		{
            // A slot whose value formats to DEFAULT_SHORT_PAN_ID is treated as empty and its
            // checkbox is cleared. The numeric field keeps its old value in that case.
            if (pir.ProfileId1.ToString("X2") != DEFAULT_SHORT_PAN_ID)
            {
                enablePid1.Checked = true;
                // The value is formatted as hex and then parsed back as hex, so the field ends up
                // with the same number. For example, 0x0109 becomes "109" and then 265.
                cProfileID1.Value = int.Parse(pir.ProfileId1.ToString("X2"), System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            else
            {
                enablePid1.Checked = false;
            }

            if (pir.ProfileId2.ToString("X2") != DEFAULT_SHORT_PAN_ID)
            {
                enablePid2.Checked = true;
                cProfileID2.Value = int.Parse(pir.ProfileId2.ToString("X2"), System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            else
            {
                enablePid2.Checked = false;
            }

            if (pir.ProfileId3.ToString("X2") != DEFAULT_SHORT_PAN_ID)
            {
                enablePid3.Checked = true;
                cProfileID3.Value = int.Parse(pir.ProfileId3.ToString("X2"), System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            else
            {
                enablePid3.Checked = false;
            }

            if (pir.ProfileId4.ToString("X2") != DEFAULT_SHORT_PAN_ID)
            {
                enablePid4.Checked = true;
                cProfileID4.Value = int.Parse(pir.ProfileId4.ToString("X2"), System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            else
            {
                enablePid4.Checked = false;
            }
		}

		/// <summary>
		/// Writes the profile IDs' entered by the user to the RSED.
		/// </summary>
		/// <param name="sender">The object generating the event (in this case, the write Profile
		///	                     IDs button)</param>
		/// <param name="e">Contains state information and event data associated with the write
		///					Profile IDs event.</param>
		private void writeProfileIDs_Click(object sender, EventArgs e)
		{
            if (portOpen)
            {
                // Every slot starts at 0xFFFF, and only slots whose checkbox is ticked are
                // overwritten. That value stands for an unused profile ID in the write frame.
                int profileId1 = 0xFFFF;
                int profileId2 = 0xFFFF;
                int profileId3 = 0xFFFF;
                int profileId4 = 0xFFFF;

                if (enablePid1.Checked)
                {
                    profileId1 = (int)cProfileID1.Value;
                }

                if (enablePid2.Checked)
                {
                    profileId2 = (int)cProfileID2.Value;
                }

                if (enablePid3.Checked)
                {
                    profileId3 = (int)cProfileID3.Value;
                }

                if (enablePid4.Checked)
                {
                    profileId4 = (int)cProfileID4.Value;
                }

                RSEProfileIdWrite profileIdWrite = new RSEProfileIdWrite();

                // The casts to ushort keep the low 16 bits, so values read from the numeric fields
                // are sent in 0..0xFFFF.
                profileIdWrite.ProfileId1 = (ushort)profileId1;
                profileIdWrite.ProfileId2 = (ushort)profileId2;
                profileIdWrite.ProfileId3 = (ushort)profileId3;
                profileIdWrite.ProfileId4 = (ushort)profileId4;

                // The write is only queued here. When it runs, and what it returns, is handled by
                // the serial operations queue.
                deviceSerialOperations.enqueueCommand(profileIdWrite);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
		}

		/// <summary>
		/// Changes the enable state of the fields dependent on which checkbox has
		/// been clicked (Node ID/EUI)
		/// </summary>
		/// <param name="sender">The object generating the event (in this case, the Node ID
		///	                     Enable/Eui64 Enable checkbox.</param>
		/// <param name="e">Contains state information and event data associated with the
		///                 CheckedChanged event.</param>
		private void cNodeIdEnable_CheckedChanged(object sender, EventArgs e)
		{
			// Only the checked transition is handled. Unchecking this box does not re-enable the
			// EUI64 field, so one of the two address modes stays selected through the other box.
			if(cNodeIdEnable.Checked)
			{
				cNodeID.Enabled			= true;
                cEui64Enabled.Checked   = false;
				cEui64.Enabled			= false;
			}
		}

		/// <summary>
		/// Changes the enable state of the fields dependent on which checkbox has
		/// been clicked (Node ID/EUI)
		/// </summary>
		/// <param name="sender">The object generating the event (in this case, the Eui64
		///	                     Enable/Node ID Enable checkbox.</param>
		/// <param name="e">Contains state information and event data associated with the
		///                 CheckedChanged event.</param>
		private void cEui64Enabled_CheckedChanged(object sender, EventArgs e)
		{
			// Only the checked transition is handled here as well. The two handlers clear each
			// other's checkbox, so the Node ID and EUI64 modes exclude each other.
			if(cEui64Enabled.Checked)
			{
				cEui64.Enabled			= true;
                cNodeIdEnable.Checked   = false;
				cNodeID.Enabled			= false;
			}
		}

		/// <summary>
		/// Item indexes of the Transmit Type combobox (Transmit, Transmit Broadcast, Transmit
		/// Automatic), and the transmission type byte of a unicast frame addressed by EUI64.
		/// </summary>
		private static class TxType
		{
			public const int Transmit = 0;
			public const int TransmitBroadcast = 1;
			public const int TransmitAutomatic = 2;
			public const byte Unicast = (byte)DorvoNex.Fields.MessageTransmitType.TransmitByEui;
		}

		/// <summary>
		/// Changes the transmit type of the message that will be sent out when the user
		/// hits the transmit button. Alters sections of the GUI based on the transmit
		/// type chosen.
		/// </summary>
		/// <param name="sender">The object generating the event (in this case, the Transmit
		///	                     Type combobox)</param>
		/// <param name="e">Contains state information and event data associated with the
		///					SelectedIndexChanged event.</param>
		private void cTxType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A broadcast needs no destination address and cannot be a matched reply, so both
			// groups are disabled.
			if(cTxType.SelectedIndex == TxType.TransmitBroadcast)
			{
				cDeviceAddressGroupBox.Enabled	= false;
				cMatched.Enabled						= false;
				transmitMessage.Text					= "Transmit Message";
			}
            else if (cTxType.SelectedIndex == TxType.Transmit)
			{
				cDeviceAddressGroupBox.Enabled	= true;
				cMatched.Enabled						= false;
				
				// Unicast needs exactly one address mode. If Node ID is not ticked, EUI64 is
				// forced on, so the send path always has a mode to choose.
				if(cNodeIdEnable.Checked)
				{
					cNodeID.Enabled			= true;
					cEui64Enabled.Checked	= false;
					cEui64.Enabled			= false;
				}
				else
				{
					cEui64.Enabled			= true;
					cNodeIdEnable.Checked	= false;
					cNodeID.Enabled			= false;
					cEui64Enabled.Checked	= true;
				}

				transmitMessage.Text = "Transmit Message";
			}
            else if(cTxType.SelectedIndex == TxType.TransmitAutomatic)
            {
                // Automatic mode keeps the address fields open so incoming messages can be
                // filtered, and the button only stores the entry rather than sending it.
                cDeviceAddressGroupBox.Enabled	  = true;
                cMatched.Enabled				  = true;
                transmitMessage.Text              = "Submit Message";
            }
		}

		/// <summary>
		/// Processes the message payload being passed in via the textBox.
		/// </summary>
		/// <param name="payloadTextBox">The textBox object which contains the message payload.
		///	                             </param>
		/// <returns>A byte array representing the message payload enterd by the user.</returns>
		private byte[] getMessagePayload(RichTextBox payloadTextBox)
		{
			// build the message payload
			byte[] frameData = new byte[0];
			// Empty text gives an empty payload with no prompt. Bad input also gives an empty
			// array after the error box; callers tell the two apart by the text.
			string frameDataString = payloadTextBox.Text;
			if(frameDataString != "")
			{
				// remove the whitespace
                frameDataString = ZigBeeUtilities.removeWhitespace(frameDataString);

				// make sure the string input is valid hex then convert it to the byte array
                if(ZigBeeUtilities.isHexString(frameDataString))
				{
					// This limit counts hex characters after whitespace is removed. 164 characters
					// is 82 bytes at two characters per byte.
					if(frameDataString.Length <= 164)
					{
                        frameData = ZigBeeUtilities.hexStringToByteArray(frameDataString);
					}
					else
					{
						MessageBox.Show("The message payload cannot be greater than 82 bytes.\r\n" +
							"Each byte should be separated by a single whitespace.",
							"Invalid Message Payload", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return frameData;
					}
				}
				else
				{
					MessageBox.Show("Please enter valid hexidecimal values for the message payload.",
						"Invalid Message Payload", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return frameData;
				}
			}

			return frameData;
		}

		/// <summary>
		/// Queues the message transmit command for processing based on the parameters
		/// input by the user.
		/// </summary>
		/// <param name="sender">The object generating the event (in this case, the Transmit
		///	                     Message button</param>
		/// <param name="e">Contains state information and event data associated with the
		///					Click event.</param>
		private void transmitMessage_Click(object sender, EventArgs e)
		{
            if (portOpen)
            {
                // Formatting with "X2" and padding to 4 digits gives the four-digit hex form that
                // NodeId expects. For example, 0x1A becomes "001A".
                string nodeIdString = ((int)cNodeID.Value).ToString("X2");
                nodeIdString = nodeIdString.PadLeft(4, '0');

                NodeId nodeId = new NodeId(nodeIdString);
				EUI64		eui64		= null;

                // The EUI64 field is checked in every transmit mode, even broadcast and Node ID
                // sends, so a valid value must always be present.
                if (!EUI64.validate(cEui64.Text))
				{
					MessageBox.Show("Please enter valid 8-byte EUI64 address.", "Invalid EUI64",
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				eui64 = new EUI64(cEui64.Text);

				int endpoint	= (int)cEndpoint.Value;
				int profileId	= (int)cProfileID.Value;
				int clusterId	= (int)cClusterID.Value;

				// If the payload is invalid, the error box is shown and the message is neither
				// sent nor stored.
				byte[] messagePayload = getMessagePayload(cPayload);
				if (messagePayload.Length == 0 && cPayload.Text != "")
				{
					return;
				}
                if(cTxType.SelectedIndex == TxType.TransmitAutomatic)
                {
                    AutomaticTransmissionListItem entry = new AutomaticTransmissionListItem();

                    entry.IsMatchingNodeId = cNodeIdEnable.Checked;
                    entry.NodeId = nodeId;
                    entry.Eui64 = eui64;
                    entry.Endpoint = (byte)endpoint;
                    entry.ProfileId = (ushort)profileId;
                    entry.ClusterId = new ClusterId((short)clusterId);
                    entry.MessagePayload = messagePayload;
                    entry.MatchedPayloadString = cMatched.Text;

                    // An empty string means the matched pattern compiled. Any other value is the
                    // error text, and the entry is not added.
                    string regexTestResults = entry.createMatchedPayloadRegex();
                    if ("" != regexTestResults)
                    {
                        MessageBox.Show(regexTestResults, "Invalid Message Payload", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    appendToAutomaticTransmissionList(entry);
                }
                else
                {
                    // Broadcast takes priority. Otherwise the Node ID checkbox decides between
                    // addressing by node ID and by EUI64. The other address is still filled in
                    // below.
                    int transTypeInt = cTxType.SelectedIndex == TxType.TransmitBroadcast ? 
                                            (int)DorvoNex.Fields.MessageTransmitType.TransmitBroadcast
                                            : cNodeIdEnable.Checked ?
                                            (int)DorvoNex.Fields.MessageTransmitType.TransmitByNodeId
                                            : (int)DorvoNex.Fields.MessageTransmitType.TransmitByEui;

                    RSEMessageTransmit messageTransmit		    = new RSEMessageTransmit();
                    messageTransmit.TransmissionType            = (byte) transTypeInt;
                    messageTransmit.NodeId                      = nodeId;
                    messageTransmit.Eui64                       = eui64;
                    messageTransmit.Endpoint                    = (byte)endpoint;
                    messageTransmit.ProfileId                   = (ushort)profileId;
                    messageTransmit.ClusterId                   = new ClusterId((short)clusterId);
                    messageTransmit.MessagePayload              = messagePayload;

                    // queue the command
                    deviceSerialOperations.enqueueCommand(messageTransmit);
                }
			}
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
		}

        /// <summary>
        /// Sends a message transmit based on an incoming message
        /// </summary>
        /// <param name="mr">The received message to match against the automatic transmissions.</param>
        private void automatedTransmissionResponse(RSEMessageReceived mr)
        {
            foreach (AutomaticTransmissionListItem item in automaticTransmissionList)
            {
                // A stored node ID equal to -1 matches any sender. When matching by EUI64 only the
                // EUI64 is compared, and in both modes the endpoint must also be equal.
                if (((item.IsMatchingNodeId && (item.NodeId.Equals(mr.NodeId) || item.NodeId.equalTo(-1)))
                    || (!item.IsMatchingNodeId && item.Eui64.Equals(mr.Eui64)))
                    && item.Endpoint == mr.Endpoint)
                {
                    // The payload is turned into a string before the regex is applied, so the
                    // stored pattern has to be written against that text form and not against raw
                    // bytes.
                    if (Regex.IsMatch(ZigBeeUtilities.byteArrayToLsbString(mr.MessagePayload), item.MatchedPayloadRegex))
                    {
                        RSEMessageTransmit transmit = item.getMessageTransmit();
                        // The reply always goes by node ID to the sender of the incoming message,
                        // whatever address the entry was built with.
                        transmit.TransmissionType = (byte) DorvoNex.Fields.MessageTransmitType.TransmitByNodeId;
                        transmit.NodeId = mr.NodeId;
                        deviceSerialOperations.enqueueCommand(transmit);
                    }
                }
            }
        }

		/// <summary>
		/// Builds the DataGridView object used to display received messages
		/// </summary>
		private void buildMessageReceivedList()
		{
			// the columns are only built once
            if (cMessageReceivedEntries.ColumnCount == 0)
			{
				// build the DataGridView
                cMessageReceivedEntries.AutoGenerateColumns = false;

				// Columns are added in a different order from the one they are created in, so
				// date/time shows first. The DataPropertyName values must match the property names
				// of the list item.
				DataGridViewTextBoxColumn messageType			= new DataGridViewTextBoxColumn();
				messageType.DataPropertyName					= "MessageTypeString";
				messageType.HeaderText							= "Message Type";
				messageType.ReadOnly							= true;
				messageType.Width								= 100;

				DataGridViewTextBoxColumn nodeId				= new DataGridViewTextBoxColumn();
				nodeId.DataPropertyName							= "NodeID";
				nodeId.HeaderText								= "Node ID";
				nodeId.ReadOnly									= true;
				nodeId.Width									= 80;
				
				DataGridViewTextBoxColumn eui64					= new DataGridViewTextBoxColumn();
				eui64.DataPropertyName							= "Eui64";
				eui64.HeaderText								= "EUI64";
				eui64.ReadOnly									= true;
                eui64.Width = 125;

				DataGridViewTextBoxColumn endPoint				= new DataGridViewTextBoxColumn();
				endPoint.DataPropertyName						= "EndPoint";
				endPoint.HeaderText								= "Endpoint";
				endPoint.ReadOnly								= true;
				endPoint.Width									= 90;
                endPoint.DefaultCellStyle.Format                = "X2";

				DataGridViewTextBoxColumn profileId				= new DataGridViewTextBoxColumn();
				profileId.DataPropertyName						= "ProfileID";
				profileId.HeaderText							= "Profile ID";
				profileId.ReadOnly								= true;
				profileId.Width									= 80;
                profileId.DefaultCellStyle.Format               = "X2";

				DataGridViewTextBoxColumn clusterId				= new DataGridViewTextBoxColumn();
				clusterId.DataPropertyName						= "ClusterID";
				clusterId.HeaderText							= "Cluster ID";
				clusterId.ReadOnly								= true;
				clusterId.Width									= 80;
                clusterId.DefaultCellStyle.Format               = "X2";

				DataGridViewTextBoxColumn messagePayloadString	= new DataGridViewTextBoxColumn();
				messagePayloadString.DataPropertyName			= "MessagePayloadString";
				messagePayloadString.HeaderText					= "Message Payload";
				messagePayloadString.ReadOnly					= true;
				messagePayloadString.Width						= 500;

				DataGridViewTextBoxColumn receivedDateTime		= new DataGridViewTextBoxColumn();
				receivedDateTime.DataPropertyName				= "DateTime";
				receivedDateTime.HeaderText						= "Date/Time Received";
				receivedDateTime.ReadOnly						= true;
				receivedDateTime.Width							= 140;

				cMessageReceivedEntries.Columns.Add(receivedDateTime);
				cMessageReceivedEntries.Columns.Add(messageType);
				cMessageReceivedEntries.Columns.Add(nodeId);
				cMessageReceivedEntries.Columns.Add(eui64);	
				cMessageReceivedEntries.Columns.Add(endPoint);
				cMessageReceivedEntries.Columns.Add(profileId);
				cMessageReceivedEntries.Columns.Add(clusterId);
				cMessageReceivedEntries.Columns.Add(messagePayloadString);
			}
			
            // The data source is reassigned on every call, so the grid shows whatever list getList
            // returns now.
            cMessageReceivedEntries.DataSource = customMessageReceivedList.getList();
			scrollToMessageReceivedBottom();
		}

		/// <summary>
		/// Adds the latest message received to the table. Enable the copy and clear
		/// message buttons.
		/// </summary>
		/// <param name="mr">An RSEMessageReceived object with the updated messages
		///	                 fields.</param>
		public void appendToMessageReceivedList(RSEMessageReceived mr)
		{
            this.customMessageReceivedList.Add(mr);

			scrollToMessageReceivedBottom();

			clearMessagesReceived.Enabled = true;
			copyMessagePayload.Enabled    = true;
		}

		/// <summary>
		/// Scrolls and selects the last row of the Message Received Table (places
		/// mouse focus on last row)
		/// </summary>
		private void scrollToMessageReceivedBottom()
		{
            int rows = cMessageReceivedEntries.RowCount;
			if(rows > 0)
			{
                // Setting CurrentCell scrolls the grid to that row. The check on the row count
                // avoids an out-of-range index when the list is empty.
                cMessageReceivedEntries.CurrentCell = cMessageReceivedEntries[0, rows - 1];
                cMessageReceivedEntries.Rows[rows - 1].Selected = true;
			}
		}

		/// <summary>
		/// Copies the message payload of the selected message received entry to the
		/// clipboard.
		/// </summary>
		/// <param name="sender">The object generating the event (in this case, the Copy
		///	                     Message Payload button</param>
		/// <param name="e">Contains state information and event data associated with the
		///					Click event.</param>
		private void copyMessagePayload_Click(object sender, EventArgs e)
		{
            // CurrentRow is null when the grid has no rows. This handler relies on the button
            // being disabled after a clear.
            int row = cMessageReceivedEntries.CurrentRow.Index;
			// The grid row index is used directly as an index into the list, which only holds if
			// the grid is not sorted or filtered.
			MessageReceivedListItem mrli = this.customMessageReceivedList.getList()[row];

			string payload = mrli.MessagePayloadString;
			
			if(payload != "")
			{
				Clipboard.SetText(mrli.MessagePayloadString);
			}
		}

		/// <summary>
		/// Clears the message received entries and disables the copy and clear button
		/// </summary>
		/// <param name="sender">The object generating the event (in this case, the Clear
		///	                     Messages Received button</param>
		/// <param name="e">Contains state information and event data associated with the
		///					Click event.</param>
		private void clearMessagesReceived_Click(object sender, EventArgs e)
		{
			this.customMessageReceivedList.Clear();
            // Rebinding after the clear refreshes the grid to the now empty list.
            cMessageReceivedEntries.DataSource = customMessageReceivedList.getList();
			clearMessagesReceived.Enabled      = false;
			copyMessagePayload.Enabled         = false;
		}

        /// <summary>
        /// Builds the DataGridView object used to display automatic transmission
        /// </summary>
        private void buildAutomaticTransmissionList()
        {
            // the columns are only built once
            if (cAutomaticTransmissionEntries.ColumnCount == 0)
            {
                // build the DataGridView
                cAutomaticTransmissionEntries.AutoGenerateColumns = false;

                DataGridViewTextBoxColumn nodeId = new DataGridViewTextBoxColumn();
                nodeId.DataPropertyName = "NodeID";
                nodeId.HeaderText = "Node ID";
                nodeId.ReadOnly = true;
                nodeId.Width = 80;

                DataGridViewTextBoxColumn eui64 = new DataGridViewTextBoxColumn();
                eui64.DataPropertyName = "Eui64";
                eui64.HeaderText = "EUI64";
                eui64.ReadOnly = true;
                eui64.Width = 125;

                DataGridViewTextBoxColumn endPoint = new DataGridViewTextBoxColumn();
                endPoint.DataPropertyName = "EndPoint";
                endPoint.HeaderText = "Endpoint";
                endPoint.ReadOnly = true;
                endPoint.Width = 90;
                endPoint.DefaultCellStyle.Format = "X2";

                DataGridViewTextBoxColumn profileId = new DataGridViewTextBoxColumn();
                profileId.DataPropertyName = "ProfileID";
                profileId.HeaderText = "Profile ID";
                profileId.ReadOnly = true;
                profileId.Width = 80;
                profileId.DefaultCellStyle.Format = "X2";

                DataGridViewTextBoxColumn clusterId = new DataGridViewTextBoxColumn();
                clusterId.DataPropertyName = "ClusterID";
                clusterId.HeaderText = "Cluster ID";
                clusterId.ReadOnly = true;
                clusterId.Width = 80;
                clusterId.DefaultCellStyle.Format = "X2";

                DataGridViewTextBoxColumn matchedPayloadString = new DataGridViewTextBoxColumn();
                matchedPayloadString.DataPropertyName = "MatchedPayloadString";
                matchedPayloadString.HeaderText = "Expected Incoming Payload";
                matchedPayloadString.ReadOnly = true;
                matchedPayloadString.Width = 500;

                DataGridViewTextBoxColumn messagePayloadString = new DataGridViewTextBoxColumn();
                messagePayloadString.DataPropertyName = "MessagePayloadString";
                messagePayloadString.HeaderText = "Message Payload";
                messagePayloadString.ReadOnly = true;
                messagePayloadString.Width = 500;

                cAutomaticTransmissionEntries.Columns.Add(nodeId);
                cAutomaticTransmissionEntries.Columns.Add(eui64);
                cAutomaticTransmissionEntries.Columns.Add(endPoint);
                cAutomaticTransmissionEntries.Columns.Add(profileId);
                cAutomaticTransmissionEntries.Columns.Add(clusterId);
                cAutomaticTransmissionEntries.Columns.Add(matchedPayloadString);
                cAutomaticTransmissionEntries.Columns.Add(messagePayloadString);
            }

            // This binds directly to the list object. Later changes to the list show in the grid
            // only if the grid is refreshed or rebound, which is why the add, delete and clear
            // handlers reassign the data source.
            cAutomaticTransmissionEntries.DataSource = this.automaticTransmissionList;
            scrollToAutomaticTransmissionBottom();
        }

        /// <summary>
        /// Adds the automatic transmission entry to the table. Enables the delete and
        /// clear buttons.
        /// </summary>
        /// <param name="atli">The automatic transmission entry to add.</param>
        public void appendToAutomaticTransmissionList(AutomaticTransmissionListItem atli)
        {
            this.automaticTransmissionList.Add(atli);
            // Assigning the same list again is meant to refresh the grid after the add.
            cAutomaticTransmissionEntries.DataSource = this.automaticTransmissionList;

            scrollToAutomaticTransmissionBottom();

            deleteAutomaticTransmission.Enabled = true;
            clearAutomaticTransmissions.Enabled = true;
        }

        /// <summary>
        /// Scrolls and selects the last row of the Automatic Transmission Table (places
        /// mouse focus on last row)
        /// </summary>
        private void scrollToAutomaticTransmissionBottom()
        {
            int rows = cAutomaticTransmissionEntries.RowCount;
            if (rows > 0)
            {
                cAutomaticTransmissionEntries.CurrentCell = cAutomaticTransmissionEntries[0, rows - 1];
                cAutomaticTransmissionEntries.Rows[rows - 1].Selected = true;
            }
        }

        /// <summary>
        /// Deletes the selected automatic transmission.
        /// </summary>
        /// <param name="sender">The object generating the event (in this case, the Delete
        ///	                     Automatic Transmission button</param>
        /// <param name="e">Contains state information and event data associated with the
        ///					Click event.</param>
        private void deleteAutomaticTransmission_Click(object sender, EventArgs e)
        {
            // With no current row, the first entry is removed. That assumes the list is not empty,
            // which the disabled button is meant to ensure.
            int row = 0;
            if (null != cAutomaticTransmissionEntries.CurrentRow)
            {
                row = cAutomaticTransmissionEntries.CurrentRow.Index;
            }

            // The grid row index is used as the list index, the same as in the received-messages
            // grid.
            AutomaticTransmissionListItem atli = this.automaticTransmissionList[row];

            this.automaticTransmissionList.Remove(atli);
            cAutomaticTransmissionEntries.DataSource = this.automaticTransmissionList;

            // The buttons are disabled only when the list becomes empty, so they stay in step with
            // the list.
            if (this.automaticTransmissionList.Count == 0)
            {
                clearAutomaticTransmissions.Enabled = false;
                deleteAutomaticTransmission.Enabled = false;
            }
        }

        /// <summary>
        /// Clears the automatic transmission entries and disables the delete and clear button
        /// </summary>
        /// <param name="sender">The object generating the event (in this case, the Clear
        ///	                     Automatic Transmissions button</param>
        /// <param name="e">Contains state information and event data associated with the
        ///					Click event.</param>
        private void clearAutomaticTransmissions_Click(object sender, EventArgs e)
        {
            this.automaticTransmissionList.Clear();
            cAutomaticTransmissionEntries.DataSource = this.automaticTransmissionList;
            clearAutomaticTransmissions.Enabled = false;
            deleteAutomaticTransmission.Enabled = false;
        }

        /// <summary>
        /// Called when the Network Discover Request button is
        /// hit by the user. At this point send the request with the parameters
        /// selected on the channel checkboxes.
        /// </summary>
        /// <param name="sender">The object generating the event (in this case, the Network
        ///                       Discover Request button</param>
        /// <param name="e">Contains state information and event data associated with the
        ///                 Click event.</param>
        private void networkDiscoverRequestButton_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // A status of 1 is the only state in which a scan is allowed. Any other value
                // stops the command.
                if (NetworkStatus.Status != Zigbee.RSEEnumerations.NetworkStatus.NETWORK_DOWN)
                {
                    MessageBox.Show("Command has not been issued. Network Discovery Requests " +
                        "may only be issued prior to joining a network. Please issue a leave " +
                        "network and try again.", "Invalid When Network Up",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    int index = 0;
                    // Checkboxes are read in the order they appear in the group's Controls
                    // collection, not by name. Index i maps to bit i of the mask, so reordering
                    // the controls changes which channels are scanned. More than 16 checkboxes
                    // would overflow the array.
                    bool[] channels = new bool[Zigbee.ChannelMask.INPUT_LENGTH];

                    bool chanSelected = false;
                    foreach (Control c in dChannelCheck.Controls)
                    {
                        if (c is CheckBox)
                        {
                            CheckBox temp = (CheckBox)c;
                            channels[index] = temp.Checked;
                            if (channels[index]) chanSelected = true;
                            index++;
                        }
                    }

                    if (!chanSelected)
                    {
                        updateLogBox(NO_CHANNEL_SELECTED_ERROR);
                        MessageBox.Show(NO_CHANNEL_SELECTED_ERROR);
                    }
                    else
                    {
                        RSENetworkScanRequest networkScanRequest = new RSENetworkScanRequest();
                        networkScanRequest.ChannelMask = new ChannelMask(channels).IntValue;
                        // The selected index of the combo box is used directly as the scan
                        // duration, so the item order in the list is the value that gets sent.
                        networkScanRequest.ScanDuration = (byte)diagnosticScanDurationComboBox.SelectedIndex;

                        // queue the command
                        deviceSerialOperations.enqueueCommand(networkScanRequest);

                        // The button stays disabled until a scan-complete notification re-enables
                        // it. If that notification never arrives, the button stays off.
                        networkDiscoverRequestButton.Enabled = false;
                    }
            
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }

        }

        /// <summary>
        /// Builds the DataGridView object used to display network responses
        /// </summary>
        private void buildNetworkBeaconResponseList()
        {
            // the columns are only built once
            if (networkBeaconResponseDataGridView.ColumnCount == 0)
            {
                // build the DataGridView
                networkBeaconResponseDataGridView.AutoGenerateColumns = false;

                DataGridViewTextBoxColumn channel = new DataGridViewTextBoxColumn();
                channel.DataPropertyName = "Channel";
                channel.HeaderText = "Channel";
                channel.ReadOnly = true;
                channel.Width = 52;

                DataGridViewTextBoxColumn panId = new DataGridViewTextBoxColumn();
                panId.DataPropertyName = "PanId";
                panId.HeaderText = "PAN ID";
                panId.ReadOnly = true;
                panId.Width = 67;

                DataGridViewTextBoxColumn ePanId = new DataGridViewTextBoxColumn();
                ePanId.DataPropertyName = "EPanId";
                ePanId.HeaderText = "Extended PAN ID";
                ePanId.ReadOnly = true;
                ePanId.Width = 115;

                DataGridViewTextBoxColumn permitJoin = new DataGridViewTextBoxColumn();
                permitJoin.DataPropertyName = "PermitJoin";
                permitJoin.HeaderText = "Permit Join";
                permitJoin.ReadOnly = true;
                permitJoin.Width = 82;

                DataGridViewTextBoxColumn stackProfile = new DataGridViewTextBoxColumn();
                stackProfile.DataPropertyName = "StackProfile";
                stackProfile.HeaderText = "Stack Profile";
                stackProfile.ReadOnly = true;
                stackProfile.Width = 90;

                DataGridViewTextBoxColumn lqi = new DataGridViewTextBoxColumn();
                lqi.DataPropertyName = "Lqi";
                lqi.HeaderText = "LQI";
                lqi.ReadOnly = true;
                lqi.Width = 30;

                DataGridViewTextBoxColumn rssi = new DataGridViewTextBoxColumn();
                rssi.DataPropertyName = "Rssi";
                rssi.HeaderText = "RSSI";
                rssi.ReadOnly = true;
                rssi.Width = 40;

                DataGridViewTextBoxColumn receivedDateTime = new DataGridViewTextBoxColumn();
                receivedDateTime.DataPropertyName = "DateTime";
                receivedDateTime.HeaderText = "Date/Time Received";
                receivedDateTime.ReadOnly = true;
                receivedDateTime.Width = 140;
                // hh is the 12-hour clock and there is no AM/PM marker, so morning and afternoon
                // times look the same.
                receivedDateTime.DefaultCellStyle.Format = "MM/dd/yyyy hh:mm:ss.ff";

                networkBeaconResponseDataGridView.Columns.Add(receivedDateTime);
                networkBeaconResponseDataGridView.Columns.Add(channel);
                networkBeaconResponseDataGridView.Columns.Add(panId);
                networkBeaconResponseDataGridView.Columns.Add(ePanId);
                networkBeaconResponseDataGridView.Columns.Add(permitJoin);
                networkBeaconResponseDataGridView.Columns.Add(stackProfile);
                networkBeaconResponseDataGridView.Columns.Add(lqi);
                networkBeaconResponseDataGridView.Columns.Add(rssi);
            }

            networkBeaconResponseDataGridView.DataSource = this.networkBeaconResponseList.getList();
            scrollToNetworkBeaconResponseBottom();
        }

        /// <summary>
        /// Handles the diagnostic scan complete. Enables the network scan request button and
        /// informs the user if the module was busy.
        /// </summary>
        /// <param name="nsc">The network scan complete notification.</param>
        private void updateNetworkScanComplete(RSENetworkScanComplete nsc) 
        {
            // The button is re-enabled for any status. Only the busy status is reported to the
            // user.
            networkDiscoverRequestButton.Enabled = true;

            byte status = nsc.Status;
            if (status == (int)RSEEnumerations.Diagnostic.NetworkScanCompleteStatus.BUSY)
            {
                MessageBox.Show(DIAGNOSTIC_SCAN_MODULE_BUSY, DIAGNOSTIC_SCAN_MODULE_BUSY_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Updates the local diagnostic network scan response list with the new diagnostic scan beacon response.
        /// </summary>
        /// <param name="nbr">The network scan beacon response.</param>
        private void appendToNetworkBeaconResponseList(RSENetworkScanBeaconResponse nbr)
        {
            networkBeaconResponseList.Add(nbr);
            scrollToNetworkBeaconResponseBottom();
        }

        /// <summary>
        /// Scrolls and selects the last row of the Network Beacon Response List (places
        /// mouse focus on last row)
        /// </summary>
        private void scrollToNetworkBeaconResponseBottom()
        {
            int rows = networkBeaconResponseDataGridView.RowCount;
            if (rows > 0)
            {
                networkBeaconResponseDataGridView.CurrentCell = networkBeaconResponseDataGridView[0, rows - 1];
                networkBeaconResponseDataGridView.Rows[rows - 1].Selected = true;
            }
        }

        /// <summary>
        /// Called when the the Check All Channels button is hit by the user. At this 
        /// point, all channel checkboxes are checked.
        /// </summary>
        /// <param name="sender">The object generating the event (in this case, the 
        ///                       Check All Channels button</param>
        /// <param name="e">Contains state information and event data associated with the
        ///                 Click event.</param>        
        private void dCheckAllChannels_Click(object sender, EventArgs e)
        {
            foreach (Control c in dChannelCheck.Controls)
            {
                if (c is CheckBox)
                {
                    CheckBox temp = (CheckBox)c;
                    temp.Checked = true;
                }
            }
        }

        /// <summary>
        /// Called when the the Check SE Channel button is hit by the user. At this 
        /// point, only the SE channel checkboxes are checked.
        /// </summary>
        /// <param name="sender">The object generating the event (in this case, the 
        ///                       Check SE Channels button</param>
        /// <param name="e">Contains state information and event data associated with the
        ///                 Click event.</param>        
        private void dCheckSEChannels_Click(object sender, EventArgs e)
        {
            foreach (Control c in dChannelCheck.Controls)
            {
                if (c is CheckBox)
                {
                    CheckBox temp = (CheckBox)c;
                    temp.Checked = false;
                }
            }

            // The other channels are cleared first, so the result is exactly this set and not
            // added to earlier picks.
            dCh11.Checked = true;
            dCh14.Checked = true;
            dCh15.Checked = true;
            dCh19.Checked = true;
            dCh20.Checked = true;
            dCh24.Checked = true;
            dCh25.Checked = true;
        }

        /// <summary>
        /// Called when the the Clear Channels button is hit by the user. At this 
        /// point all channels checkboxes are cleared.
        /// </summary>
        /// <param name="sender">The object generating the event (in this case, the 
        ///                       Clear Channels button</param>
        /// <param name="e">Contains state information and event data associated with the
        ///                 Click event.</param>        
        private void dClearChannels_Click(object sender, EventArgs e)
        {
            foreach (Control c in dChannelCheck.Controls)
            {
                if (c is CheckBox)
                {
                    CheckBox temp = (CheckBox)c;
                    temp.Checked = false;
                }
            }
        }

        /// <summary>
        /// Called when the the Clear Network Beacon Response button is hit by
        /// the user. At this point, remove all beacon responses from the local
        /// networkBeaconResponseList and from the display.
        /// </summary>
        /// <param name="sender">The object generating the event (in this case, the 
        ///                       Clear Network Beacon Response button</param>
        /// <param name="e">Contains state information and event data associated with the
        ///                 Click event.</param>
        private void dClearNetworkBeaconResponseList_Click(object sender, EventArgs e)
        {
            networkBeaconResponseList.Clear();
            networkBeaconResponseDataGridView.DataSource = networkBeaconResponseList.getList();
        }

        /// <summary>
        /// Called when the software initializes. This method creates the list of
        /// Dalrotor Device EUI64s so that no duplicates appear in the drop down when new
        /// discovery responses are received.
        /// </summary>
        private void initializeDalrotorDropDown()
        {
            dalrotorEui64List = new List<string> ();
        }

        /// <summary>
        /// Called whenever a new discovery response is received. Only adds the EUI64 to the list
        /// the cluster ID indicates it is a valid Dalrotor Device and the EUI64 is not already
        /// in the list.
        /// </summary>
        /// <param name="ddr">The Device discovery notification</param>
        private void appendToDalrotorDropDown(RSEDeviceDiscoveryResponse ddr)
        {
            // The cluster ID is compared by its string form, so this relies on ClusterId.ToString
            // giving upper-case hex with no prefix.
            if(ddr.ClusterId.ToString ().Equals ("FCAA"))
            {
                bool eui64Found = false;
                // This list mirrors the drop-down items, so a duplicate check does not have to
                // read back the combo box.
                foreach (string addy in dalrotorEui64List)
                {
                    if (ddr.Eui64.ToString().Equals(addy))
                    {
                        eui64Found = true;
                        break;
                    }
                }

                // if the EUI64 is not already in the drop down list, add it to the list and the drop down list
                if(!eui64Found)
                {
                    dalrotorDeviceDropDown.Items.Add(ddr.Eui64.ToString());
                    dalrotorEui64List.Add(ddr.Eui64.ToString());
                } 
            }
        }

        /// <summary>
        /// When drlc track bar one drags, the number input field should update
        /// </summary>
        private void dalrotorDrlcTrackBar1_Scroll(object sender, EventArgs e)
        {
            dalrotorDrlcValue1.Value = dalrotorDrlcTrackBar1.Value;
        }

        /// <summary>
        /// When drlc track bar two drags, the number input field should update
        /// </summary>
        private void dalrotorDrlcTrackBar2_Scroll(object sender, EventArgs e)
        {
            dalrotorDrlcValue2.Value = dalrotorDrlcTrackBar2.Value;
        }

        /// <summary>
        /// When drlc track bar three drags, the number input field should update
        /// </summary>
        private void dalrotorDrlcTrackBar3_Scroll(object sender, EventArgs e)
        {
            dalrotorDrlcValue3.Value = dalrotorDrlcTrackBar3.Value;
        }

        /// <summary>
        /// When the drlc number input field one changes, the track bar needs to be updated along with
        /// performing any autocorrection that is needed.
        /// </summary>
        private void dalrotorDrlcValue1_ValueChanged(object sender, EventArgs e)
        {
            // The three DRLC values are kept strictly descending (1 > 2 > 3) when auto-correct is
            // on. Each change pushes its neighbour one step away. For example, setting value 1 to
            // 5 while value 2 is 5 moves value 2 to 4.
            int drlc1 = (int)dalrotorDrlcValue1.Value;
            int drlc2 = (int)dalrotorDrlcValue2.Value;
            // Setting TrackBar.Value outside its Minimum..Maximum range throws an exception, so
            // the track bar and the numeric field must share the same range.
            dalrotorDrlcTrackBar1.Value = drlc1;

            // The limit check uses value 1's Minimum for every field, so all three fields are
            // assumed to share one range.
            if (dalrotorAutoCorrect.Checked && drlc1 <= drlc2 && (drlc1 - 1) >= dalrotorDrlcValue1.Minimum)
            {
                // This assignment raises value 2's ValueChanged event, which can move value 3 in
                // turn, so corrections cascade down the chain.
                dalrotorDrlcValue2.Value = drlc1 - 1;
            }
        }

        /// <summary>
        /// When the drlc number input field two changes, the track bar needs to be updated along with
        /// performing any autocorrection that is needed.
        /// </summary>
        private void dalrotorDrlcValue2_ValueChanged(object sender, EventArgs e)
        {
            int drlc1 = (int)dalrotorDrlcValue1.Value;
            int drlc2 = (int)dalrotorDrlcValue2.Value;
            int drlc3 = (int)dalrotorDrlcValue3.Value;
            dalrotorDrlcTrackBar2.Value = drlc2;

            // autocorrect numbers when the value changes to keep them consistent
            if (dalrotorAutoCorrect.Checked && drlc2 <= drlc3 && (drlc2 - 1) >= dalrotorDrlcValue1.Minimum)
            {
                // This cascades: value 3's handler may push value 2 up again. That re-entry ends
                // because each step only acts while the strict order is broken.
                dalrotorDrlcValue3.Value = drlc2 - 1;
            }
            if (dalrotorAutoCorrect.Checked && drlc2 >= drlc1 && (drlc2 + 1) <= dalrotorDrlcValue1.Maximum)
            {
                // The upward push uses value 1's Maximum. At the top of the range no correction
                // happens, and the order can stay broken.
                dalrotorDrlcValue1.Value = drlc2 + 1;
            }
        }

        /// <summary>
        /// When the drlc number input field three changes, the track bar needs to be updated along with
        /// performing any autocorrection that is needed.
        /// </summary>
        private void dalrotorDrlcValue3_ValueChanged(object sender, EventArgs e)
        {
            int drlc2 = (int)dalrotorDrlcValue2.Value;
            int drlc3 = (int)dalrotorDrlcValue3.Value;
            dalrotorDrlcTrackBar3.Value = drlc3;

            // autocorrect numbers when the value changes to keep them consistent
            if (dalrotorAutoCorrect.Checked && drlc3 >= drlc2 && (drlc3 + 1) <= dalrotorDrlcValue1.Maximum)
            {
                // This raises value 2's handler, which can in turn raise value 1.
                dalrotorDrlcValue2.Value = drlc3 + 1;
            }
        }

        /// <summary>
        /// When track bar price one drags, the number input field should update
        /// </summary>
        private void dalrotorPriceTrackBar1_Scroll(object sender, EventArgs e)
        {
            dalrotorPriceValue1.Value = dalrotorPriceTrackBar1.Value;
        }

        /// <summary>
        /// When track bar price two drags, the number input field should update
        /// </summary>
        private void dalrotorPriceTrackBar2_Scroll(object sender, EventArgs e)
        {
            dalrotorPriceValue2.Value = dalrotorPriceTrackBar2.Value;
        }

        /// <summary>
        /// When track bar price three drags, the number input field should update
        /// </summary>
        private void dalrotorPriceTrackBar3_Scroll(object sender, EventArgs e)
        {
            dalrotorPriceValue3.Value = dalrotorPriceTrackBar3.Value;
        }

        /// <summary>
        /// When track bar price four drags, the number input field should update
        /// </summary>
        private void dalrotorPriceTrackBar4_Scroll(object sender, EventArgs e)
        {
            dalrotorPriceValue4.Value = dalrotorPriceTrackBar4.Value;
        }

        /// <summary>
        /// When track bar price five drags, the number input field should update
        /// </summary>
        private void dalrotorPriceTrackBar5_Scroll(object sender, EventArgs e)
        {
            dalrotorPriceValue5.Value = dalrotorPriceTrackBar5.Value;
        }

        /// <summary>
        /// When track bar price six drags, the number input field should update
        /// </summary>
        private void dalrotorPriceTrackBar6_Scroll(object sender, EventArgs e)
        {
            dalrotorPriceValue6.Value = dalrotorPriceTrackBar6.Value;
        }

        /// <summary>
        /// When track bar price seven drags, the number input field should update
        /// </summary>
        private void dalrotorPriceTrackBar7_Scroll(object sender, EventArgs e)
        {
            dalrotorPriceValue7.Value = dalrotorPriceTrackBar7.Value;
        }

        /// <summary>
        /// When track bar price eight drags, the number input field should update
        /// </summary>
        private void dalrotorPriceTrackBar8_Scroll(object sender, EventArgs e)
        {
            dalrotorPriceValue8.Value = dalrotorPriceTrackBar8.Value;
        }

        /// <summary>
        /// When the price number input field one changes, the track bar needs to be updated along with
        /// performing any autocorrection that is needed.
        /// </summary>
        private void dalrotorPriceValue1_ValueChanged(object sender, EventArgs e)
        {
            dalrotorPriceTrackBar1.Value = (int)dalrotorPriceValue1.Value;
            // The prices follow the same strictly descending rule as the DRLC values, and each
            // correction on value 2 can cascade further down the chain.
            if (dalrotorAutoCorrect.Checked && dalrotorPriceValue1.Value <= dalrotorPriceValue2.Value)
            {
                if (dalrotorPriceValue1.Value - 1 >= dalrotorPriceValue1.Minimum)
                {
                    dalrotorPriceValue2.Value = dalrotorPriceValue1.Value - 1;
                }
            }
        }
    }
}
