/*
 * Lays out the fast polling, metering server and price tabs, and wires their button clicks.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Xml;
using System.Timers;
using Timer = System.Timers.Timer;


namespace VelvoBex
{
    public partial class MainScreen : Form
    {
        /// <summary>
        /// Spinner limits are decimal int arrays, and the sign bit in the fourth element makes a
        /// minimum negative.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle68 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label99.Location = new System.Drawing.Point(13, 124);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(144, 13);
            this.label99.TabIndex = 6;
            this.label99.Text = "Suppress Leading Zeros";
            // label100
            this.label100.AutoSize = true;
            this.label100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label100.Location = new System.Drawing.Point(16, 76);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(141, 13);
            this.label100.TabIndex = 0;
            this.label100.Text = "# Digits Left of Decimal";
            // label101
            this.label101.AutoSize = true;
            this.label101.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label101.Location = new System.Drawing.Point(8, 100);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(149, 13);
            this.label101.TabIndex = 5;
            this.label101.Text = "# Digits Right of Decimal";

            this.groupBox10.Controls.Add(this.sumSupported);
            this.groupBox10.Controls.Add(this.sumForValue);
            this.groupBox10.Controls.Add(this.label93);
            this.groupBox10.Controls.Add(this.sumForSuppress);
            this.groupBox10.Controls.Add(this.sumForDigRight);
            this.groupBox10.Controls.Add(this.sumForDigLeft);
            this.groupBox10.Controls.Add(this.label92);
            this.groupBox10.Controls.Add(this.label90);
            this.groupBox10.Controls.Add(this.label91);
            this.groupBox10.Location = new System.Drawing.Point(6, 134);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(195, 177);
            this.groupBox10.TabIndex = 17;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Summation Formatting";
            // sumSupported
            this.sumSupported.AutoSize = true;
            this.sumSupported.Location = new System.Drawing.Point(6, 19);
            this.sumSupported.Name = "sumSupported";
            this.sumSupported.Size = new System.Drawing.Size(75, 17);
            this.sumSupported.TabIndex = 17;
            this.sumSupported.Text = "Supported";
            this.sumSupported.UseVisualStyleBackColor = true;
            // sumForValue
            this.sumForValue.AutoSize = true;
            this.sumForValue.Location = new System.Drawing.Point(164, 52);
            this.sumForValue.Name = "sumForValue";
            this.sumForValue.Size = new System.Drawing.Size(19, 13);
            this.sumForValue.TabIndex = 14;
            this.sumForValue.Text = "00";
            // label93
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label93.Location = new System.Drawing.Point(43, 52);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(115, 13);
            this.label93.TabIndex = 13;
            this.label93.Text = "Bitmap Value (Hex)";
            // sumForSuppress
            this.sumForSuppress.AutoSize = true;
            this.sumForSuppress.Location = new System.Drawing.Point(164, 124);
            this.sumForSuppress.Name = "sumForSuppress";
            this.sumForSuppress.Size = new System.Drawing.Size(21, 13);
            this.sumForSuppress.TabIndex = 6;
            this.sumForSuppress.Text = "No";
            // sumForDigRight
            this.sumForDigRight.AutoSize = true;
            this.sumForDigRight.Location = new System.Drawing.Point(164, 100);
            this.sumForDigRight.Name = "sumForDigRight";
            this.sumForDigRight.Size = new System.Drawing.Size(13, 13);
            this.sumForDigRight.TabIndex = 7;
            this.sumForDigRight.Text = "0";
            // sumForDigLeft
            this.sumForDigLeft.AutoSize = true;
            this.sumForDigLeft.Location = new System.Drawing.Point(164, 76);
            this.sumForDigLeft.Name = "sumForDigLeft";
            this.sumForDigLeft.Size = new System.Drawing.Size(13, 13);
            this.sumForDigLeft.TabIndex = 5;
            this.sumForDigLeft.Text = "0";
            // label92
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label92.Location = new System.Drawing.Point(14, 124);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(144, 13);
            this.label92.TabIndex = 6;
            this.label92.Text = "Suppress Leading Zeros";
            // label90
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.Location = new System.Drawing.Point(17, 76);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(141, 13);
            this.label90.TabIndex = 0;
            this.label90.Text = "# Digits Left of Decimal";
            // label91
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label91.Location = new System.Drawing.Point(9, 100);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(149, 13);
            this.label91.TabIndex = 5;
            this.label91.Text = "# Digits Right of Decimal";

            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label89.Location = new System.Drawing.Point(99, 106);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(46, 13);
            this.label89.TabIndex = 3;
            this.label89.Text = "Divisor";
            // label88
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.Location = new System.Drawing.Point(90, 81);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(55, 13);
            this.label88.TabIndex = 2;
            this.label88.Text = "Mutiplier";
            // label85
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.Location = new System.Drawing.Point(48, 56);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(97, 13);
            this.label85.TabIndex = 1;
            this.label85.Text = "Unit of Measure";
            // label84
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.Location = new System.Drawing.Point(13, 31);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(132, 13);
            this.label84.TabIndex = 0;
            this.label84.Text = "Metering Device Type";

                        this.fastPolling.Controls.Add(this.groupBox50);
            this.fastPolling.Controls.Add(this.groupBox46);
            this.fastPolling.Controls.Add(this.groupBox45);
            this.fastPolling.Location = new System.Drawing.Point(4, 22);
            this.fastPolling.Name = "fastPolling";
            this.fastPolling.Padding = new System.Windows.Forms.Padding(3);
            this.fastPolling.Size = new System.Drawing.Size(984, 329);
            this.fastPolling.TabIndex = 2;
            this.fastPolling.Text = "Fast Polling";
            this.fastPolling.UseVisualStyleBackColor = true;
            // groupBox50
            this.groupBox50.Controls.Add(this.button6);
            this.groupBox50.Controls.Add(this.fpMeterEntries);
            this.groupBox50.Location = new System.Drawing.Point(3, 3);
            this.groupBox50.Name = "groupBox50";
            this.groupBox50.Size = new System.Drawing.Size(309, 134);
            this.groupBox50.TabIndex = 10;
            this.groupBox50.TabStop = false;
            this.groupBox50.Text = "Meter Discovery";
            // button6
            this.button6.Location = new System.Drawing.Point(216, 103);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(87, 23);
            this.button6.TabIndex = 8;
            this.button6.Text = "Refresh";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.meterRefresh_Click);
            // fpMeterEntries
            this.fpMeterEntries.AllowUserToAddRows = false;
            this.fpMeterEntries.AllowUserToDeleteRows = false;
            this.fpMeterEntries.AllowUserToResizeColumns = false;
            this.fpMeterEntries.AllowUserToResizeRows = false;
            this.fpMeterEntries.BackgroundColor = System.Drawing.SystemColors.Window;
            this.fpMeterEntries.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.fpMeterEntries.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle61.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle61.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle61.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle61.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle61.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle61.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.fpMeterEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle61;
            this.fpMeterEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle62.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle62.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle62.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle62.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle62.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.fpMeterEntries.DefaultCellStyle = dataGridViewCellStyle62;
            this.fpMeterEntries.Location = new System.Drawing.Point(6, 16);
            this.fpMeterEntries.MultiSelect = false;
            this.fpMeterEntries.Name = "fpMeterEntries";
            dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle63.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle63.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle63.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle63.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle63.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.fpMeterEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle63;
            this.fpMeterEntries.RowHeadersVisible = false;
            this.fpMeterEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.fpMeterEntries.Size = new System.Drawing.Size(297, 81);
            this.fpMeterEntries.TabIndex = 7;
            // groupBox46
            this.groupBox46.Controls.Add(this.fastPollingAppliedUpdatePeriod);
            this.groupBox46.Controls.Add(this.label231);
            this.groupBox46.Controls.Add(this.fastPollingModeEndTime);
            this.groupBox46.Controls.Add(this.label225);
            this.groupBox46.Location = new System.Drawing.Point(3, 249);
            this.groupBox46.Name = "groupBox46";
            this.groupBox46.Size = new System.Drawing.Size(284, 69);
            this.groupBox46.TabIndex = 12;
            this.groupBox46.TabStop = false;
            this.groupBox46.Text = "Response";
            // fastPollingAppliedUpdatePeriod
            this.fastPollingAppliedUpdatePeriod.AutoSize = true;
            this.fastPollingAppliedUpdatePeriod.Location = new System.Drawing.Point(151, 42);
            this.fastPollingAppliedUpdatePeriod.Name = "fastPollingAppliedUpdatePeriod";
            this.fastPollingAppliedUpdatePeriod.Size = new System.Drawing.Size(13, 13);
            this.fastPollingAppliedUpdatePeriod.TabIndex = 106;
            this.fastPollingAppliedUpdatePeriod.Text = "0";
            // label231
            this.label231.AutoSize = true;
            this.label231.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label231.Location = new System.Drawing.Point(6, 20);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(55, 13);
            this.label231.TabIndex = 101;
            this.label231.Text = "UTC Time";
            // fastPollingModeEndTime
            this.fastPollingModeEndTime.AutoSize = true;
            this.fastPollingModeEndTime.ForeColor = System.Drawing.Color.Black;
            this.fastPollingModeEndTime.Location = new System.Drawing.Point(150, 20);
            this.fastPollingModeEndTime.Name = "fastPollingModeEndTime";
            this.fastPollingModeEndTime.Size = new System.Drawing.Size(110, 13);
            this.fastPollingModeEndTime.TabIndex = 102;
            this.fastPollingModeEndTime.Text = "01/01/2000 00:00:00";
            // label225
            this.label225.AutoSize = true;
            this.label225.Location = new System.Drawing.Point(6, 41);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(139, 13);
            this.label225.TabIndex = 100;
            this.label225.Text = "Applied Update Period (sec)";
            // groupBox45
            this.groupBox45.Controls.Add(this.fastPollingRequest);
            this.groupBox45.Controls.Add(this.label230);
            this.groupBox45.Controls.Add(this.label229);
            this.groupBox45.Controls.Add(this.fastPollingDuration);
            this.groupBox45.Controls.Add(this.fastPollingUpdatePeriod);
            this.groupBox45.Location = new System.Drawing.Point(3, 143);
            this.groupBox45.Name = "groupBox45";
            this.groupBox45.Size = new System.Drawing.Size(174, 100);
            this.groupBox45.TabIndex = 11;
            this.groupBox45.TabStop = false;
            this.groupBox45.Text = "Request";
            // fastPollingRequest
            this.fastPollingRequest.Location = new System.Drawing.Point(53, 71);
            this.fastPollingRequest.Name = "fastPollingRequest";
            this.fastPollingRequest.Size = new System.Drawing.Size(75, 23);
            this.fastPollingRequest.TabIndex = 31;
            this.fastPollingRequest.Text = "Request";
            this.fastPollingRequest.UseVisualStyleBackColor = true;
            this.fastPollingRequest.Click += new System.EventHandler(this.fastPollingRequest_Click);
            // label230
            this.label230.AutoSize = true;
            this.label230.Location = new System.Drawing.Point(31, 48);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(72, 13);
            this.label230.TabIndex = 103;
            this.label230.Text = "Duration (min)";
            // label229
            this.label229.AutoSize = true;
            this.label229.Location = new System.Drawing.Point(2, 22);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(101, 13);
            this.label229.TabIndex = 102;
            this.label229.Text = "Update Period (sec)";
            // fastPollingDuration
            this.fastPollingDuration.Location = new System.Drawing.Point(109, 45);
            this.fastPollingDuration.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.fastPollingDuration.Name = "fastPollingDuration";
            this.fastPollingDuration.Size = new System.Drawing.Size(57, 20);
            this.fastPollingDuration.TabIndex = 30;
            // fastPollingUpdatePeriod
            this.fastPollingUpdatePeriod.Location = new System.Drawing.Point(109, 19);
            this.fastPollingUpdatePeriod.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.fastPollingUpdatePeriod.Name = "fastPollingUpdatePeriod";
            this.fastPollingUpdatePeriod.Size = new System.Drawing.Size(57, 20);
            this.fastPollingUpdatePeriod.TabIndex = 29;

                        this.meteringServerTab.Controls.Add(this.meteringServerHistoricalConsumption);
            this.meteringServerTab.Controls.Add(this.meteringServerReadingInfoSet);
            this.meteringServerTab.Controls.Add(this.meteringServerMeterStatus);
            this.meteringServerTab.Controls.Add(this.meteringServerFormatting);
            this.meteringServerTab.Location = new System.Drawing.Point(4, 22);
            this.meteringServerTab.Name = "meteringServerTab";
            this.meteringServerTab.Padding = new System.Windows.Forms.Padding(3);
            this.meteringServerTab.Size = new System.Drawing.Size(984, 329);
            this.meteringServerTab.TabIndex = 4;
            this.meteringServerTab.Text = "Metering Server";
            this.meteringServerTab.UseVisualStyleBackColor = true;
            // meteringServerHistoricalConsumption
            this.meteringServerHistoricalConsumption.Controls.Add(this.msSetHistoricalConsumption);
            this.meteringServerHistoricalConsumption.Controls.Add(this.msRequestHistoricalConsumption);
            this.meteringServerHistoricalConsumption.Controls.Add(this.msInstantaneousDemand);
            this.meteringServerHistoricalConsumption.Controls.Add(this.label227);
            this.meteringServerHistoricalConsumption.Location = new System.Drawing.Point(6, 121);
            this.meteringServerHistoricalConsumption.Name = "meteringServerHistoricalConsumption";
            this.meteringServerHistoricalConsumption.Size = new System.Drawing.Size(255, 109);
            this.meteringServerHistoricalConsumption.TabIndex = 42;
            this.meteringServerHistoricalConsumption.TabStop = false;
            this.meteringServerHistoricalConsumption.Text = "Historical Consumption";
            // msSetHistoricalConsumption
            this.msSetHistoricalConsumption.Location = new System.Drawing.Point(84, 74);
            this.msSetHistoricalConsumption.Name = "msSetHistoricalConsumption";
            this.msSetHistoricalConsumption.Size = new System.Drawing.Size(165, 23);
            this.msSetHistoricalConsumption.TabIndex = 5;
            this.msSetHistoricalConsumption.Text = "Set Historical Consumption";
            this.msSetHistoricalConsumption.UseVisualStyleBackColor = true;
            this.msSetHistoricalConsumption.Click += new System.EventHandler(this.msSetHistoricalConsumption_Click);
            // msRequestHistoricalConsumption
            this.msRequestHistoricalConsumption.Location = new System.Drawing.Point(84, 45);
            this.msRequestHistoricalConsumption.Name = "msRequestHistoricalConsumption";
            this.msRequestHistoricalConsumption.Size = new System.Drawing.Size(165, 23);
            this.msRequestHistoricalConsumption.TabIndex = 4;
            this.msRequestHistoricalConsumption.Text = "Request Historical Consumption";
            this.msRequestHistoricalConsumption.UseVisualStyleBackColor = true;
            this.msRequestHistoricalConsumption.Click += new System.EventHandler(this.msRequestHistoricalConsumption_Click);
            // msInstantaneousDemand
            this.msInstantaneousDemand.Location = new System.Drawing.Point(168, 19);
            this.msInstantaneousDemand.Maximum = new decimal(new int[] {
            8388607,
            0,
            0,
            0});
            this.msInstantaneousDemand.Minimum = new decimal(new int[] {
            8388607,
            0,
            0,
            -2147483648});
            this.msInstantaneousDemand.Name = "msInstantaneousDemand";
            this.msInstantaneousDemand.Size = new System.Drawing.Size(63, 20);
            this.msInstantaneousDemand.TabIndex = 3;
            // label227
            this.label227.AutoSize = true;
            this.label227.Location = new System.Drawing.Point(42, 21);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(117, 13);
            this.label227.TabIndex = 2;
            this.label227.Text = "Instantaneous Demand";
            // meteringServerReadingInfoSet
            this.meteringServerReadingInfoSet.Controls.Add(this.msSetReadingInformation);
            this.meteringServerReadingInfoSet.Controls.Add(this.msRequestReadingInformation);
            this.meteringServerReadingInfoSet.Controls.Add(this.msCurrentSummationDelivered);
            this.meteringServerReadingInfoSet.Controls.Add(this.label147);
            this.meteringServerReadingInfoSet.Location = new System.Drawing.Point(6, 6);
            this.meteringServerReadingInfoSet.Name = "meteringServerReadingInfoSet";
            this.meteringServerReadingInfoSet.Size = new System.Drawing.Size(255, 109);
            this.meteringServerReadingInfoSet.TabIndex = 41;
            this.meteringServerReadingInfoSet.TabStop = false;
            this.meteringServerReadingInfoSet.Text = "Reading Information Set";
            // msSetReadingInformation
            this.msSetReadingInformation.Location = new System.Drawing.Point(91, 74);
            this.msSetReadingInformation.Name = "msSetReadingInformation";
            this.msSetReadingInformation.Size = new System.Drawing.Size(158, 23);
            this.msSetReadingInformation.TabIndex = 3;
            this.msSetReadingInformation.Text = "Set Reading Information";
            this.msSetReadingInformation.UseVisualStyleBackColor = true;
            this.msSetReadingInformation.Click += new System.EventHandler(this.msSetReadingInformation_Click);
            // msRequestReadingInformation
            this.msRequestReadingInformation.Location = new System.Drawing.Point(91, 45);
            this.msRequestReadingInformation.Name = "msRequestReadingInformation";
            this.msRequestReadingInformation.Size = new System.Drawing.Size(158, 23);
            this.msRequestReadingInformation.TabIndex = 2;
            this.msRequestReadingInformation.Text = "Request Reading Information";
            this.msRequestReadingInformation.UseVisualStyleBackColor = true;
            this.msRequestReadingInformation.Click += new System.EventHandler(this.msRequestReadingInformation_Click);
            // msCurrentSummationDelivered
            this.msCurrentSummationDelivered.Location = new System.Drawing.Point(168, 19);
            this.msCurrentSummationDelivered.Maximum = new decimal(new int[] {
            -2,
            65535,
            0,
            0});
            this.msCurrentSummationDelivered.Name = "msCurrentSummationDelivered";
            this.msCurrentSummationDelivered.Size = new System.Drawing.Size(49, 20);
            this.msCurrentSummationDelivered.TabIndex = 1;
            // label147
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(18, 21);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(144, 13);
            this.label147.TabIndex = 0;
            this.label147.Text = "Current Summation Delivered";
            // meteringServerMeterStatus
            this.meteringServerMeterStatus.Controls.Add(this.msReserved);
            this.meteringServerMeterStatus.Controls.Add(this.msRequestMeterStatus);
            this.meteringServerMeterStatus.Controls.Add(this.msCheckMeter);
            this.meteringServerMeterStatus.Controls.Add(this.msSetMeterStatus);
            this.meteringServerMeterStatus.Controls.Add(this.msLowBattery);
            this.meteringServerMeterStatus.Controls.Add(this.msServiceDisconnectOpen);
            this.meteringServerMeterStatus.Controls.Add(this.msTamperDetect);
            this.meteringServerMeterStatus.Controls.Add(this.msLeakDetect);
            this.meteringServerMeterStatus.Controls.Add(this.msPowerFailure);
            this.meteringServerMeterStatus.Controls.Add(this.msPowerQuality);
            this.meteringServerMeterStatus.Location = new System.Drawing.Point(735, 6);
            this.meteringServerMeterStatus.Name = "meteringServerMeterStatus";
            this.meteringServerMeterStatus.Size = new System.Drawing.Size(190, 289);
            this.meteringServerMeterStatus.TabIndex = 44;
            this.meteringServerMeterStatus.TabStop = false;
            this.meteringServerMeterStatus.Text = "Meter Status";
            // msReserved
            this.msReserved.AutoSize = true;
            this.msReserved.Enabled = false;
            this.msReserved.Location = new System.Drawing.Point(16, 202);
            this.msReserved.Name = "msReserved";
            this.msReserved.Size = new System.Drawing.Size(72, 17);
            this.msReserved.TabIndex = 7;
            this.msReserved.Text = "Reserved";
            this.msReserved.UseVisualStyleBackColor = true;
            // msRequestMeterStatus
            this.msRequestMeterStatus.Location = new System.Drawing.Point(16, 225);
            this.msRequestMeterStatus.Name = "msRequestMeterStatus";
            this.msRequestMeterStatus.Size = new System.Drawing.Size(158, 23);
            this.msRequestMeterStatus.TabIndex = 8;
            this.msRequestMeterStatus.Text = "Request Meter Status";
            this.msRequestMeterStatus.UseVisualStyleBackColor = true;
            this.msRequestMeterStatus.Click += new System.EventHandler(this.msRequestMeterStatus_Click);
            // msCheckMeter
            this.msCheckMeter.AutoSize = true;
            this.msCheckMeter.Location = new System.Drawing.Point(16, 29);
            this.msCheckMeter.Name = "msCheckMeter";
            this.msCheckMeter.Size = new System.Drawing.Size(87, 17);
            this.msCheckMeter.TabIndex = 0;
            this.msCheckMeter.Text = "Check Meter";
            this.msCheckMeter.UseVisualStyleBackColor = true;
            // msSetMeterStatus
            this.msSetMeterStatus.Location = new System.Drawing.Point(16, 254);
            this.msSetMeterStatus.Name = "msSetMeterStatus";
            this.msSetMeterStatus.Size = new System.Drawing.Size(158, 23);
            this.msSetMeterStatus.TabIndex = 9;
            this.msSetMeterStatus.Text = "Set Meter Status";
            this.msSetMeterStatus.UseVisualStyleBackColor = true;
            this.msSetMeterStatus.Click += new System.EventHandler(this.msSetMeterStatus_Click);
            // msLowBattery
            this.msLowBattery.AutoSize = true;
            this.msLowBattery.Location = new System.Drawing.Point(16, 54);
            this.msLowBattery.Name = "msLowBattery";
            this.msLowBattery.Size = new System.Drawing.Size(82, 17);
            this.msLowBattery.TabIndex = 1;
            this.msLowBattery.Text = "Low Battery";
            this.msLowBattery.UseVisualStyleBackColor = true;
            // msServiceDisconnectOpen
            this.msServiceDisconnectOpen.AutoSize = true;
            this.msServiceDisconnectOpen.Location = new System.Drawing.Point(16, 179);
            this.msServiceDisconnectOpen.Name = "msServiceDisconnectOpen";
            this.msServiceDisconnectOpen.Size = new System.Drawing.Size(148, 17);
            this.msServiceDisconnectOpen.TabIndex = 6;
            this.msServiceDisconnectOpen.Text = "Service Disconnect Open";
            this.msServiceDisconnectOpen.UseVisualStyleBackColor = true;
            // msTamperDetect
            this.msTamperDetect.AutoSize = true;
            this.msTamperDetect.Location = new System.Drawing.Point(16, 79);
            this.msTamperDetect.Name = "msTamperDetect";
            this.msTamperDetect.Size = new System.Drawing.Size(97, 17);
            this.msTamperDetect.TabIndex = 2;
            this.msTamperDetect.Text = "Tamper Detect";
            this.msTamperDetect.UseVisualStyleBackColor = true;
            // msLeakDetect
            this.msLeakDetect.AutoSize = true;
            this.msLeakDetect.Location = new System.Drawing.Point(16, 154);
            this.msLeakDetect.Name = "msLeakDetect";
            this.msLeakDetect.Size = new System.Drawing.Size(85, 17);
            this.msLeakDetect.TabIndex = 5;
            this.msLeakDetect.Text = "Leak Detect";
            this.msLeakDetect.UseVisualStyleBackColor = true;
            // msPowerFailure
            this.msPowerFailure.AutoSize = true;
            this.msPowerFailure.Location = new System.Drawing.Point(16, 104);
            this.msPowerFailure.Name = "msPowerFailure";
            this.msPowerFailure.Size = new System.Drawing.Size(90, 17);
            this.msPowerFailure.TabIndex = 3;
            this.msPowerFailure.Text = "Power Failure";
            this.msPowerFailure.UseVisualStyleBackColor = true;
            // msPowerQuality
            this.msPowerQuality.AutoSize = true;
            this.msPowerQuality.Location = new System.Drawing.Point(16, 129);
            this.msPowerQuality.Name = "msPowerQuality";
            this.msPowerQuality.Size = new System.Drawing.Size(91, 17);
            this.msPowerQuality.TabIndex = 4;
            this.msPowerQuality.Text = "Power Quality";
            this.msPowerQuality.UseVisualStyleBackColor = true;
            // meteringServerFormatting
            this.meteringServerFormatting.Controls.Add(this.msSetFormatting);
            this.meteringServerFormatting.Controls.Add(this.msRequestFormatting);
            this.meteringServerFormatting.Controls.Add(this.fDemandFormattingGroupBox);
            this.meteringServerFormatting.Controls.Add(this.fSumFromattingGroupBox);
            this.meteringServerFormatting.Controls.Add(this.meteringServerDivisor);
            this.meteringServerFormatting.Controls.Add(this.fMeteringDeviceTypeLabel);
            this.meteringServerFormatting.Controls.Add(this.meteringServerDeviceType);
            this.meteringServerFormatting.Controls.Add(this.meteringServerMultiplier);
            this.meteringServerFormatting.Controls.Add(this.fUnitOfMeasureLabel);
            this.meteringServerFormatting.Controls.Add(this.meteringServerUnitOfMeasure);
            this.meteringServerFormatting.Controls.Add(this.fMultiplierLabel);
            this.meteringServerFormatting.Controls.Add(this.fDivisorLabel);
            this.meteringServerFormatting.Location = new System.Drawing.Point(267, 6);
            this.meteringServerFormatting.Name = "meteringServerFormatting";
            this.meteringServerFormatting.Size = new System.Drawing.Size(462, 317);
            this.meteringServerFormatting.TabIndex = 43;
            this.meteringServerFormatting.TabStop = false;
            this.meteringServerFormatting.Text = "Formatting";
            // msSetFormatting
            this.msSetFormatting.Location = new System.Drawing.Point(234, 281);
            this.msSetFormatting.Name = "msSetFormatting";
            this.msSetFormatting.Size = new System.Drawing.Size(219, 23);
            this.msSetFormatting.TabIndex = 51;
            this.msSetFormatting.Text = "Set Formatting";
            this.msSetFormatting.UseVisualStyleBackColor = true;
            this.msSetFormatting.Click += new System.EventHandler(this.msSetFormatting_Click);
            // msRequestFormatting
            this.msRequestFormatting.Location = new System.Drawing.Point(7, 282);
            this.msRequestFormatting.Name = "msRequestFormatting";
            this.msRequestFormatting.Size = new System.Drawing.Size(221, 23);
            this.msRequestFormatting.TabIndex = 50;
            this.msRequestFormatting.Text = "Request Formatting";
            this.msRequestFormatting.UseVisualStyleBackColor = true;
            this.msRequestFormatting.Click += new System.EventHandler(this.msRequestFormatting_Click);
            // fDemandFormattingGroupBox
            this.fDemandFormattingGroupBox.Controls.Add(this.demandFormatGeneratedValue);
            this.fDemandFormattingGroupBox.Controls.Add(this.generateDemandFormatValue);
            this.fDemandFormattingGroupBox.Controls.Add(this.msDemandFormattingTestValue);
            this.fDemandFormattingGroupBox.Controls.Add(this.label238);
            this.fDemandFormattingGroupBox.Controls.Add(this.label239);
            this.fDemandFormattingGroupBox.Controls.Add(this.label240);
            this.fDemandFormattingGroupBox.Controls.Add(this.msDFNoDigToRight);
            this.fDemandFormattingGroupBox.Controls.Add(this.msDFSurpressZeros);
            this.fDemandFormattingGroupBox.Controls.Add(this.msDFNoDigToLeft);
            this.fDemandFormattingGroupBox.Location = new System.Drawing.Point(234, 74);
            this.fDemandFormattingGroupBox.Name = "fDemandFormattingGroupBox";
            this.fDemandFormattingGroupBox.Size = new System.Drawing.Size(219, 201);
            this.fDemandFormattingGroupBox.TabIndex = 6;
            this.fDemandFormattingGroupBox.TabStop = false;
            this.fDemandFormattingGroupBox.Text = "Demand Formatting";
            // demandFormatGeneratedValue
            this.demandFormatGeneratedValue.AutoSize = true;
            this.demandFormatGeneratedValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.demandFormatGeneratedValue.Location = new System.Drawing.Point(6, 139);
            this.demandFormatGeneratedValue.Name = "demandFormatGeneratedValue";
            this.demandFormatGeneratedValue.Size = new System.Drawing.Size(14, 13);
            this.demandFormatGeneratedValue.TabIndex = 25;
            this.demandFormatGeneratedValue.Text = "0";
            // generateDemandFormatValue
            this.generateDemandFormatValue.Location = new System.Drawing.Point(43, 173);
            this.generateDemandFormatValue.Name = "generateDemandFormatValue";
            this.generateDemandFormatValue.Size = new System.Drawing.Size(132, 23);
            this.generateDemandFormatValue.TabIndex = 26;
            this.generateDemandFormatValue.Text = "Generate Value";
            this.generateDemandFormatValue.UseVisualStyleBackColor = true;
            this.generateDemandFormatValue.Click += new System.EventHandler(this.generateDemandFormatValue_Click);
            // msDemandFormattingTestValue
            this.msDemandFormattingTestValue.Location = new System.Drawing.Point(88, 23);
            this.msDemandFormattingTestValue.Maximum = new decimal(new int[] {
            -1,
            65535,
            0,
            0});
            this.msDemandFormattingTestValue.Name = "msDemandFormattingTestValue";
            this.msDemandFormattingTestValue.Size = new System.Drawing.Size(120, 20);
            this.msDemandFormattingTestValue.TabIndex = 22;
            // label238
            this.label238.AutoSize = true;
            this.label238.Location = new System.Drawing.Point(6, 25);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(71, 13);
            this.label238.TabIndex = 14;
            this.label238.Text = "TX/RX Value";
            // label239
            this.label239.AutoSize = true;
            this.label239.Location = new System.Drawing.Point(6, 51);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(141, 13);
            this.label239.TabIndex = 11;
            this.label239.Text = "# of Digits to Left of Decimal";
            // label240
            this.label240.AutoSize = true;
            this.label240.Location = new System.Drawing.Point(6, 77);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(148, 13);
            this.label240.TabIndex = 10;
            this.label240.Text = "# of Digits to Right of Decimal";
            // msDFNoDigToRight
            this.msDFNoDigToRight.Location = new System.Drawing.Point(170, 75);
            this.msDFNoDigToRight.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.msDFNoDigToRight.Name = "msDFNoDigToRight";
            this.msDFNoDigToRight.Size = new System.Drawing.Size(38, 20);
            this.msDFNoDigToRight.TabIndex = 24;
            // msDFSurpressZeros
            this.msDFSurpressZeros.AutoSize = true;
            this.msDFSurpressZeros.Location = new System.Drawing.Point(9, 101);
            this.msDFSurpressZeros.Name = "msDFSurpressZeros";
            this.msDFSurpressZeros.Size = new System.Drawing.Size(141, 17);
            this.msDFSurpressZeros.TabIndex = 25;
            this.msDFSurpressZeros.Text = "Suppress Leading Zeros";
            this.msDFSurpressZeros.UseVisualStyleBackColor = true;
            // msDFNoDigToLeft
            this.msDFNoDigToLeft.Location = new System.Drawing.Point(170, 49);
            this.msDFNoDigToLeft.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.msDFNoDigToLeft.Name = "msDFNoDigToLeft";
            this.msDFNoDigToLeft.Size = new System.Drawing.Size(38, 20);
            this.msDFNoDigToLeft.TabIndex = 23;
            // fSumFromattingGroupBox
            this.fSumFromattingGroupBox.Controls.Add(this.sumFormatGeneratedValue);
            this.fSumFromattingGroupBox.Controls.Add(this.generateSumFormatValue);
            this.fSumFromattingGroupBox.Controls.Add(this.msSumFormattingTestValue);
            this.fSumFromattingGroupBox.Controls.Add(this.label228);
            this.fSumFromattingGroupBox.Controls.Add(this.label232);
            this.fSumFromattingGroupBox.Controls.Add(this.label237);
            this.fSumFromattingGroupBox.Controls.Add(this.msSFNoDigToRight);
            this.fSumFromattingGroupBox.Controls.Add(this.msSFSurpressZeros);
            this.fSumFromattingGroupBox.Controls.Add(this.msSFNoDigToLeft);
            this.fSumFromattingGroupBox.Location = new System.Drawing.Point(9, 74);
            this.fSumFromattingGroupBox.Name = "fSumFromattingGroupBox";
            this.fSumFromattingGroupBox.Size = new System.Drawing.Size(219, 202);
            this.fSumFromattingGroupBox.TabIndex = 5;
            this.fSumFromattingGroupBox.TabStop = false;
            this.fSumFromattingGroupBox.Text = "Summation Formatting";
            // sumFormatGeneratedValue
            this.sumFormatGeneratedValue.AutoSize = true;
            this.sumFormatGeneratedValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sumFormatGeneratedValue.Location = new System.Drawing.Point(6, 139);
            this.sumFormatGeneratedValue.Name = "sumFormatGeneratedValue";
            this.sumFormatGeneratedValue.Size = new System.Drawing.Size(14, 13);
            this.sumFormatGeneratedValue.TabIndex = 24;
            this.sumFormatGeneratedValue.Text = "0";
            // generateSumFormatValue
            this.generateSumFormatValue.Location = new System.Drawing.Point(43, 173);
            this.generateSumFormatValue.Name = "generateSumFormatValue";
            this.generateSumFormatValue.Size = new System.Drawing.Size(132, 23);
            this.generateSumFormatValue.TabIndex = 30;
            this.generateSumFormatValue.Text = "Generate Value";
            this.generateSumFormatValue.UseVisualStyleBackColor = true;
            this.generateSumFormatValue.Click += new System.EventHandler(this.generateSumFormatValue_Click);
            // msSumFormattingTestValue
            this.msSumFormattingTestValue.Location = new System.Drawing.Point(88, 23);
            this.msSumFormattingTestValue.Maximum = new decimal(new int[] {
            -1,
            65535,
            0,
            0});
            this.msSumFormattingTestValue.Name = "msSumFormattingTestValue";
            this.msSumFormattingTestValue.Size = new System.Drawing.Size(120, 20);
            this.msSumFormattingTestValue.TabIndex = 22;
            // label228
            this.label228.AutoSize = true;
            this.label228.Location = new System.Drawing.Point(6, 25);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(71, 13);
            this.label228.TabIndex = 13;
            this.label228.Text = "TX/RX Value";
            // label232
            this.label232.AutoSize = true;
            this.label232.Location = new System.Drawing.Point(6, 51);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(141, 13);
            this.label232.TabIndex = 11;
            this.label232.Text = "# of Digits to Left of Decimal";
            // label237
            this.label237.AutoSize = true;
            this.label237.Location = new System.Drawing.Point(6, 77);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(148, 13);
            this.label237.TabIndex = 10;
            this.label237.Text = "# of Digits to Right of Decimal";
            // msSFNoDigToRight
            this.msSFNoDigToRight.Location = new System.Drawing.Point(170, 75);
            this.msSFNoDigToRight.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.msSFNoDigToRight.Name = "msSFNoDigToRight";
            this.msSFNoDigToRight.Size = new System.Drawing.Size(38, 20);
            this.msSFNoDigToRight.TabIndex = 24;
            // msSFSurpressZeros
            this.msSFSurpressZeros.AutoSize = true;
            this.msSFSurpressZeros.Location = new System.Drawing.Point(9, 101);
            this.msSFSurpressZeros.Name = "msSFSurpressZeros";
            this.msSFSurpressZeros.Size = new System.Drawing.Size(141, 17);
            this.msSFSurpressZeros.TabIndex = 25;
            this.msSFSurpressZeros.Text = "Suppress Leading Zeros";
            this.msSFSurpressZeros.UseVisualStyleBackColor = true;
            // msSFNoDigToLeft
            this.msSFNoDigToLeft.Location = new System.Drawing.Point(170, 49);
            this.msSFNoDigToLeft.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.msSFNoDigToLeft.Name = "msSFNoDigToLeft";
            this.msSFNoDigToLeft.Size = new System.Drawing.Size(38, 20);
            this.msSFNoDigToLeft.TabIndex = 23;
            // meteringServerDivisor
            this.meteringServerDivisor.Location = new System.Drawing.Point(332, 41);
            this.meteringServerDivisor.Maximum = new decimal(new int[] {
            16777215,
            0,
            0,
            0});
            this.meteringServerDivisor.Name = "meteringServerDivisor";
            this.meteringServerDivisor.Size = new System.Drawing.Size(120, 20);
            this.meteringServerDivisor.TabIndex = 4;
            // fMeteringDeviceTypeLabel
            this.fMeteringDeviceTypeLabel.AutoSize = true;
            this.fMeteringDeviceTypeLabel.Location = new System.Drawing.Point(6, 16);
            this.fMeteringDeviceTypeLabel.Name = "fMeteringDeviceTypeLabel";
            this.fMeteringDeviceTypeLabel.Size = new System.Drawing.Size(112, 13);
            this.fMeteringDeviceTypeLabel.TabIndex = 44;
            this.fMeteringDeviceTypeLabel.Text = "Metering Device Type";
            // meteringServerDeviceType
            this.meteringServerDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.meteringServerDeviceType.FormattingEnabled = true;
            this.meteringServerDeviceType.Items.AddRange(new object[] {
            "Electric Metering",
            "Gas Metering",
            "Water Metering",
            "Thermal Metering",
            "Pressure Metering",
            "Mirrored Gas Metering",
            "Mirrored Water Metering",
            "Mirrored Thermal Metering",
            "Mirrored Pressure Metering"});
            this.meteringServerDeviceType.Location = new System.Drawing.Point(124, 13);
            this.meteringServerDeviceType.Name = "meteringServerDeviceType";
            this.meteringServerDeviceType.Size = new System.Drawing.Size(148, 21);
            this.meteringServerDeviceType.TabIndex = 1;
            // meteringServerMultiplier
            this.meteringServerMultiplier.Location = new System.Drawing.Point(332, 14);
            this.meteringServerMultiplier.Maximum = new decimal(new int[] {
            16777215,
            0,
            0,
            0});
            this.meteringServerMultiplier.Name = "meteringServerMultiplier";
            this.meteringServerMultiplier.Size = new System.Drawing.Size(120, 20);
            this.meteringServerMultiplier.TabIndex = 3;
            // fUnitOfMeasureLabel
            this.fUnitOfMeasureLabel.AutoSize = true;
            this.fUnitOfMeasureLabel.Location = new System.Drawing.Point(36, 43);
            this.fUnitOfMeasureLabel.Name = "fUnitOfMeasureLabel";
            this.fUnitOfMeasureLabel.Size = new System.Drawing.Size(82, 13);
            this.fUnitOfMeasureLabel.TabIndex = 40;
            this.fUnitOfMeasureLabel.Text = "Unit of Measure";
            // meteringServerUnitOfMeasure
            this.meteringServerUnitOfMeasure.FormattingEnabled = true;
            this.meteringServerUnitOfMeasure.Location = new System.Drawing.Point(124, 40);
            this.meteringServerUnitOfMeasure.Name = "meteringServerUnitOfMeasure";
            this.meteringServerUnitOfMeasure.Size = new System.Drawing.Size(148, 21);
            this.meteringServerUnitOfMeasure.TabIndex = 2;
            // fMultiplierLabel
            this.fMultiplierLabel.AutoSize = true;
            this.fMultiplierLabel.Location = new System.Drawing.Point(278, 16);
            this.fMultiplierLabel.Name = "fMultiplierLabel";
            this.fMultiplierLabel.Size = new System.Drawing.Size(48, 13);
            this.fMultiplierLabel.TabIndex = 42;
            this.fMultiplierLabel.Text = "Multiplier";
            // fDivisorLabel
            this.fDivisorLabel.AutoSize = true;
            this.fDivisorLabel.Location = new System.Drawing.Point(287, 43);
            this.fDivisorLabel.Name = "fDivisorLabel";
            this.fDivisorLabel.Size = new System.Drawing.Size(39, 13);
            this.fDivisorLabel.TabIndex = 43;
            this.fDivisorLabel.Text = "Divisor";

			this.sePrice.Controls.Add(this.sePriceTabControl);
			this.sePrice.ImageIndex = 7;
			this.sePrice.Location = new System.Drawing.Point(4, 23);
			this.sePrice.Name = "sePrice";
			this.sePrice.Size = new System.Drawing.Size(997, 360);
			this.sePrice.TabIndex = 3;
			this.sePrice.Text = "SE Price";
			this.sePrice.UseVisualStyleBackColor = true;
			// sePriceTabControl
			this.sePriceTabControl.Controls.Add(this.priceDisplay);
			this.sePriceTabControl.Controls.Add(this.priceCachedEvents);
			this.sePriceTabControl.Controls.Add(this.sePriceAttributes);
			this.sePriceTabControl.Location = new System.Drawing.Point(2, 3);
			this.sePriceTabControl.Name = "sePriceTabControl";
			this.sePriceTabControl.SelectedIndex = 0;
			this.sePriceTabControl.Size = new System.Drawing.Size(992, 355);
			this.sePriceTabControl.TabIndex = 2;
			// priceDisplay
			this.priceDisplay.Controls.Add(this.clearPriceEventsReceived);
			this.priceDisplay.Controls.Add(this.label189);
			this.priceDisplay.Controls.Add(this.priceReceivedEntries);
			this.priceDisplay.Controls.Add(this.clearPriceCancel);
			this.priceDisplay.Controls.Add(this.clearPriceStart);
			this.priceDisplay.Controls.Add(this.currentPrice);
			this.priceDisplay.Controls.Add(this.label38);
			this.priceDisplay.Controls.Add(this.label39);
			this.priceDisplay.Controls.Add(this.priceCancelEntries);
			this.priceDisplay.Controls.Add(this.priceStartEntries);
			this.priceDisplay.Location = new System.Drawing.Point(4, 22);
			this.priceDisplay.Name = "priceDisplay";
			this.priceDisplay.Padding = new System.Windows.Forms.Padding(3);
			this.priceDisplay.Size = new System.Drawing.Size(984, 329);
			this.priceDisplay.TabIndex = 0;
			this.priceDisplay.Text = "Prices Published";
			this.priceDisplay.UseVisualStyleBackColor = true;
			// clearPriceEventsReceived
			this.clearPriceEventsReceived.Location = new System.Drawing.Point(903, 103);
			this.clearPriceEventsReceived.Name = "clearPriceEventsReceived";
			this.clearPriceEventsReceived.Size = new System.Drawing.Size(75, 23);
			this.clearPriceEventsReceived.TabIndex = 13;
			this.clearPriceEventsReceived.Text = "Clear";
			this.clearPriceEventsReceived.UseVisualStyleBackColor = true;
			this.clearPriceEventsReceived.Click += new System.EventHandler(this.clearPriceEventsReceived_Click);
			// label189
			this.label189.AutoSize = true;
			this.label189.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label189.Location = new System.Drawing.Point(492, 6);
			this.label189.Name = "label189";
			this.label189.Size = new System.Drawing.Size(61, 13);
			this.label189.TabIndex = 12;
			this.label189.Text = "Received";
			// priceReceivedEntries
			this.priceReceivedEntries.AllowUserToResizeColumns = false;
			this.priceReceivedEntries.AllowUserToResizeRows = false;
			this.priceReceivedEntries.BackgroundColor = System.Drawing.SystemColors.Window;
			this.priceReceivedEntries.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.priceReceivedEntries.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle66.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle66.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle66.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle66.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle66.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle66.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.priceReceivedEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle66;
			this.priceReceivedEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle67.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle67.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle67.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle67.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle67.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.priceReceivedEntries.DefaultCellStyle = dataGridViewCellStyle67;
			this.priceReceivedEntries.Location = new System.Drawing.Point(495, 22);
			this.priceReceivedEntries.MultiSelect = false;
			this.priceReceivedEntries.Name = "priceReceivedEntries";
			dataGridViewCellStyle68.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle68.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle68.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle68.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle68.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle68.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.priceReceivedEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle68;
			this.priceReceivedEntries.RowHeadersVisible = false;
			this.priceReceivedEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.priceReceivedEntries.Size = new System.Drawing.Size(402, 104);
			this.priceReceivedEntries.TabIndex = 11;
			// clearPriceCancel
			this.clearPriceCancel.Location = new System.Drawing.Point(743, 300);
			this.clearPriceCancel.Name = "clearPriceCancel";
			this.clearPriceCancel.Size = new System.Drawing.Size(75, 23);
			this.clearPriceCancel.TabIndex = 17;
			this.clearPriceCancel.Text = "Clear";
			this.clearPriceCancel.UseVisualStyleBackColor = true;
			this.clearPriceCancel.Click += new System.EventHandler(this.clearPriceCancel_Click);
			// clearPriceStart
			this.clearPriceStart.Location = new System.Drawing.Point(495, 300);
			this.clearPriceStart.Name = "clearPriceStart";
			this.clearPriceStart.Size = new System.Drawing.Size(75, 23);
			this.clearPriceStart.TabIndex = 15;
			this.clearPriceStart.Text = "Clear";
			this.clearPriceStart.UseVisualStyleBackColor = true;
			this.clearPriceStart.Click += new System.EventHandler(this.clearPriceStart_Click);
			// currentPrice
			this.currentPrice.Controls.Add(this.priceControl);
			this.currentPrice.Controls.Add(this.numberOfBlockThresholds);
			this.currentPrice.Controls.Add(this.alternateCostTrailingDigit);
			this.currentPrice.Controls.Add(this.alternateCostUnit);
			this.currentPrice.Controls.Add(this.alternateCostDelivered);
			this.currentPrice.Controls.Add(this.label221);
			this.currentPrice.Controls.Add(this.label220);
			this.currentPrice.Controls.Add(this.label219);
			this.currentPrice.Controls.Add(this.label218);
			this.currentPrice.Controls.Add(this.label217);
			this.currentPrice.Controls.Add(this.priceIssuerEventID);
			this.currentPrice.Controls.Add(this.label137);
			this.currentPrice.Controls.Add(this.generationPriceDisplayed);
			this.currentPrice.Controls.Add(this.priceDisplayed);
			this.currentPrice.Controls.Add(this.generationPriceRatio);
			this.currentPrice.Controls.Add(this.priceRatio);
			this.currentPrice.Controls.Add(this.generationPriceValue);
			this.currentPrice.Controls.Add(this.priceValue);
			this.currentPrice.Controls.Add(this.priceDuration);
			this.currentPrice.Controls.Add(this.priceStartTime);
			this.currentPrice.Controls.Add(this.priceRegTierIndex);
			this.currentPrice.Controls.Add(this.priceNoPriceTier);
			this.currentPrice.Controls.Add(this.priceTierIndex);
			this.currentPrice.Controls.Add(this.priceTrailingDigit);
			this.currentPrice.Controls.Add(this.label87);
			this.currentPrice.Controls.Add(this.label86);
			this.currentPrice.Controls.Add(this.priceCurrency);
			this.currentPrice.Controls.Add(this.priceUnitOfMeasure);
			this.currentPrice.Controls.Add(this.priceRateLabel);
			this.currentPrice.Controls.Add(this.priceProviderID);
			this.currentPrice.Controls.Add(this.label81);
			this.currentPrice.Controls.Add(this.label80);
			this.currentPrice.Controls.Add(this.label79);
			this.currentPrice.Controls.Add(this.label78);
			this.currentPrice.Controls.Add(this.label77);
			this.currentPrice.Controls.Add(this.label73);
			this.currentPrice.Controls.Add(this.label72);
			this.currentPrice.Controls.Add(this.label71);
			this.currentPrice.Controls.Add(this.label70);
			this.currentPrice.Controls.Add(this.label69);
			this.currentPrice.Controls.Add(this.label68);
			this.currentPrice.Controls.Add(this.label67);
			this.currentPrice.Controls.Add(this.label66);
			this.currentPrice.Controls.Add(this.panel1);
			this.currentPrice.Controls.Add(this.label65);
			this.currentPrice.Location = new System.Drawing.Point(3, 6);
			this.currentPrice.Name = "currentPrice";
			this.currentPrice.Size = new System.Drawing.Size(483, 317);
			this.currentPrice.TabIndex = 6;
			this.currentPrice.TabStop = false;
			this.currentPrice.Text = "Current Active Price";
			// priceControl
			this.priceControl.AutoSize = true;
			this.priceControl.Location = new System.Drawing.Point(383, 246);
			this.priceControl.Name = "priceControl";
			this.priceControl.Size = new System.Drawing.Size(27, 13);
			this.priceControl.TabIndex = 45;
			this.priceControl.Text = "N/A";
			// numberOfBlockThresholds
			this.numberOfBlockThresholds.AutoSize = true;
			this.numberOfBlockThresholds.Location = new System.Drawing.Point(383, 225);
			this.numberOfBlockThresholds.Name = "numberOfBlockThresholds";
			this.numberOfBlockThresholds.Size = new System.Drawing.Size(27, 13);
			this.numberOfBlockThresholds.TabIndex = 44;
			this.numberOfBlockThresholds.Text = "N/A";
			// alternateCostTrailingDigit
			this.alternateCostTrailingDigit.AutoSize = true;
			this.alternateCostTrailingDigit.Location = new System.Drawing.Point(383, 204);
			this.alternateCostTrailingDigit.Name = "alternateCostTrailingDigit";
			this.alternateCostTrailingDigit.Size = new System.Drawing.Size(13, 13);
			this.alternateCostTrailingDigit.TabIndex = 43;
			this.alternateCostTrailingDigit.Text = "0";
			// alternateCostUnit
			this.alternateCostUnit.AutoSize = true;
			this.alternateCostUnit.Location = new System.Drawing.Point(383, 183);
			this.alternateCostUnit.Name = "alternateCostUnit";
			this.alternateCostUnit.Size = new System.Drawing.Size(27, 13);
			this.alternateCostUnit.TabIndex = 42;
			this.alternateCostUnit.Text = "N/A";
			// alternateCostDelivered
			this.alternateCostDelivered.AutoSize = true;
			this.alternateCostDelivered.Location = new System.Drawing.Point(383, 162);
			this.alternateCostDelivered.Name = "alternateCostDelivered";
			this.alternateCostDelivered.Size = new System.Drawing.Size(67, 13);
			this.alternateCostDelivered.TabIndex = 41;
			this.alternateCostDelivered.Text = "0000000000";
			// label221
			this.label221.AutoSize = true;
			this.label221.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label221.Location = new System.Drawing.Point(297, 246);
			this.label221.Name = "label221";
			this.label221.Size = new System.Drawing.Size(80, 13);
			this.label221.TabIndex = 40;
			this.label221.Text = "Price Control";
			// label220
			this.label220.AutoSize = true;
			this.label220.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label220.Location = new System.Drawing.Point(210, 225);
			this.label220.Name = "label220";
			this.label220.Size = new System.Drawing.Size(167, 13);
			this.label220.TabIndex = 39;
			this.label220.Text = "Number of Block Thersholds";
			// label219
			this.label219.AutoSize = true;
			this.label219.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label219.Location = new System.Drawing.Point(214, 204);
			this.label219.Name = "label219";
			this.label219.Size = new System.Drawing.Size(163, 13);
			this.label219.TabIndex = 38;
			this.label219.Text = "Alternate Cost Trailing Digit";
			// label218
			this.label218.AutoSize = true;
			this.label218.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label218.Location = new System.Drawing.Point(263, 183);
			this.label218.Name = "label218";
			this.label218.Size = new System.Drawing.Size(114, 13);
			this.label218.TabIndex = 37;
			this.label218.Text = "Alternate Cost Unit";
			// label217
			this.label217.AutoSize = true;
			this.label217.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label217.Location = new System.Drawing.Point(232, 162);
			this.label217.Name = "label217";
			this.label217.Size = new System.Drawing.Size(145, 13);
			this.label217.TabIndex = 36;
			this.label217.Text = "Alternate Cost Delivered";
			// priceIssuerEventID
			this.priceIssuerEventID.AutoSize = true;
			this.priceIssuerEventID.Location = new System.Drawing.Point(124, 99);
			this.priceIssuerEventID.Name = "priceIssuerEventID";
			this.priceIssuerEventID.Size = new System.Drawing.Size(67, 13);
			this.priceIssuerEventID.TabIndex = 35;
			this.priceIssuerEventID.Text = "0000000000";
			// label137
			this.label137.AutoSize = true;
			this.label137.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label137.Location = new System.Drawing.Point(23, 99);
			this.label137.Name = "label137";
			this.label137.Size = new System.Drawing.Size(95, 13);
			this.label137.TabIndex = 34;
			this.label137.Text = "Issuer Event ID";
			// generationPriceDisplayed
			this.generationPriceDisplayed.AutoSize = true;
			this.generationPriceDisplayed.Location = new System.Drawing.Point(174, 46);
			this.generationPriceDisplayed.Name = "generationPriceDisplayed";
			this.generationPriceDisplayed.Size = new System.Drawing.Size(28, 13);
			this.generationPriceDisplayed.TabIndex = 33;
			this.generationPriceDisplayed.Text = "0.00";
			// priceDisplayed
			this.priceDisplayed.AutoSize = true;
			this.priceDisplayed.Location = new System.Drawing.Point(174, 23);
			this.priceDisplayed.Name = "priceDisplayed";
			this.priceDisplayed.Size = new System.Drawing.Size(28, 13);
			this.priceDisplayed.TabIndex = 32;
			this.priceDisplayed.Text = "0.00";
			// generationPriceRatio
			this.generationPriceRatio.AutoSize = true;
			this.generationPriceRatio.Location = new System.Drawing.Point(383, 141);
			this.generationPriceRatio.Name = "generationPriceRatio";
			this.generationPriceRatio.Size = new System.Drawing.Size(22, 13);
			this.generationPriceRatio.TabIndex = 30;
			this.generationPriceRatio.Text = "0.1";
			// priceRatio
			this.priceRatio.AutoSize = true;
			this.priceRatio.Location = new System.Drawing.Point(383, 121);
			this.priceRatio.Name = "priceRatio";
			this.priceRatio.Size = new System.Drawing.Size(22, 13);
			this.priceRatio.TabIndex = 29;
			this.priceRatio.Text = "0.1";
			// generationPriceValue
			this.generationPriceValue.AutoSize = true;
			this.generationPriceValue.Location = new System.Drawing.Point(383, 99);
			this.generationPriceValue.Name = "generationPriceValue";
			this.generationPriceValue.Size = new System.Drawing.Size(67, 13);
			this.generationPriceValue.TabIndex = 28;
			this.generationPriceValue.Text = "0000000000";
			// priceValue
			this.priceValue.AutoSize = true;
			this.priceValue.Location = new System.Drawing.Point(383, 78);
			this.priceValue.Name = "priceValue";
			this.priceValue.Size = new System.Drawing.Size(67, 13);
			this.priceValue.TabIndex = 27;
			this.priceValue.Text = "0000000000";
			// priceDuration
			this.priceDuration.AutoSize = true;
			this.priceDuration.Location = new System.Drawing.Point(124, 288);
			this.priceDuration.Name = "priceDuration";
			this.priceDuration.Size = new System.Drawing.Size(13, 13);
			this.priceDuration.TabIndex = 26;
			this.priceDuration.Text = "0";
			// priceStartTime
			this.priceStartTime.AutoSize = true;
			this.priceStartTime.Location = new System.Drawing.Point(124, 267);
			this.priceStartTime.Name = "priceStartTime";
			this.priceStartTime.Size = new System.Drawing.Size(110, 13);
			this.priceStartTime.TabIndex = 25;
			this.priceStartTime.Text = "01/01/2000 00:00:00";
			// priceRegTierIndex
			this.priceRegTierIndex.AutoSize = true;
			this.priceRegTierIndex.Location = new System.Drawing.Point(124, 246);
			this.priceRegTierIndex.Name = "priceRegTierIndex";
			this.priceRegTierIndex.Size = new System.Drawing.Size(13, 13);
			this.priceRegTierIndex.TabIndex = 24;
			this.priceRegTierIndex.Text = "0";
			// priceNoPriceTier
			this.priceNoPriceTier.AutoSize = true;
			this.priceNoPriceTier.Location = new System.Drawing.Point(124, 225);
			this.priceNoPriceTier.Name = "priceNoPriceTier";
			this.priceNoPriceTier.Size = new System.Drawing.Size(13, 13);
			this.priceNoPriceTier.TabIndex = 23;
			this.priceNoPriceTier.Text = "0";
			// priceTierIndex
			this.priceTierIndex.AutoSize = true;
			this.priceTierIndex.Location = new System.Drawing.Point(124, 204);
			this.priceTierIndex.Name = "priceTierIndex";
			this.priceTierIndex.Size = new System.Drawing.Size(13, 13);
			this.priceTierIndex.TabIndex = 22;
			this.priceTierIndex.Text = "0";
			// priceTrailingDigit
			this.priceTrailingDigit.AutoSize = true;
			this.priceTrailingDigit.Location = new System.Drawing.Point(124, 183);
			this.priceTrailingDigit.Name = "priceTrailingDigit";
			this.priceTrailingDigit.Size = new System.Drawing.Size(13, 13);
			this.priceTrailingDigit.TabIndex = 21;
			this.priceTrailingDigit.Text = "0";
			// label87
			this.label87.AutoSize = true;
			this.label87.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label87.Location = new System.Drawing.Point(38, 246);
			this.label87.Name = "label87";
			this.label87.Size = new System.Drawing.Size(80, 13);
			this.label87.TabIndex = 20;
			this.label87.Text = "Register Tier";
			// label86
			this.label86.AutoSize = true;
			this.label86.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
