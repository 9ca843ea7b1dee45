/*
 * Builds and runs two tabs of the main form. The first shows received and cached price events and
 * lets the user read and write three price attributes. The second asks a chosen meter for up to
 * five metering attributes and lists the replies. Each grid gets fixed, read-only columns once,
 * bound by property name, and is then bound to the getList() result of a backing list; the append
 * methods add to those lists and bring the newest row into view. Button handlers check portOpen
 * and either queue a command on deviceSerialOperations or log and show PORT_NOT_OPEN_ERROR. The
 * metering tab links each request to its replies through the row selected in maMeterEntries, whose
 * index is used directly into discoveredMeterResponseList.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Xml.Serialization;

using VelvoBex.Data;
using VelvoBex.Data.ListItems;
using Zigbee;

using DorvoNex;
using DorvoNex.Devices.SmartEnergy;
using DorvoNex.Devices.ZCLGeneral;

using Attribute = VelvoBex.Data.Attribute;

namespace VelvoBex {
    public partial class MainScreen : Form {

        // ****************************************************************
        // Methods for building and displaying the 
        // Price Received tab all packed in here.
        // ****************************************************************

        // Build and display the Price DataGridView
        private void buildPriceReceivedList() {
            // Columns are made only while the grid has none, so calling this method again just
            // rebinds the data and never adds a second set of the 18 columns.
            if (!(priceReceivedEntries.ColumnCount > 0)) {
                // With automatic columns off, the grid shows only the columns built here, each
                // filled from the item property named in its DataPropertyName.
                priceReceivedEntries.AutoGenerateColumns = false;
                // Provider Id
                DataGridViewTextBoxColumn providerIdColumn = new DataGridViewTextBoxColumn();
                // DataPropertyName must match a property name on the bound list items exactly, or
                // the column is not bound to that property.
                providerIdColumn.DataPropertyName = "ProviderID";
                providerIdColumn.HeaderText = "Provider ID";
                providerIdColumn.ReadOnly = true;
                providerIdColumn.Width = 125;
                // Issuer Event Id
                DataGridViewTextBoxColumn issuerEventIdColumn = new DataGridViewTextBoxColumn();
                issuerEventIdColumn.DataPropertyName = "IssuerEventID";
                issuerEventIdColumn.HeaderText = "Issuer Event ID";
                issuerEventIdColumn.ReadOnly = true;
                issuerEventIdColumn.Width = 125;
                // Unit Of Measure
                DataGridViewTextBoxColumn unitOfMeasureColumn = new DataGridViewTextBoxColumn();
                unitOfMeasureColumn.DataPropertyName = "UnitOfMeasure";
                unitOfMeasureColumn.HeaderText = "Unit of Measure (Hex)";
                unitOfMeasureColumn.ReadOnly = true;
                unitOfMeasureColumn.Width = 200;
                // "X2" shows integer values as uppercase hex padded to at least two digits, so 10
                // shows as 0A and 255 as FF; a wider value keeps all its digits, so 300 shows as
                // 12C.
                unitOfMeasureColumn.DefaultCellStyle.Format = "X2";
                // Currency
                DataGridViewTextBoxColumn currencyColumn = new DataGridViewTextBoxColumn();
                currencyColumn.DataPropertyName = "Currency";
                currencyColumn.HeaderText = "Currency (ISO 4217)";
                currencyColumn.ReadOnly = true;
                currencyColumn.Width = 130;
                // Price Trailing Digit And Price Tier Index
                DataGridViewTextBoxColumn priceTrailingDigitPriceTierIndexColumn = new DataGridViewTextBoxColumn();
                // This property and NumberOfPriceTiersAndRegisterTierIndex are each shown as one
                // hex number, so both parts of the packed value appear together in one cell.
                priceTrailingDigitPriceTierIndexColumn.DataPropertyName = "PriceTrailingDigitAndPriceTierIndex";
                priceTrailingDigitPriceTierIndexColumn.HeaderText = "Price Trailing Digit & Price Tier (Hex)";
                priceTrailingDigitPriceTierIndexColumn.ReadOnly = true;
                priceTrailingDigitPriceTierIndexColumn.Width = 240;
                priceTrailingDigitPriceTierIndexColumn.DefaultCellStyle.Format = "X2";
                // Number Of Price Tiers Register Tier Index
                DataGridViewTextBoxColumn numberOfPriceTiersRegisterTierIndexColumn = new DataGridViewTextBoxColumn();
                numberOfPriceTiersRegisterTierIndexColumn.DataPropertyName = "NumberOfPriceTiersAndRegisterTierIndex";
                numberOfPriceTiersRegisterTierIndexColumn.HeaderText = "Number Of Price Tiers & Register Tier (Hex)";
                numberOfPriceTiersRegisterTierIndexColumn.ReadOnly = true;
                numberOfPriceTiersRegisterTierIndexColumn.Width = 275;
                numberOfPriceTiersRegisterTierIndexColumn.DefaultCellStyle.Format = "X2";
                // Start Time
                DataGridViewTextBoxColumn startTimeColumn = new DataGridViewTextBoxColumn();
                startTimeColumn.DataPropertyName = "StartTime";
                // The header says UTC; the cell shows whatever StartTime the bound item holds,
                // without conversion here.
                startTimeColumn.HeaderText = "Start Time (UTC)";
                startTimeColumn.ReadOnly = true;
                startTimeColumn.Width = 150;
                // Duration In Minutes
                DataGridViewTextBoxColumn durationColumn = new DataGridViewTextBoxColumn();
                durationColumn.DataPropertyName = "DurationInMinutes";
                durationColumn.HeaderText = "Duration (m)";
                durationColumn.ReadOnly = true;
                durationColumn.Width = 150;
                // Price
                DataGridViewTextBoxColumn priceColumn = new DataGridViewTextBoxColumn();
                priceColumn.DataPropertyName = "Price";
                priceColumn.HeaderText = "Price";
                priceColumn.ReadOnly = true;
                priceColumn.Width = 150;
                // Rpice Ratio
                DataGridViewTextBoxColumn priceRatioColumn = new DataGridViewTextBoxColumn();
                priceRatioColumn.DataPropertyName = "PriceRatio";
                priceRatioColumn.HeaderText = "Price Ratio (Hex)";
                priceRatioColumn.ReadOnly = true;
                priceRatioColumn.Width = 150;
                priceRatioColumn.DefaultCellStyle.Format = "X2";
                // Generation Price
                DataGridViewTextBoxColumn generationPriceColumn = new DataGridViewTextBoxColumn();
                generationPriceColumn.DataPropertyName = "GenerationPrice";
                generationPriceColumn.HeaderText = "Generation Price";
                generationPriceColumn.ReadOnly = true;
                generationPriceColumn.Width = 150;
                // Generation Price Ratio
                DataGridViewTextBoxColumn generationPriceRatioColumn = new DataGridViewTextBoxColumn();
                generationPriceRatioColumn.DataPropertyName = "GenerationPriceRatio";
                generationPriceRatioColumn.HeaderText = "Generation Price Ratio (Hex)";
                generationPriceRatioColumn.ReadOnly = true;
                generationPriceRatioColumn.Width = 175;
                generationPriceRatioColumn.DefaultCellStyle.Format = "X2";
                // Alternate Cost Delivered
                DataGridViewTextBoxColumn alternateCostDeliveredColumn = new DataGridViewTextBoxColumn();
                alternateCostDeliveredColumn.DataPropertyName = "AlternateCostDelivered";
                alternateCostDeliveredColumn.HeaderText = "Alternate Cost Delivered (Hex)";
                alternateCostDeliveredColumn.ReadOnly = true;
                alternateCostDeliveredColumn.Width = 175;
                // "X4" pads to at least four hex digits, so 26 shows as 001A.
                alternateCostDeliveredColumn.DefaultCellStyle.Format = "X4";
                // Alternate Cost Unit
                DataGridViewTextBoxColumn alternateCostUnitColumn = new DataGridViewTextBoxColumn();
                alternateCostUnitColumn.DataPropertyName = "AlternateCostUnit";
                alternateCostUnitColumn.HeaderText = "Alternate Cost Unit (Hex)";
                alternateCostUnitColumn.ReadOnly = true;
                alternateCostUnitColumn.Width = 150;
                alternateCostUnitColumn.DefaultCellStyle.Format = "X2";
                // Alternate Cost Trailing Digit
                DataGridViewTextBoxColumn alternateCostTrailingDigitColumn = new DataGridViewTextBoxColumn();
                alternateCostTrailingDigitColumn.DataPropertyName = "AlternateCostTrailingDigit";
                alternateCostTrailingDigitColumn.HeaderText = "Alternate Cost Trailing Digit (Hex)";
                alternateCostTrailingDigitColumn.ReadOnly = true;
                alternateCostTrailingDigitColumn.Width = 200;
                alternateCostTrailingDigitColumn.DefaultCellStyle.Format = "X2";
                // Number Of Block Thresholds
                DataGridViewTextBoxColumn numberOfBlockThresholdsColumn = new DataGridViewTextBoxColumn();
                numberOfBlockThresholdsColumn.DataPropertyName = "NumberOfBlockThresholds";
                numberOfBlockThresholdsColumn.HeaderText = "Number of Block Thresholds (Hex)";
                numberOfBlockThresholdsColumn.ReadOnly = true;
                numberOfBlockThresholdsColumn.Width = 200;
                numberOfBlockThresholdsColumn.DefaultCellStyle.Format = "X2";
                // Price Control
                DataGridViewTextBoxColumn priceControlColumn = new DataGridViewTextBoxColumn();
                priceControlColumn.DataPropertyName = "PriceControl";
                priceControlColumn.HeaderText = "Price Control (Hex)";
                priceControlColumn.ReadOnly = true;
                priceControlColumn.Width = 150;
                priceControlColumn.DefaultCellStyle.Format = "X2";
                // Rate Label
                DataGridViewTextBoxColumn rateLabelColumn = new DataGridViewTextBoxColumn();
                rateLabelColumn.DataPropertyName = "RateLabel";
                rateLabelColumn.HeaderText = "Rate Label";
                rateLabelColumn.ReadOnly = true;
                rateLabelColumn.Width = 150;
                // Add the columns
                priceReceivedEntries.Columns.Add(providerIdColumn);
                priceReceivedEntries.Columns.Add(issuerEventIdColumn);
                priceReceivedEntries.Columns.Add(unitOfMeasureColumn);
                priceReceivedEntries.Columns.Add(currencyColumn);
                priceReceivedEntries.Columns.Add(priceTrailingDigitPriceTierIndexColumn);
                priceReceivedEntries.Columns.Add(numberOfPriceTiersRegisterTierIndexColumn);
                priceReceivedEntries.Columns.Add(startTimeColumn);
                priceReceivedEntries.Columns.Add(durationColumn);
                priceReceivedEntries.Columns.Add(priceColumn);
                priceReceivedEntries.Columns.Add(priceRatioColumn);
                priceReceivedEntries.Columns.Add(generationPriceColumn);
                priceReceivedEntries.Columns.Add(generationPriceRatioColumn);
                priceReceivedEntries.Columns.Add(alternateCostDeliveredColumn);
                priceReceivedEntries.Columns.Add(alternateCostUnitColumn);
                priceReceivedEntries.Columns.Add(alternateCostTrailingDigitColumn);
                priceReceivedEntries.Columns.Add(numberOfBlockThresholdsColumn);
                priceReceivedEntries.Columns.Add(priceControlColumn);
                priceReceivedEntries.Columns.Add(rateLabelColumn);
            }
            // The grid is rebound on every call, including calls where the columns already exist,
            // so it always shows the current contents of priceReceivedList.
            priceReceivedEntries.DataSource = priceReceivedList.getList();
            scrollToPriceStartBottom();
        }

        // Append a new Price to the DataGridView
        public void appendToPriceReceivedList(RSEPriceEventReceived per) {
            // Public entry point for a newly received price event; it adds to the same list the
            // grid was bound to in buildPriceReceivedList.
            priceReceivedList.Add(per);
            // Brings the event just added into view.
            scrollToPriceReceivedBottom();
        }

        // Set the display to the last received Price
        private void scrollToPriceReceivedBottom() {
            // RowCount is read after the append so the new row is counted.
            int count = priceReceivedEntries.RowCount;
            // On an empty grid there is no last row, and indexing row count - 1 (that is, -1)
            // would throw, so nothing is done.
            if (count > 0) {
                // Making the first cell of the last row current makes the grid scroll that row
                // into view.
                priceReceivedEntries.CurrentCell = priceReceivedEntries[0, count - 1];
                // Also highlights the whole row, not just its first cell.
                priceReceivedEntries.Rows[count - 1].Selected = true;
            }
        }

        // Clear the Price DataGridView
        private void clearPriceEventsReceived_Click(object sender, EventArgs e) {
            // The backing list is emptied first, then the grid is bound to it again so it redraws
            // with no rows.
            priceReceivedList.Clear();
            priceReceivedEntries.DataSource = priceReceivedList.getList();
        }

        // Request the number of cached Price Event 
        private void requestPriceCachedEventCount_Click(object sender, EventArgs e) {
            // Checked first so nothing is queued while the serial port is closed.
            if (portOpen) {
                // The request carries no fields; the count it asks for is shown by
                // refreshPriceCachedEventCount when that method gets an
                // RSEPriceCachedEventCountResponse.
                RSEPriceCachedEventCountRequest priceCachedEventCountRequest = new RSEPriceCachedEventCountRequest();
                deviceSerialOperations.enqueueCommand(priceCachedEventCountRequest);
            }
            else {
                // The error goes both to the log box and to a modal message box.
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        // Display the number of cached Price Events
        private void refreshPriceCachedEventCount(RSEPriceCachedEventCountResponse pcecr) {
            // Shows the count as decimal text and replaces any earlier value.
            priceCachedEventCount.Text = pcecr.EventCount.ToString();
        }

        // Request a set of cached Price Events
        private void requestPriceCachedEvents_Click(object sender, EventArgs e) {
            if (portOpen) {
                // Earlier results are cleared before the request so the grid then holds only the
                // events that answer this request.
                priceCachedEventList.Clear();
                priceCachedEventEntries.DataSource = priceCachedEventList.getList();
                // The clear button stays off until appendToPriceCachedEventList turns it back on
                // when the first cached event arrives.
                clearPriceCachedEventEntries.Enabled = false;
                // Value of the picker is a decimal and is cast to int before it goes into the
                // command.
                int eventCount = (int)priceRetrieveCount.Value;
                RSEPriceCachedEventRequest priceRequest = new RSEPriceCachedEventRequest();
                // The count is sent as a single byte; in the default unchecked context a value
                // above 255 keeps only its low 8 bits, so 300 would go out as 44.
                priceRequest.EventCount = (byte)eventCount;
                deviceSerialOperations.enqueueCommand(priceRequest);
            }
            else {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        // Display received Price attributes
        private void refreshPriceAttributes(RSEPriceAttributeResponse par) {
            // Setting Value outside the picker's Minimum to Maximum range throws
            // ArgumentOutOfRangeException, so the received byte must fall in that range.
            priceIncRandMin.Value = par.IncreaseRandomizeTime;
            priceDecRandMin.Value = par.DecreaseRandomizeTime;
            // The commodity code is turned into the display string that the combo box items use;
            // priceAttributeWrite_Click turns the text back with mapPriceAttributeCommodityToInt.
            commodityType.SelectedItem = RSEEnumerations.SmartEnergy.mapPriceAttributeCommodityToString(par.CommodityType);
            // All three boxes are ticked because priceAttributeWrite_Click reads them; a write
            // sent straight after a read therefore sets bits 0 to 2 and sends all three fields
            // (write control 0x07).
            enablePriceIncRandMin.Checked = true;
            enablePriceDecRandMin.Checked = true;
            enableCommodityType.Checked = true;
        }

        // Build and display the Price Cached Event DataGridView
        private void buildPriceCachedEventList() {
            // Same one-time guard as the received grid; this grid gets 19 columns, one more than
            // the received grid.
            if (!(priceCachedEventEntries.ColumnCount > 0)) {
                priceCachedEventEntries.AutoGenerateColumns = false;
                // Price Event State
                DataGridViewTextBoxColumn eventStateColumn = new DataGridViewTextBoxColumn();
                // Event state is the only column here that the received grid lacks, and it is
                // bound to a description string, not a raw code.
                eventStateColumn.DataPropertyName = "EventStateDescr";
                eventStateColumn.HeaderText = "Event State";
                eventStateColumn.ReadOnly = true;
                eventStateColumn.Width = 100;
                // Provider Id
                DataGridViewTextBoxColumn providerIdColumn = new DataGridViewTextBoxColumn();
                providerIdColumn.DataPropertyName = "ProviderID";
                providerIdColumn.HeaderText = "Provider ID";
                providerIdColumn.ReadOnly = true;
                providerIdColumn.Width = 125;
                // Issuer Event Id
                DataGridViewTextBoxColumn issuerEventIdColumn = new DataGridViewTextBoxColumn();
                issuerEventIdColumn.DataPropertyName = "IssuerEventID";
                issuerEventIdColumn.HeaderText = "Issuer Event ID";
                issuerEventIdColumn.ReadOnly = true;
                issuerEventIdColumn.Width = 125;
                // Unit Of Measure
                DataGridViewTextBoxColumn unitOfMeasureColumn = new DataGridViewTextBoxColumn();
                unitOfMeasureColumn.DataPropertyName = "UnitOfMeasure";
                unitOfMeasureColumn.HeaderText = "Unit of Measure (Hex)";
                unitOfMeasureColumn.ReadOnly = true;
                unitOfMeasureColumn.Width = 200;
                unitOfMeasureColumn.DefaultCellStyle.Format = "X2";
                // Currency
                DataGridViewTextBoxColumn currencyColumn = new DataGridViewTextBoxColumn();
                currencyColumn.DataPropertyName = "Currency";
                currencyColumn.HeaderText = "Currency (ISO 4217)";
                currencyColumn.ReadOnly = true;
                currencyColumn.Width = 130;
                // Price Trailing Digit And Price Tier Index
                DataGridViewTextBoxColumn priceTrailingDigitPriceTierIndexColumn = new DataGridViewTextBoxColumn();
                priceTrailingDigitPriceTierIndexColumn.DataPropertyName = "PriceTrailingDigitAndPriceTierIndex";
                priceTrailingDigitPriceTierIndexColumn.HeaderText = "Price Trailing Digit & Price Tier (Hex)";
                priceTrailingDigitPriceTierIndexColumn.ReadOnly = true;
                priceTrailingDigitPriceTierIndexColumn.Width = 240;
                priceTrailingDigitPriceTierIndexColumn.DefaultCellStyle.Format = "X2";
                // Number Of Price Tiers Register Tier Index
                DataGridViewTextBoxColumn numberOfPriceTiersRegisterTierIndexColumn = new DataGridViewTextBoxColumn();
                numberOfPriceTiersRegisterTierIndexColumn.DataPropertyName = "NumberOfPriceTiersAndRegisterTierIndex";
                numberOfPriceTiersRegisterTierIndexColumn.HeaderText = "Number Of Price Tiers & Register Tier (Hex)";
                numberOfPriceTiersRegisterTierIndexColumn.ReadOnly = true;
                numberOfPriceTiersRegisterTierIndexColumn.Width = 275;
                numberOfPriceTiersRegisterTierIndexColumn.DefaultCellStyle.Format = "X2";
                // Start Time
                DataGridViewTextBoxColumn startTimeColumn = new DataGridViewTextBoxColumn();
                startTimeColumn.DataPropertyName = "StartTime";
                startTimeColumn.HeaderText = "Start Time (UTC)";
                startTimeColumn.ReadOnly = true;
                startTimeColumn.Width = 150;
                // Duration In Minutes
                DataGridViewTextBoxColumn durationColumn = new DataGridViewTextBoxColumn();
                durationColumn.DataPropertyName = "DurationInMinutes";
                durationColumn.HeaderText = "Duration (m)";
                durationColumn.ReadOnly = true;
                durationColumn.Width = 150;
                // Price
                DataGridViewTextBoxColumn priceColumn = new DataGridViewTextBoxColumn();
                priceColumn.DataPropertyName = "Price";
                priceColumn.HeaderText = "Price";
                priceColumn.ReadOnly = true;
                priceColumn.Width = 150;
                // Rpice Ratio
                DataGridViewTextBoxColumn priceRatioColumn = new DataGridViewTextBoxColumn();
                priceRatioColumn.DataPropertyName = "PriceRatio";
                priceRatioColumn.HeaderText = "Price Ratio (Hex)";
                priceRatioColumn.ReadOnly = true;
                priceRatioColumn.Width = 150;
                priceRatioColumn.DefaultCellStyle.Format = "X2";
                // Generation Price
                DataGridViewTextBoxColumn generationPriceColumn = new DataGridViewTextBoxColumn();
                generationPriceColumn.DataPropertyName = "GenerationPrice";
                generationPriceColumn.HeaderText = "Generation Price";
                generationPriceColumn.ReadOnly = true;
                generationPriceColumn.Width = 150;
                // Generation Price Ratio
                DataGridViewTextBoxColumn generationPriceRatioColumn = new DataGridViewTextBoxColumn();
                generationPriceRatioColumn.DataPropertyName = "GenerationPriceRatio";
                generationPriceRatioColumn.HeaderText = "Generation Price Ratio (Hex)";
                generationPriceRatioColumn.ReadOnly = true;
                generationPriceRatioColumn.Width = 175;
                generationPriceRatioColumn.DefaultCellStyle.Format = "X2";
                // Alternate Cost Delivered
                DataGridViewTextBoxColumn alternateCostDeliveredColumn = new DataGridViewTextBoxColumn();
                alternateCostDeliveredColumn.DataPropertyName = "AlternateCostDelivered";
                alternateCostDeliveredColumn.HeaderText = "Alternate Cost Delivered (Hex)";
                alternateCostDeliveredColumn.ReadOnly = true;
                alternateCostDeliveredColumn.Width = 175;
                alternateCostDeliveredColumn.DefaultCellStyle.Format = "X4";
                // Alternate Cost Unit
                DataGridViewTextBoxColumn alternateCostUnitColumn = new DataGridViewTextBoxColumn();
                alternateCostUnitColumn.DataPropertyName = "AlternateCostUnit";
                alternateCostUnitColumn.HeaderText = "Alternate Cost Unit (Hex)";
                alternateCostUnitColumn.ReadOnly = true;
                alternateCostUnitColumn.Width = 150;
                alternateCostUnitColumn.DefaultCellStyle.Format = "X2";
                // Alternate Cost Trailing Digit
                DataGridViewTextBoxColumn alternateCostTrailingDigitColumn = new DataGridViewTextBoxColumn();
                alternateCostTrailingDigitColumn.DataPropertyName = "AlternateCostTrailingDigit";
                alternateCostTrailingDigitColumn.HeaderText = "Alternate Cost Trailing Digit (Hex)";
                alternateCostTrailingDigitColumn.ReadOnly = true;
                alternateCostTrailingDigitColumn.Width = 200;
                alternateCostTrailingDigitColumn.DefaultCellStyle.Format = "X2";
                // Number Of Block Thresholds
                DataGridViewTextBoxColumn numberOfBlockThresholdsColumn = new DataGridViewTextBoxColumn();
                numberOfBlockThresholdsColumn.DataPropertyName = "NumberOfBlockThresholds";
                numberOfBlockThresholdsColumn.HeaderText = "Number of Block Thresholds (Hex)";
                numberOfBlockThresholdsColumn.ReadOnly = true;
                numberOfBlockThresholdsColumn.Width = 200;
                numberOfBlockThresholdsColumn.DefaultCellStyle.Format = "X2";
                // Price Control
                DataGridViewTextBoxColumn priceControlColumn = new DataGridViewTextBoxColumn();
                priceControlColumn.DataPropertyName = "PriceControl";
                priceControlColumn.HeaderText = "Price Control (Hex)";
                priceControlColumn.ReadOnly = true;
                priceControlColumn.Width = 150;
                priceControlColumn.DefaultCellStyle.Format = "X2";
                // Rate Label
                DataGridViewTextBoxColumn rateLabelColumn = new DataGridViewTextBoxColumn();
                rateLabelColumn.DataPropertyName = "RateLabel";
                rateLabelColumn.HeaderText = "Rate Label";
                rateLabelColumn.ReadOnly = true;
                rateLabelColumn.Width = 150;
                // Add the columns
                priceCachedEventEntries.Columns.Add(eventStateColumn);
                priceCachedEventEntries.Columns.Add(startTimeColumn);
                priceCachedEventEntries.Columns.Add(durationColumn);
                priceCachedEventEntries.Columns.Add(providerIdColumn);
                priceCachedEventEntries.Columns.Add(issuerEventIdColumn);
                priceCachedEventEntries.Columns.Add(unitOfMeasureColumn);
                priceCachedEventEntries.Columns.Add(currencyColumn);
                priceCachedEventEntries.Columns.Add(priceTrailingDigitPriceTierIndexColumn);
                priceCachedEventEntries.Columns.Add(numberOfPriceTiersRegisterTierIndexColumn);
                priceCachedEventEntries.Columns.Add(priceColumn);
                priceCachedEventEntries.Columns.Add(priceRatioColumn);
                priceCachedEventEntries.Columns.Add(generationPriceColumn);
                priceCachedEventEntries.Columns.Add(generationPriceRatioColumn);
                priceCachedEventEntries.Columns.Add(alternateCostDeliveredColumn);
                priceCachedEventEntries.Columns.Add(alternateCostUnitColumn);
                priceCachedEventEntries.Columns.Add(alternateCostTrailingDigitColumn);
                priceCachedEventEntries.Columns.Add(numberOfBlockThresholdsColumn);
                priceCachedEventEntries.Columns.Add(priceControlColumn);
                priceCachedEventEntries.Columns.Add(rateLabelColumn);
            }
            // Rebinding each call shows the current priceCachedEventList, which
            // requestPriceCachedEvents_Click empties before each new request.
            priceCachedEventEntries.DataSource = priceCachedEventList.getList();
            // Brings the last cached event into view after binding.
            scrollToPriceCachedEventBottom();
        }

        // Append a new Price Cached Event to the DataGridView
        void appendToPriceCachedEventList(RSEPriceCachedEventResponse pcer) {
            // Turns back on the clear button that requestPriceCachedEvents_Click turned off, now
            // that there is something to clear.
            clearPriceCachedEventEntries.Enabled = true;
            // The grid is bound to this list, so the new event appears as the last row.
            priceCachedEventList.Add(pcer);
            scrollToPriceCachedEventBottom();
        }

        // Scroll the display to the last Price Cached Event
        private void scrollToPriceCachedEventBottom() {
            // Same pattern as scrollToPriceReceivedBottom, applied to the cached event grid.
            int count = priceCachedEventEntries.RowCount;
            // Skipped on an empty grid, where row index -1 would throw.
            if (count > 0) {
                // Setting the current cell scrolls the last row into view.
                priceCachedEventEntries.CurrentCell = priceCachedEventEntries[0, count - 1];
                // Highlights the last row.
                priceCachedEventEntries.Rows[count - 1].Selected = true;
            }
        }

        // Clear the Price Cached Event DataGridView
        private void clearPriceCachedEventEntries_Click(object sender, EventArgs e) {
            // Empties the list and rebinds so the grid shows no rows.
            priceCachedEventList.Clear();
            priceCachedEventEntries.DataSource = priceCachedEventList.getList();
            // Off again until the next cached event arrives through appendToPriceCachedEventList.
            clearPriceCachedEventEntries.Enabled = false;
        }

        // Allow edit of the increase randomize time attribute
        private void enablePriceIncRandMin_Click(object sender, EventArgs e) {
            // The picker is editable only while its box is ticked; the same Checked value decides
            // whether priceAttributeWrite_Click sets bit 0 and sends this picker's value.
            if (enablePriceIncRandMin.Checked) {
                priceIncRandMin.Enabled = true;
            }
            else {
                priceIncRandMin.Enabled = false;
            }
        }

        // Allow edit of the decrease randomize time attribute
        private void enablePriceDecRandMin_Click(object sender, EventArgs e) {
            // Same rule for the decrease time picker, which drives bit 1 of the write control.
            if (enablePriceDecRandMin.Checked) {
                priceDecRandMin.Enabled = true;
            }
            else {
                priceDecRandMin.Enabled = false;
            }
        }

        // Allow edit of the commodity type attribute
        private void enableCommodityType_Click(object sender, EventArgs e) {
            // Same rule for the commodity type combo box, which drives bit 2 of the write control.
            if (enableCommodityType.Checked) {
                commodityType.Enabled = true;
            }
            else {
                commodityType.Enabled = false;
            }
        }

        // Send an empty PriceAttributeRequest
        private void priceAttributeRequest_Click(object sender, EventArgs e) {
            // Checked first so nothing is queued while the serial port is closed.
            if (portOpen) {
                // An empty request; refreshPriceAttributes shows the three values when it gets an
                // RSEPriceAttributeResponse, and ticks all three boxes.
                RSEPriceAttributeRequest priceAttributeRequest = new RSEPriceAttributeRequest();
                deviceSerialOperations.enqueueCommand(priceAttributeRequest);
            }
            else {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        // Send a PriceAttributeWrite with editable fields set as determined by the user
        private void priceAttributeWrite_Click(object sender, EventArgs e) {
            if (portOpen) {
                // Bit mask of fields to apply: bit 0 increase time, bit 1 decrease time, bit 2
                // commodity type; a clear bit means the field in the command is not being set.
                int writeControl = 0;
                // These starting values, and 0 for commodity, still go out in the command when
                // their box is unticked; only the write control bits mark them as not set.
                int increaseRandomizeTime = 5;
                int decreaseRandomizeTime = 15;
                int priceCommodityType = 0;
                // Example: with the increase and commodity boxes ticked and decrease unticked,
                // writeControl becomes 1 | 4 = 5 (0x05), and decreaseRandomizeTime stays 15.
                if (enablePriceIncRandMin.Checked) {
                    writeControl |= (1 << 0);
                    // The picker's decimal Value is cast to int here and then to a byte below.
                    increaseRandomizeTime = (int)priceIncRandMin.Value;
                }
                if (enablePriceDecRandMin.Checked) {
                    writeControl |= (1 << 1);
                    decreaseRandomizeTime = (int)priceDecRandMin.Value;
                }
                if (enableCommodityType.Checked) {
                    writeControl |= (1 << 2);
                    // The combo box text is mapped back to the numeric commodity code; it is the
                    // reverse of the mapping used in refreshPriceAttributes.
                    priceCommodityType = RSEEnumerations.SmartEnergy.mapPriceAttributeCommodityToInt(commodityType.Text);
                }
                // Build the PRIROLOR command
                RSEPriceAttributeWrite priceAttributeWrite = new RSEPriceAttributeWrite();
                // The mask uses only bits 0 to 2, so it never goes above 0x07 and always fits in
                // the byte.
                priceAttributeWrite.WriteControl = (byte)writeControl;
                // Each value is cast to a byte; in the default unchecked context only its low 8
                // bits are kept.
                priceAttributeWrite.IncreaseRandomizeTime = (byte)increaseRandomizeTime;
                priceAttributeWrite.DecreaseRandomizeTime = (byte)decreaseRandomizeTime;
                priceAttributeWrite.CommodityType = (byte)priceCommodityType;
                // Enqueue for send
                deviceSerialOperations.enqueueCommand(priceAttributeWrite);
            }
            else {
                // The error goes both to the log box and to a modal message box.
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }


        // ***************************************************************
        // Methods for building and displaying the 
        // Metering Attribute tab all packed in here.
        // ***************************************************************

        // Build the meter end point data grid view on the metering attributes tab
        private void buildAttributeMeterList() {
            // Built once; three columns for the node id, EUI64 and endpoint of each discovered
            // meter.
            if (!(maMeterEntries.ColumnCount > 0)) {
                maMeterEntries.AutoGenerateColumns = false;
                // Node Id
                DataGridViewTextBoxColumn nodeIdColumn = new DataGridViewTextBoxColumn();
                nodeIdColumn.DataPropertyName = "NodeID";
                nodeIdColumn.HeaderText = "Node ID";
                nodeIdColumn.ReadOnly = true;
                nodeIdColumn.Width = 80;
                // MAC
                DataGridViewTextBoxColumn macColumn = new DataGridViewTextBoxColumn();
                // Bound to the Eui64 property of each item; the header shows it as EUI64.
                macColumn.DataPropertyName = "Eui64";
                macColumn.HeaderText = "EUI64";
                macColumn.ReadOnly = true;
                macColumn.Width = 125;
                // End Point Column
                DataGridViewTextBoxColumn endPointColumn = new DataGridViewTextBoxColumn();
                endPointColumn.DataPropertyName = "EndPoint";
                endPointColumn.HeaderText = "End Point";
                endPointColumn.ReadOnly = true;
                endPointColumn.Width = 90;
                // Endpoint numbers show as two-digit hex, so endpoint 1 shows as 01.
                endPointColumn.DefaultCellStyle.Format = "X2";
                // Add the columns
                maMeterEntries.Columns.Add(nodeIdColumn);
                maMeterEntries.Columns.Add(macColumn);
                maMeterEntries.Columns.Add(endPointColumn);
            }
            // Bound to discoveredMeterResponseList, so a grid row index is also an index into that
            // list; smRequestAttributes_Click and appendToMeteringAttributeResponseList depend on
            // this to find the selected meter.
            maMeterEntries.DataSource = discoveredMeterResponseList.getList();
            // Brings the last discovered meter into view.
            scrollToMaMeterBottom();
        }

        // Keep the last message received in view
        private void scrollToMaMeterBottom() {
            // Same last-row scroll pattern as the price grids, applied to the meter grid.
            int count = maMeterEntries.RowCount;
            // Skipped when no meters are listed, where row index -1 would throw.
            if (count > 0) {
                // Making the first cell of the last row current scrolls it into view, and it also
                // becomes CurrentRow, which is the meter the attribute request uses.
                maMeterEntries.CurrentCell = maMeterEntries[0, count - 1];
                // Highlights the last row.
                maMeterEntries.Rows[count - 1].Selected = true;
            }
        }

        // Send a ZCLAttributeRequest for the attributes shown, if a device is selected
        // on the attribute screen
        private void smRequestAttributes_Click(object sender, EventArgs e) {
            // Checked first so nothing is queued while the serial port is closed.
            if (portOpen) {
                // CurrentRow is null when no row is current, for example while the meter grid is
                // empty, so there is no meter to query.
                if (null == maMeterEntries.CurrentRow) {
                    MessageBox.Show("Please select a meter to query.", "No Meter Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else {
                    // The row index of the grid picks the matching item from the bound list; this
                    // relies on the grid being bound to discoveredMeterResponseList.
                    int rowIndex = maMeterEntries.CurrentRow.Index;
                    DeviceDiscoveryResponseListItem item = discoveredMeterResponseList.getList()[rowIndex];
                    // Meter Attribute List
                    List<AttributeId> attributeIdList = new List<AttributeId>();
                    // SelectedItem holds the Attribute object shown in each picker.
                    Attribute attribute1 = (Attribute)smAttribute1.SelectedItem;
                    Attribute attribute2 = (Attribute)smAttribute2.SelectedItem;
                    Attribute attribute3 = (Attribute)smAttribute3.SelectedItem;
                    Attribute attribute4 = (Attribute)smAttribute4.SelectedItem;
                    Attribute attribute5 = (Attribute)smAttribute5.SelectedItem;
                    // Only pickers that pass Attribute.isValidAttribute add an id, in picker
                    // order, with no gaps: if pickers 1 and 3 pass, the list holds two ids, the
                    // first from picker 1.
                    if (Attribute.isValidAttribute(attribute1)) {
                        // The attribute id is cast to short to build the AttributeId.
                        attributeIdList.Add(new AttributeId((short)attribute1.Id));
                    }
                    if (Attribute.isValidAttribute(attribute2)) {
                        attributeIdList.Add(new AttributeId((short)attribute2.Id));
                    }
                    if (Attribute.isValidAttribute(attribute3)) {
                        attributeIdList.Add(new AttributeId((short)attribute3.Id));
                    }
                    if (Attribute.isValidAttribute(attribute4)) {
                        attributeIdList.Add(new AttributeId((short)attribute4.Id));
                    }
                    if (Attribute.isValidAttribute(attribute5)) {
                        attributeIdList.Add(new AttributeId((short)attribute5.Id));
                    }

                    // The request targets the meter cluster of the selected row's node, EUI64 and
                    // endpoint, and asks for the ids collected above.
                    RSEAttributeRequest attributeRequest = new RSEAttributeRequest();
                    attributeRequest.ClusterId = new ClusterId((short)METER_CLUSTER_ID);
                    // Cluster type 0 is the value that appendToMeteringAttributeResponseList
                    // requires in a response before it lists it.
                    attributeRequest.ClusterType = 0;
                    attributeRequest.NodeId = item.NodeId;
                    attributeRequest.Eui64 = item.Eui64;
                    attributeRequest.Endpoint = item.Endpoint;
                    // The list is sent as built; if no picker passes the check it is empty and the
                    // request is still queued.
                    attributeRequest.Attributes = attributeIdList;
                    deviceSerialOperations.enqueueCommand(attributeRequest);
                }
            }
            else {
                // The error goes both to the log box and to a modal message box.
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        // Build and display the Mettering Attribute Response DataGridView
        private void buildMeteringAttributeResponseList() {
            // Built once; six columns for each attribute response.
            if (!(smAttributeResponseEntries.ColumnCount > 0)) {
                smAttributeResponseEntries.AutoGenerateColumns = false;
                // Attribute ID
                DataGridViewTextBoxColumn attributeId = new DataGridViewTextBoxColumn();
                // AttributeID is shown as four-digit hex, so id 0x0400 shows as 0400.
                attributeId.DataPropertyName = "AttributeID";
                attributeId.HeaderText = "Attribute ID (Hex)";
                attributeId.ReadOnly = true;
                attributeId.Width = 120;
                attributeId.DefaultCellStyle.Format = "X4";
                // ZCL Status
                DataGridViewTextBoxColumn zclStatus = new DataGridViewTextBoxColumn();
                // Status, data type and value are bound to string properties, so no Format is set
                // on them.
                zclStatus.DataPropertyName = "ZclStatusString";
                zclStatus.HeaderText = "ZCL Status";
                zclStatus.ReadOnly = true;
                zclStatus.Width = 130;
                // Data Type
                DataGridViewTextBoxColumn zclDataType = new DataGridViewTextBoxColumn();
                zclDataType.DataPropertyName = "ZclDataTypeString";
                zclDataType.HeaderText = "ZCL Data Type";
                zclDataType.ReadOnly = true;
                zclDataType.Width = 110;
                // Description
                DataGridViewTextBoxColumn descr = new DataGridViewTextBoxColumn();
                descr.DataPropertyName = "Description";
                descr.HeaderText = "Attribute Description";
                descr.ReadOnly = true;
                descr.Width = 250;
                // Value
                DataGridViewTextBoxColumn value = new DataGridViewTextBoxColumn();
                value.DataPropertyName = "AttributeValueString";
                value.HeaderText = "Attribute Value";
                value.ReadOnly = true;
                value.Width = 200;
                // Date
                DataGridViewTextBoxColumn polltime = new DataGridViewTextBoxColumn();
                polltime.DataPropertyName = "DateTime";
                polltime.HeaderText = "Date/Time Received";
                polltime.ReadOnly = true;
                polltime.Width = 150;
                // Add the columns
                smAttributeResponseEntries.Columns.Add(attributeId);
                smAttributeResponseEntries.Columns.Add(zclStatus);
                smAttributeResponseEntries.Columns.Add(polltime);
                smAttributeResponseEntries.Columns.Add(descr);
                smAttributeResponseEntries.Columns.Add(zclDataType);
                smAttributeResponseEntries.Columns.Add(value);
            }
            // Rebinding each call shows the current meteringAttributeResponseList.
            smAttributeResponseEntries.DataSource = meteringAttributeResponseList.getList();
            // Brings the newest response into view.
            scrollToMeteringAttributeResponseBottom();
        }

        // Append a new Metering Attribute Response to the display
        public void appendToMeteringAttributeResponseList(RSEAttributeResponse ar) {
            // Append this attribute if it matches the selected node, MAC, endpoint
            // on the attribute table
            if (!(null == maMeterEntries.CurrentRow)) {
                // A response is listed only while a meter row is current; the row index is used
                // into discoveredMeterResponseList in the same way as in
                // smRequestAttributes_Click.
                int rowIndex = maMeterEntries.CurrentRow.Index;
                DeviceDiscoveryResponseListItem item = discoveredMeterResponseList.getList()[rowIndex];
                NodeId nodeId = item.NodeId;
                EUI64 eui64 = item.Eui64;
                int endpoint = item.Endpoint;
                // Matches the cluster type 0 that smRequestAttributes_Click puts in every request.
                byte clusterType = 0;
                // All four must match the current row, so responses from other meters, or ones
                // that arrive after the user picks another row, are not added to the grid.
                if (ar.NodeId.Equals(nodeId) && ar.Eui64.Equals(eui64) && ar.Endpoint == endpoint && ar.ClusterType == clusterType) {
                    // Adds to the list the response grid is bound to, so it shows as the last row.
                    meteringAttributeResponseList.Add(ar);
                    // Brings the new response into view.
                    scrollToMeteringAttributeResponseBottom();
                }
            }
            // If in quick DEMO mode, set attributes on the IHD or thermostat labels
            // based on the attribute data.
            if (quickDemoJoin && ar.NodeId.equalTo(0)) {
                // Attributes from the SMART ENERGY SENSOR node
                if (joinedAsIhd) {
                    // Summation delivered is BCR 011
                    if (ar.AttributeId.equalTo(0x0000)) {
                        // The demo branches run whether or not the response was added to the grid
                        // above; they depend only on the demo flags, a node id of 0 and the
                        // attribute id.
                        setIHDCurrentSummationDelivered(ar);
                    }
                    // Demand is BCR 012 and HAN
                    else if (ar.AttributeId.equalTo(0x0400)) {
                        // Demand values go to the IHD demand label.
                        setIHDInstantaneousDemand(ar);
                    }
                    // Daily consumption is BCR 001
                    else if (ar.AttributeId.equalTo(0x0401)) {
                        // Current day consumption goes to its own IHD label.
                        setIHDCurrentDayConsumption(ar);
                    }
                    else if (ar.AttributeId.equalTo(0x0403)) {
                        // Previous day consumption is id 0x0403; any attribute id other than these
                        // four is ignored in IHD mode.
                        setIHDPreviousDayConsumption(ar);
                    }
                    else { }
                }
                // Attributes from the SMART ENERGY SENSOR node
                else if (joinedAsThermostat) {
                    // Demand is BCR 012 and HAN
                    if (ar.AttributeId.equalTo(0x0400)) {
                        // In thermostat mode only the demand attribute is used; joinedAsIhd is
                        // tested first, so if both flags are set only the IHD labels change.
                        setThermostatInstantaneousDemand(ar);
                    }
                    else { }
                }
                else { }
            }
        }

        // Scroll to the bottom of the Metering Attribute Response Data Grid View
        private void scrollToMeteringAttributeResponseBottom() {
            // Same last-row scroll pattern, applied to the attribute response grid.
            int count = smAttributeResponseEntries.RowCount;
            // Skipped on an empty grid, where row index -1 would throw.
            if (count > 0) {
                // Setting the current cell scrolls the last response into view.
                smAttributeResponseEntries.CurrentCell = smAttributeResponseEntries[0, count - 1];
                // Highlights the last response row.
                smAttributeResponseEntries.Rows[count - 1].Selected = true;
            }
        }

        // Clear the Metering Attribute Response Data Grid View
        private void clearMeteringAttributeResponse_Click(object sender, EventArgs e) {
            // Empties the response list and then rebinds the grid so it shows no rows; the
            // selected meter and the queued commands stay as they are.
            meteringAttributeResponseList.Clear();
            smAttributeResponseEntries.DataSource = meteringAttributeResponseList.getList();
        }
    }
}
