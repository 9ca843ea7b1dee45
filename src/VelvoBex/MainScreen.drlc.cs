/*
 * Drives the DRLC, text message and price pages of the main form: it builds outgoing DRLC
 * attribute writes and message confirmations, and it displays incoming message and price events.
 * Incoming start and stop events enter through the appendTo… methods, which refresh the "current"
 * panel, forward the event to the IHD or thermostat quick demo views when quickDemoJoin is set,
 * add it to a history list, and scroll that list's grid to the newest row. The build… methods
 * create each grid's columns once and bind it to the list returned by getList(). Outgoing commands
 * are queued on deviceSerialOperations only while portOpen is true. The messageConfirm and
 * messageCancelled flags are shared between the message start, cancel and confirm paths, and the
 * order in which those paths run decides whether currentMessage stays enabled.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using VelvoBex.Data;
using VelvoBex.Communications.Serial;
using DorvoNex;
using DorvoNex.Devices.SmartEnergy;

namespace VelvoBex
{
    public partial class MainScreen : Form
    {
        /// <summary>
        /// Each "enable" checkbox sets one bit of WriteControl. For example, with the
        /// enrolment-group and stop-randomize boxes checked, WriteControl is 0x01 | 0x04 = 0x05.
        /// All four value fields are sent whatever the mask says.
        /// </summary>
        private void drlcWriteAttributes_Click(object sender, System.EventArgs e)
        {
            // With the port closed nothing is queued; the error goes to both the log box and a
            // modal dialog.
            if (portOpen)
            {
                int WriteControl = 0;
                if (enableUEG.Checked)
                    WriteControl |= 0x01;

                if (enableStartRM.Checked)
                    WriteControl |= 0x02;

                if (enableStopRM.Checked)
                    WriteControl |= 0x04;

                if (enableDeviceClass.Checked)
                    WriteControl |= 0x08;

                // The numeric up-down controls hold decimals, which are cast to int here and then
                // to byte when the command is filled. In the default unchecked context that keeps
                // only the low 8 bits, so the controls' own ranges bound what can be sent.
                int UtilityEnrolmentGroup = (int)drlcAttUtilityEnrolmentGroup.Value;
                int StartRandomizeMinutes = (int)drlcAttStartRM.Value;
                int StopRandomizeMinutes = (int)drlcAttStopRM.Value;
                // Item i of the checked list box maps to bit i of DeviceClass. With items 0 and 3
                // checked the result is 0x0009. Only items 0 to 15 fit in the 16-bit field.
                ushort DeviceClass = 0x000;
                for (int i = 0; i < deviceClassCheckedListBox.Items.Count; i++)
                {
                    if (deviceClassCheckedListBox.GetItemChecked(i))
                        DeviceClass |= (ushort)(1 << i);
                }

                RSEDRLCAttributeWrite cmd = new RSEDRLCAttributeWrite();
                cmd.WriteControl = (byte)WriteControl;
                cmd.UtilityEnrolmentGroup = (byte)UtilityEnrolmentGroup;
                cmd.StartRandomizeMinutes = (byte)StartRandomizeMinutes;
                cmd.StopRandomizeMinutes = (byte)StopRandomizeMinutes;
                cmd.DeviceClass = DeviceClass;
                // The command is handed to the serial operations queue rather than written here,
                // so this handler returns without waiting for the device.
                deviceSerialOperations.enqueueCommand(cmd);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Reads only bits 0–1 of the message control byte. For example, 0x85 &amp; 0x03 = 1 gives
        /// the normal-plus-anonymous text, and the value 3 falls through to "N/A". The embedded
        /// \r\n breaks the longer texts over two lines in the display.
        /// </summary>
        public string getTransmissionType(int message_control)
        {
            message_control &= 0x03;
            switch (message_control)
            {
                case 0x00:
                    return "Normal Transmission";
                case 0x01:
                    return "Normal and Anonymous\r\nInter-PAN Transmission";
                case 0x02:
                    return "Anonymous Inter-PAN\r\nTransmission Only";
                default:
                    break;
            }
            return "N/A";
        }

        /// <summary>
        /// Reads bits 2–3 by shifting right twice and masking. For example, 0x8C &gt;&gt; 2 = 0x23,
        /// and 0x23 &amp; 0x03 = 3, which gives "Critical". All four two-bit values have a case, so
        /// the final return is not reached for any input.
        /// </summary>
        public string getLevelOfImportance(int message_control)
        {
            message_control = (message_control >> 2) & 0x03;
            switch (message_control)
            {
                case 0x00:
                    return "Low";
                case 0x01:
                    return "Medium";
                case 0x02:
                    return "High";
                case 0x03:
                    return "Critical";
                default:
                    break;
            }
            return "N/A";
        }

        /// <summary>
        /// Bit 7 of the message control byte is the confirmation-required flag. For example, 0x85
        /// has bit 7 set and returns true, while 0x05 returns false.
        /// </summary>
        public bool isMessageConfirmation(int message_control)
        {
            return (((message_control >> 7) & 0x01) == 0x01);
        }

        public void initializeMessage()
        {
            // The current-message panel stays disabled until setMessage receives the first
            // message.
            currentMessage.Enabled = false;
        }

        /// <summary>
        /// Keeps the event in the message field and fills the current-message panel from it. Every
        /// new message clears messageCancelled, so a cancel that arrived for an earlier message
        /// cannot make confirmMessage_Click disable the panel for this one.
        /// </summary>
        public void setMessage(RSEMessageDisplayStart mds)
        {
            message = mds;
            currentMessage.Enabled = true;

            setMessageCancelled(false);

            // Bit 7 decides whether the confirm button, and the quick demo confirm widgets, are
            // offered for this message.
            if (this.isMessageConfirmation(mds.MessageControl))
                setMessageConfirm(true);
            else
                setMessageConfirm(false);

            messageText.Text = mds.Message;
            messageStartTime.Text = mds.StartTime.ToString();
            // A duration of 0xFFFF is shown as "Until Changed" rather than as the number 65535.
            if (mds.Duration == 0xFFFF)
                messageDuration.Text = "Until Changed";
            else
                messageDuration.Text = mds.Duration.ToString();
            messageTxType.Text = getTransmissionType(mds.MessageControl);
            messageImportance.Text = getLevelOfImportance(mds.MessageControl);
            if (isMessageConfirmation(mds.MessageControl))
                messageConf.Text = "Required";
            else
                messageConf.Text = "Not Required";
        }

        /// <summary>
        /// Keeps messageConfirm in step with the enabled state of the confirm button. In quick demo
        /// mode it also shows or hides the matching IHD or thermostat confirm widget. IHD is tested
        /// first, so if both join flags are set only the IHD view is updated. With neither flag
        /// set, only the main button changes.
        /// </summary>
        public void setMessageConfirm(bool b)
        {
            messageConfirm = b;
            if (messageConfirm)
            {
                confirmMessage.Enabled = true;
                if (quickDemoJoin)
                {
                    if (joinedAsIhd) ihdConfirm.Show();
                    else if (joinedAsThermostat)
                    {
                        thermostatConfirm.Show();
                        thermostatConfirmButton.Enabled = true;
                    }
                    else { /* do nothing */ }
                }
            }
            else
            {
                confirmMessage.Enabled = false;
                if (quickDemoJoin)
                {
                    if (joinedAsIhd) ihdConfirm.Hide();
                    else if (joinedAsThermostat)
                    {
                        thermostatConfirm.Hide();
                        thermostatConfirmButton.Enabled = false;
                    }
                    else { /* do nothing */ }
                }
            }
        }

        /// <summary>
        /// Queues a message confirmation and clears the pending-confirmation state. If a cancel
        /// arrived while the confirmation was pending, appendToMessageCancelList left the panel
        /// enabled, and it is disabled here instead.
        /// </summary>
        private void confirmMessage_Click(object sender, System.EventArgs e)
        {
            if (portOpen)
            {
                deviceSerialOperations.enqueueCommand(new RSEMessageConfirmation());
                setMessageConfirm(false);
                if (messageCancelled)
                    currentMessage.Enabled = false;
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Message start
        /// </summary>
        public void buildMessageStartList()
        {
            // Message start
            if (messageStartEntries.ColumnCount == 0)
            {
                // Column creation is guarded by ColumnCount == 0, so calling the build method
                // again only rebinds the grid and adds no duplicate columns. AutoGenerateColumns
                // is off so that only the columns defined here appear. Each DataPropertyName must
                // match a public property on the bound items, or that column stays empty.
                messageStartEntries.AutoGenerateColumns = false;

                DataGridViewTextBoxColumn id =
                    new DataGridViewTextBoxColumn();
                id.DataPropertyName = "MessageId";
                id.HeaderText = "Message ID";
                id.ReadOnly = true;
                id.Width = 150;

                DataGridViewTextBoxColumn control =
                    new DataGridViewTextBoxColumn();
                control.DataPropertyName = "MessageControl";
                control.HeaderText = "Message Control (Hex)";
                control.ReadOnly = true;
                control.Width = 150;
                // The "X2" cell format shows the control byte as two hex digits, which matches the
                // "(Hex)" header.
                control.DefaultCellStyle.Format = "X2";

                DataGridViewTextBoxColumn startTime =
                new DataGridViewTextBoxColumn();
                startTime.DataPropertyName = "StartTime";
                startTime.HeaderText = "Start Time";
                startTime.ReadOnly = true;
                startTime.Width = 150;

                DataGridViewTextBoxColumn duration =
                    new DataGridViewTextBoxColumn();
                duration.DataPropertyName = "DurationInMinutes";
                duration.HeaderText = "Duration (m)";
                duration.ReadOnly = true;
                duration.Width = 150;

                DataGridViewTextBoxColumn message =
                    new DataGridViewTextBoxColumn();
                message.DataPropertyName = "Message";
                message.HeaderText = "Message";
                message.ReadOnly = true;
                message.Width = 300;

                // The order of Columns.Add sets the left-to-right order, so Message is the first
                // column even though it is created last.
                messageStartEntries.Columns.Add(message);
                messageStartEntries.Columns.Add(id);
                messageStartEntries.Columns.Add(startTime);
                messageStartEntries.Columns.Add(duration);
                messageStartEntries.Columns.Add(control);
            }

            // The DataSource is assigned on every call, not only when the columns are first
            // created, so a later call also rebinds to the list that getList() currently returns.
            this.messageStartEntries.DataSource = messageStartList.getList();
            scrollToMessageStartBottom();
        }

        /// <summary>
        /// Refreshes the current-message panel, passes the event to the joined quick demo view,
        /// then records it. Add runs before the scroll so that the row count read there can include
        /// the new entry.
        /// </summary>
        private void appendToMessageStartList(RSEMessageDisplayStart mds)
        {
            setMessage(mds);
            if (quickDemoJoin)
            {
                if (joinedAsIhd) setIHDMessage(mds);
                else if (joinedAsThermostat) setThermostatMessage(mds);
                else { /* do nothing */ }
            }

            messageStartList.Add(mds);
            scrollToMessageStartBottom();
        }

        private void scrollToMessageStartBottom()
        {
            // An empty grid skips selection so that no row is indexed at -1. Setting CurrentCell
            // to column 0 of the last row makes the DataGridView scroll that row into view, and
            // the row is then highlighted.
            int last = messageStartEntries.RowCount;
            if (last > 0)
            {
                messageStartEntries.CurrentCell = this.messageStartEntries[0, last - 1];
                messageStartEntries.Rows[last - 1].Selected = true;
            }
        }

        private void clearMessageStart_Click(object sender, EventArgs e)
        {
            // The DataSource is assigned again after Clear so that the grid shows the emptied
            // list.
            messageStartList.Clear();
            this.messageStartEntries.DataSource = messageStartList.getList();
        }

        /// <summary>
        /// Message cancel
        /// </summary>
        private void buildMessageCancelList()
        {
            // Message cancel
            if (messageCancelEntries.ColumnCount == 0)
            {
                // Uses the same one-time column set-up and rebinding pattern as
                // buildMessageStartList, with three columns: ID, received time, and control byte
                // in hex.
                messageCancelEntries.AutoGenerateColumns = false;

                DataGridViewTextBoxColumn id =
                    new DataGridViewTextBoxColumn();
                id.DataPropertyName = "MessageId";
                id.HeaderText = "Message ID";
                id.ReadOnly = true;
                id.Width = 150;

                DataGridViewTextBoxColumn control =
                    new DataGridViewTextBoxColumn();
                control.DataPropertyName = "MessageControl";
                control.HeaderText = "Message Control (Hex)";
                control.ReadOnly = true;
                control.Width = 150;
                control.DefaultCellStyle.Format = "X2";

                DataGridViewTextBoxColumn dateTime =
                new DataGridViewTextBoxColumn();
                dateTime.DataPropertyName = "DateTime";
                dateTime.HeaderText = "Date/Time Received";
                dateTime.ReadOnly = true;
                dateTime.Width = 150;

                messageCancelEntries.Columns.Add(id);
                messageCancelEntries.Columns.Add(dateTime);
                messageCancelEntries.Columns.Add(control);
            }

            this.messageCancelEntries.DataSource = messageCancelList.getList();
            scrollToMessageCancelBottom();
        }

        private void setMessageCancelled(bool b)
        {
            messageCancelled = b;
        }

        /// <summary>
        /// A cancel marks the current message as cancelled and disables its panel unless a
        /// confirmation is pending. A confirmation
        /// still pending stays enabled, and confirmMessage_Click checks this flag.
        /// </summary>
        private void appendToMessageCancelList(RSEMessageDisplayStop mdc)
        {
            setMessageCancelled(true);
            if (!messageConfirm)
                currentMessage.Enabled = false;
            // In quick demo mode the cancel is also passed to the joined IHD or thermostat view,
            // with IHD tested first as in the other handlers.
            if (quickDemoJoin)
            {
                if (joinedAsIhd) setIHDMessageStop();
                else if (joinedAsThermostat) setThermostatMessageStop();
                else { /* do nothing */ }
            }

            // The cancel is recorded and the grid scrolled even when no message is currently
            // shown.
            messageCancelList.Add(mdc);
            scrollToMessageCancelBottom();
        }

        private void scrollToMessageCancelBottom()
        {
            // Uses the same last-row selection as scrollToMessageStartBottom, applied to the
            // cancel grid.
            int last = messageCancelEntries.RowCount;
            if (last > 0)
            {
                messageCancelEntries.CurrentCell = this.messageCancelEntries[0, last - 1];
                messageCancelEntries.Rows[last - 1].Selected = true;
            }
        }

        private void clearMessageCancel_Click(object sender, System.EventArgs e)
        {
            // Empties the cancel history and rebinds the grid. The current-message panel is left
            // unchanged.
            messageCancelList.Clear();
            this.messageCancelEntries.DataSource = messageCancelList.getList();
        }

        /// <summary>
        /// The upper nibble of format_bitmap gives how many digits sit after the decimal point, and
        /// the lower nibble is ignored here. For example, 12345 with 0x21 gives "123.45", 5 with
        /// 0x30 is padded to "005" and becomes "0.005", and 12 with 0x20 becomes "0.12". A nibble
        /// of 0 returns the plain integer text.
        /// </summary>
        private string getPriceDisplayed(uint price, byte format_bitmap)
        {
            string s = price.ToString();
            int trailing = format_bitmap >> 4;
            if (trailing > 0)
            {
                // Padding to the trailing-digit count keeps the insert index at zero or above, and
                // a dot inserted at index 0 then gets a leading "0".
                if (s.Length <= trailing)
                    s = s.PadLeft(trailing, '0');
                int index = s.Length - trailing;
                s = s.Insert(index, ".");
                if (index == 0)
                    s = "0" + s;
            }
            return s;
        }

        /// <summary>
        /// Codes 0x00–0x09 and their high-bit counterparts 0x80–0x89 map to the same unit names,
        /// with " (BCD)" added for the high-bit set. Any other code gives "N/A". The doubled
        /// ampersand shows as a single &amp; in WinForms controls that treat &amp; as a mnemonic
        /// prefix.
        /// </summary>
        private string getUnitOfMeasure(int unit_of_measure)
        {
            string s = "";
            switch (unit_of_measure)
            {
                case 0x00:
                    s = "kW && kWh";
                    break;
                case 0x01:
                    s = "m³ && m³/h";
                    break;
                case 0x02:
                    s = "ft³ && ft³/h";
                    break;
                case 0x03:
                    s = "ccf && ccf/h";
                    break;
                case 0x04:
                    s = "US gl && US gl/h";
                    break;
                case 0x05:
                    s = "IMP gl && IMP gl/h";
                    break;
                case 0x06:
                    s = "BTUs && BTU/h";
                    break;
                case 0x07:
                    s = "Liters && l/h";
                    break;
                case 0x08:
                    s = "kPA (guage)";
                    break;
                case 0x09:
                    s = "kPA (absolute)";
                    break;
                case 0x80:
                    s = "kW && kWh (BCD)";
                    break;
                case 0x81:
                    s = "m³ && m³/h (BCD)";
                    break;
                case 0x82:
                    s = "ft³ && ft³/h (BCD)";
                    break;
                case 0x83:
                    s = "ccf && ccf/h (BCD)";
                    break;
                case 0x84:
                    s = "US gl && US gl/h (BCD)";
                    break;
                case 0x85:
                    s = "IMP gl && IMP gl/h (BCD)";
                    break;
                case 0x86:
                    s = "BTUs && BTU/h (BCD)";
                    break;
                case 0x87:
                    s = "Liters && l/h (BCD)";
                    break;
                case 0x88:
                    s = "kPA (guage) (BCD)";
                    break;
                case 0x89:
                    s = "kPA (absolute) (BCD)";
                    break;
                default:
                    s = "N/A";
                    break;
            }
            return s;
        }

        /// <summary>
        /// Maps an ISO 4217 numeric currency code to its three-letter code when is_code is true, or
        /// to its symbol when it is false. For example, 978 gives "EUR" or "€", and 36, 124 and 840
        /// all share "$" as their symbol. An unlisted code gives "N/A" as a code but an empty
        /// symbol.
        /// </summary>
        private string getCurrency(ushort currency_code, bool is_code)
        {
            switch (currency_code)
            {
                case 36:
                    if (is_code)
                        return "AUD";
                    else
                        return "$";
                case 124:
                    if (is_code)
                        return "CAD";
                    else
                        return "$";
                case 156:
                    if (is_code)
                        return "CNY";
                    else
                        return "元";
                case 376:
                    if (is_code)
                        return "ILS";
                    else
                        return "₪";
                case 392:
                    if (is_code)
                        return "JPY";
                    else
                        return "¥";
                case 410:
                    if (is_code)
                        return "KRW";
                    else
                        return "₩";
                case 826:
                    if (is_code)
                        return "GBP";
                    else
                        return "£";
                case 840:
                    if (is_code)
                        return "USD";
                    else
                        return "$";
                case 978:
                    if (is_code)
                        return "EUR";
                    else
                        return "€";
                default:
                    break;
            }
            if (is_code)
                return "N/A";
            else
                return "";
        }

        /// <summary>
        /// Only zero means no acknowledgement. Any non-zero value, not just 0x01, is reported as
        /// "ACK Required".
        /// </summary>
        private string getPriceControl(int price_control)
        {
            if (price_control == 0x00)
            {
                return "ACK Not Required";
            }
            else
            {
                return "ACK Required";
            }
        }

        /// <summary>
        /// Disables the current-price panel until setPrice runs, and sets the enabled state of the
        /// optional price inputs from their checkboxes.
        /// </summary>
        public void initializePrice()
        {
            currentPrice.Enabled = false;
            priceIncRandMin.Enabled = enablePriceIncRandMin.Checked;
            priceDecRandMin.Enabled = enablePriceIncRandMin.Checked;
            commodityType.Enabled = enableCommodityType.Checked;
        }

        /// <summary>
        /// Keeps the event in the price field and fills every field of the current-price panel.
        /// Later lines read back priceCurrency.Text, so the order of these assignments matters.
        /// </summary>
        public void setPrice(RSEPriceEventStart p)
        {
            price = p;
            currentPrice.Enabled = true;

            priceProviderID.Text = p.ProviderId.ToString();
            priceIssuerEventID.Text = p.IssuerEventId.ToString();
            priceUnitOfMeasure.Text = getUnitOfMeasure(p.UnitofMeasure);
            priceCurrency.Text = getCurrency(p.Currency, true);
            // One byte packs two values: the upper nibble is the trailing-digit count and the
            // lower nibble is the price tier. For example, 0x21 shows trailing digit 2 and tier 1.
            priceTrailingDigit.Text = (p.PriceTrailingDigitandPriceTier >> 4).ToString();
            priceTierIndex.Text = (p.PriceTrailingDigitandPriceTier & 0x0F).ToString();
            // Uses the same nibble split. For example, 0x53 shows 5 price tiers and register tier
            // 3.
            priceNoPriceTier.Text = (p.NumberofPriceTiersandRegisterTier >> 4).ToString();
            priceRegTierIndex.Text = (p.NumberofPriceTiersandRegisterTier & 0x0F).ToString();
            priceStartTime.Text = p.StartTime.ToString();
            if (p.Duration == 0xFFFF)
                priceDuration.Text = "Until Changed";
            else
                priceDuration.Text = p.Duration.ToString();

            priceValue.Text = p.Price.ToString();
            // uint.MaxValue marks a generation price that is not present, so it is shown as "N/A".
            if (p.GenerationPrice == uint.MaxValue)
                generationPriceValue.Text = "N/A";
            else
                generationPriceValue.Text = p.GenerationPrice.ToString();

            // Both 0 and 0xFF are treated as "no ratio". Any other value is formatted with one
            // decimal place.
            if (p.PriceRatio == 0 || p.PriceRatio == 0xFF)
                priceRatio.Text = "N/A";
            else
                priceRatio.Text = p.PriceRatio.ToString("0.0");
            if (p.GenerationPriceRatio == 0 || p.GenerationPriceRatio == 0xFF)
                generationPriceRatio.Text = "N/A";
            else
                generationPriceRatio.Text = p.GenerationPriceRatio.ToString("0.0");

            priceRateLabel.Text = p.RateLabel.ToString();

            // Builds text such as "123.45 (USD)/kW && kWh". For example, a price of 12345 with
            // trailing nibble 2, currency 840 and unit 0 gives that string. It depends on
            // priceCurrency.Text having been set earlier in this method.
            priceDisplayed.Text = getPriceDisplayed(p.Price, p.PriceTrailingDigitandPriceTier) + " (" +
                priceCurrency.Text + ")/" + getUnitOfMeasure(p.UnitofMeasure);

            // Uses the same trailing-digit nibble, currency and unit as the main price.
            generationPriceDisplayed.Text = getPriceDisplayed(p.GenerationPrice, p.PriceTrailingDigitandPriceTier) + " (" +
                priceCurrency.Text + ")/" + getUnitOfMeasure(p.UnitofMeasure);

            // Both 0 and uint.MaxValue are treated as "no alternate cost".
            if (p.AlternateCostDelivered == 0 || p.AlternateCostDelivered == uint.MaxValue)
                alternateCostDelivered.Text = "N/A";
            else
                alternateCostDelivered.Text = p.AlternateCostDelivered.ToString();
            // 0xFF is treated as "no alternate unit". Other values go through the same unit table
            // as UnitofMeasure.
            if (p.AlternateCostUnit == 0xFF)
                alternateCostUnit.Text = "N/A";
            else
                alternateCostUnit.Text = getUnitOfMeasure(p.AlternateCostUnit);
            // Only the upper nibble is shown, in the same way as the price trailing digit.
            alternateCostTrailingDigit.Text = (p.AlternateCostTrailingDigit >> 4).ToString();

            if (p.NumberofBlockThresholds == 0 || p.NumberofBlockThresholds == 0xFF)
                numberOfBlockThresholds.Text = "N/A";

            priceControl.Text = getPriceControl(p.PriceControl);
        }

        public void buildPriceStartList()
        {
            // Build price start list
            if (priceStartEntries.ColumnCount == 0)
            {
                // Uses the same one-time column set-up and rebinding pattern as the message grids.
                // Most packed byte fields use "X2" so their nibbles can be read directly, while
                // Currency is left in decimal to match the ISO 4217 numeric code in its header.
                priceStartEntries.AutoGenerateColumns = false;

                DataGridViewTextBoxColumn providerId =
                    new DataGridViewTextBoxColumn();
                providerId.DataPropertyName = "ProviderID";
                providerId.HeaderText = "Provider ID";
                providerId.ReadOnly = true;
                providerId.Width = 125;

                DataGridViewTextBoxColumn issuerEventId =
                    new DataGridViewTextBoxColumn();
                issuerEventId.DataPropertyName = "IssuerEventID";
                issuerEventId.HeaderText = "Issuer Event ID";
                issuerEventId.ReadOnly = true;
                issuerEventId.Width = 125;

                DataGridViewTextBoxColumn unitOfMeasure =
                    new DataGridViewTextBoxColumn();
                unitOfMeasure.DataPropertyName = "UnitOfMeasure";
                unitOfMeasure.HeaderText = "Unit of Measure (Hex)";
                unitOfMeasure.ReadOnly = true;
                unitOfMeasure.Width = 200;
                unitOfMeasure.DefaultCellStyle.Format = "X2";

                DataGridViewTextBoxColumn currency =
                    new DataGridViewTextBoxColumn();
                currency.DataPropertyName = "Currency";
                currency.HeaderText = "Currency (ISO 4217)";
                currency.ReadOnly = true;
                currency.Width = 130;

                DataGridViewTextBoxColumn priceTrailingDigitAndPriceTierIndex =
                    new DataGridViewTextBoxColumn();
                priceTrailingDigitAndPriceTierIndex.DataPropertyName = "PriceTrailingDigitAndPriceTierIndex";
                priceTrailingDigitAndPriceTierIndex.HeaderText = "Price Trailing Digit & Price Tier (Hex)";
                priceTrailingDigitAndPriceTierIndex.ReadOnly = true;
                priceTrailingDigitAndPriceTierIndex.Width = 240;
                priceTrailingDigitAndPriceTierIndex.DefaultCellStyle.Format = "X2";

                DataGridViewTextBoxColumn numberOfPriceTiersAndRegisterTierIndex =
                    new DataGridViewTextBoxColumn();
                numberOfPriceTiersAndRegisterTierIndex.DataPropertyName = "NumberOfPriceTiersAndRegisterTierIndex";
                numberOfPriceTiersAndRegisterTierIndex.HeaderText = "Number Of Price Tiers & Register Tier (Hex)";
                numberOfPriceTiersAndRegisterTierIndex.ReadOnly = true;
                numberOfPriceTiersAndRegisterTierIndex.Width = 275;
                numberOfPriceTiersAndRegisterTierIndex.DefaultCellStyle.Format = "X2";

                DataGridViewTextBoxColumn startTime =
                    new DataGridViewTextBoxColumn();
                startTime.DataPropertyName = "StartTime";
                startTime.HeaderText = "Start Time (UTC)";
                startTime.ReadOnly = true;
                startTime.Width = 150;

                DataGridViewTextBoxColumn duration =
                    new DataGridViewTextBoxColumn();
                duration.DataPropertyName = "DurationInMinutes";
                duration.HeaderText = "Duration (m)";
                duration.ReadOnly = true;
                duration.Width = 150;

                DataGridViewTextBoxColumn price =
                    new DataGridViewTextBoxColumn();
                price.DataPropertyName = "Price";
                price.HeaderText = "Price";
                price.ReadOnly = true;
                price.Width = 150;

                DataGridViewTextBoxColumn priceRatio =
                    new DataGridViewTextBoxColumn();
                priceRatio.DataPropertyName = "PriceRatio";
                priceRatio.HeaderText = "Price Ratio (Hex)";
                priceRatio.ReadOnly = true;
                priceRatio.Width = 150;
                priceRatio.DefaultCellStyle.Format = "X2";

                DataGridViewTextBoxColumn generationPrice =
                    new DataGridViewTextBoxColumn();
                generationPrice.DataPropertyName = "GenerationPrice";
                generationPrice.HeaderText = "Generation Price";
                generationPrice.ReadOnly = true;
                generationPrice.Width = 150;

                DataGridViewTextBoxColumn generationPriceRatio =
                    new DataGridViewTextBoxColumn();
                generationPriceRatio.DataPropertyName = "GenerationPriceRatio";
                generationPriceRatio.HeaderText = "Generation Price Ratio (Hex)";
                generationPriceRatio.ReadOnly = true;
                generationPriceRatio.Width = 175;
                generationPriceRatio.DefaultCellStyle.Format = "X2";

                DataGridViewTextBoxColumn alternateCostDelivered =
                    new DataGridViewTextBoxColumn();
                alternateCostDelivered.DataPropertyName = "AlternateCostDelivered";
                alternateCostDelivered.HeaderText = "Alternate Cost Delivered (Hex)";
                alternateCostDelivered.ReadOnly = true;
                alternateCostDelivered.Width = 175;
                // "X4" gives at least four hex digits; a larger value is shown with as many digits
                // as it needs.
                alternateCostDelivered.DefaultCellStyle.Format = "X4";

                DataGridViewTextBoxColumn alternateCostUnit =
                    new DataGridViewTextBoxColumn();
                alternateCostUnit.DataPropertyName = "AlternateCostUnit";
                alternateCostUnit.HeaderText = "Alternate Cost Unit (Hex)";
                alternateCostUnit.ReadOnly = true;
                alternateCostUnit.Width = 150;
                alternateCostUnit.DefaultCellStyle.Format = "X2";

                DataGridViewTextBoxColumn alternateCostTrailingDigit =
                    new DataGridViewTextBoxColumn();
                alternateCostTrailingDigit.DataPropertyName = "AlternateCostTrailingDigit";
                alternateCostTrailingDigit.HeaderText = "Alternate Cost Trailing Digit (Hex)";
                alternateCostTrailingDigit.ReadOnly = true;
                alternateCostTrailingDigit.Width = 200;
                alternateCostTrailingDigit.DefaultCellStyle.Format = "X2";

                DataGridViewTextBoxColumn numberOfBlockThresholds =
                    new DataGridViewTextBoxColumn();
                numberOfBlockThresholds.DataPropertyName = "NumberOfBlockThresholds";
                numberOfBlockThresholds.HeaderText = "Number of Block Thresholds (Hex)";
                numberOfBlockThresholds.ReadOnly = true;
                numberOfBlockThresholds.Width = 200;
                numberOfBlockThresholds.DefaultCellStyle.Format = "X2";

                DataGridViewTextBoxColumn priceControl =
                    new DataGridViewTextBoxColumn();
                priceControl.DataPropertyName = "PriceControl";
                priceControl.HeaderText = "Price Control (Hex)";
                priceControl.ReadOnly = true;
                priceControl.Width = 150;
                priceControl.DefaultCellStyle.Format = "X2";

                DataGridViewTextBoxColumn rateLabel =
                    new DataGridViewTextBoxColumn();
                rateLabel.DataPropertyName = "RateLabel";
                rateLabel.HeaderText = "Rate Label";
                rateLabel.ReadOnly = true;
                rateLabel.Width = 150;

                // The order of these Add calls is the left-to-right column order of the price
                // grid.
                priceStartEntries.Columns.Add(providerId);
                priceStartEntries.Columns.Add(issuerEventId);
                priceStartEntries.Columns.Add(unitOfMeasure);
                priceStartEntries.Columns.Add(currency); 
                priceStartEntries.Columns.Add(priceTrailingDigitAndPriceTierIndex);
                priceStartEntries.Columns.Add(numberOfPriceTiersAndRegisterTierIndex);
                priceStartEntries.Columns.Add(startTime);
                priceStartEntries.Columns.Add(duration);
                priceStartEntries.Columns.Add(price);
                priceStartEntries.Columns.Add(priceRatio);
                priceStartEntries.Columns.Add(generationPrice);
                priceStartEntries.Columns.Add(generationPriceRatio);
                priceStartEntries.Columns.Add(alternateCostDelivered);
                priceStartEntries.Columns.Add(alternateCostUnit);
                priceStartEntries.Columns.Add(alternateCostTrailingDigit);
                priceStartEntries.Columns.Add(numberOfBlockThresholds);
                priceStartEntries.Columns.Add(priceControl);
                priceStartEntries.Columns.Add(rateLabel);
            }

            this.priceStartEntries.DataSource = priceStartList.getList();
            scrollToPriceStartBottom();
        }

        /// <summary>
        /// Refreshes the current-price panel, then forwards the event to the IHD or thermostat
        /// quick demo view. A relay join, or no join, forwards nothing. The event is recorded and
        /// the grid scrolled afterwards, as in the message path.
        /// </summary>
        public void appendToPriceStartList(RSEPriceEventStart pes)
        {
            setPrice(pes);
            if (quickDemoJoin)
            {
                if (joinedAsIhd) setIHDPrice(pes);
                else if (joinedAsThermostat) setThermostatPrice(pes);
                else if (joinedAsRelay) {/* do nothing */}
                else {/* do nothing */}
            }
            priceStartList.Add(pes);
            scrollToPriceStartBottom();
        }

        private void scrollToPriceStartBottom()
        {
            // Uses the same last-row selection as the other scroll helpers, applied to the price
            // start grid.
            int last = priceStartEntries.RowCount;
            if (last > 0)
            {
                priceStartEntries.CurrentCell = this.priceStartEntries[0, last - 1];
                priceStartEntries.Rows[last - 1].Selected = true;
            }
        }

        private void clearPriceStart_Click(object sender, System.EventArgs e)
        {
            // Empties only the price start history. The current-price panel keeps its last values.
            priceStartList.Clear();
            this.priceStartEntries.DataSource = priceStartList.getList();
        }

        private void buildPriceStopList()
        {
            // Build price stop list
            if (priceCancelEntries.ColumnCount == 0)
            {
                // Builds the two-column cancel grid once. The "G" format shows the received time
                // as a general date with long time.
                priceCancelEntries.AutoGenerateColumns = false;

                DataGridViewTextBoxColumn issuerEventId =
                    new DataGridViewTextBoxColumn();
                issuerEventId.DataPropertyName = "IssuerEventID";
                issuerEventId.HeaderText = "Issuer Event ID";
                issuerEventId.ReadOnly = true;
                issuerEventId.Width = 225;

                DataGridViewTextBoxColumn lastReceived =
                    new DataGridViewTextBoxColumn();
                lastReceived.DataPropertyName = "DateTime";
                lastReceived.HeaderText = "Date/Time Received";
                lastReceived.ReadOnly = true;
                lastReceived.Width = 225;
                lastReceived.DefaultCellStyle.Format = "G";

                priceCancelEntries.Columns.Add(issuerEventId);
                priceCancelEntries.Columns.Add(lastReceived);
            }

            this.priceCancelEntries.DataSource = this.priceStopList.getList();
            scrollToPriceCancelBottom();
        }

        /// <summary>
        /// Forwards the stop to the joined quick demo view, records it, and disables the
        /// current-price panel. Unlike a message cancel, no pending acknowledgement keeps the panel
        /// enabled.
        /// </summary>
        public void appendToPriceStopList(RSEPriceEventStop pes)
        {
            if (quickDemoJoin)
            {
                if (joinedAsIhd) setIHDPriceStop(pes);
                else if (joinedAsThermostat) setThermostatPriceStop(pes);
                else if (joinedAsRelay) { /* do nothing */ }
                else { /* do nothing */ }
            }
            priceStopList.Add(pes);
            currentPrice.Enabled = false;
            scrollToPriceCancelBottom();
        }

        private void scrollToPriceCancelBottom()
        {
            // Uses the same last-row selection as the other scroll helpers, applied to the price
            // cancel grid.
            int last = priceCancelEntries.RowCount;
            if (last > 0)
            {
                priceCancelEntries.CurrentCell = this.priceCancelEntries[0, last - 1];
                priceCancelEntries.Rows[last - 1].Selected = true;
            }
        }

        private void clearPriceCancel_Click(object sender, System.EventArgs e)
        {
            // Empties the price stop history and rebinds the grid. The panel's enabled state is
            // left as it was.
            priceStopList.Clear();
            this.priceCancelEntries.DataSource = priceStopList.getList();
        }
    }
}
