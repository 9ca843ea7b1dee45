/*
 * Sets layout, text and event handlers for the price, price cache, attribute, message and
 * demand-response tab controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace VelvoBex
{
    public partial class MainScreen : Form
    {

        #region InitializeComponents
        /// <summary>
        /// Creates none of the controls it configures, so those fields must already hold instances
        /// before this runs.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainScreen));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();

            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(56, 204);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(62, 13);
            this.label86.TabIndex = 19;
            this.label86.Text = "Price Tier";

            // 
            // priceCurrency
            // 
            this.priceCurrency.AutoSize = true;
            this.priceCurrency.Location = new System.Drawing.Point(124, 162);
            this.priceCurrency.Name = "priceCurrency";
            this.priceCurrency.Size = new System.Drawing.Size(30, 13);
            this.priceCurrency.TabIndex = 18;
            this.priceCurrency.Text = "USD";

            // 
            // priceUnitOfMeasure
            // 
            this.priceUnitOfMeasure.AutoSize = true;
            this.priceUnitOfMeasure.Location = new System.Drawing.Point(124, 141);
            this.priceUnitOfMeasure.Name = "priceUnitOfMeasure";
            this.priceUnitOfMeasure.Size = new System.Drawing.Size(59, 13);
            this.priceUnitOfMeasure.TabIndex = 17;
            this.priceUnitOfMeasure.Text = "kW && kWh";

            // 
            // priceRateLabel
            // 
            this.priceRateLabel.AutoSize = true;
            this.priceRateLabel.Location = new System.Drawing.Point(124, 120);
            this.priceRateLabel.Name = "priceRateLabel";
            this.priceRateLabel.Size = new System.Drawing.Size(84, 13);
            this.priceRateLabel.TabIndex = 16;
            this.priceRateLabel.Text = "AAAAAAAAAAA";

            // 
            // priceProviderID
            // 
            this.priceProviderID.AutoSize = true;
            this.priceProviderID.Location = new System.Drawing.Point(124, 78);
            this.priceProviderID.Name = "priceProviderID";
            this.priceProviderID.Size = new System.Drawing.Size(67, 13);
            this.priceProviderID.TabIndex = 15;
            this.priceProviderID.Text = "0000000000";

            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.Location = new System.Drawing.Point(241, 141);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(136, 13);
            this.label81.TabIndex = 14;
            this.label81.Text = "Generation Price Ratio";

            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label80.Location = new System.Drawing.Point(307, 121);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(70, 13);
            this.label80.TabIndex = 13;
            this.label80.Text = "Price Ratio";

            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.Location = new System.Drawing.Point(275, 99);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(102, 13);
            this.label79.TabIndex = 12;
            this.label79.Text = "Generation Price";

            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.Location = new System.Drawing.Point(341, 78);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(36, 13);
            this.label78.TabIndex = 11;
            this.label78.Text = "Price";

            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label77.Location = new System.Drawing.Point(49, 120);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(69, 13);
            this.label77.TabIndex = 10;
            this.label77.Text = "Rate Label";

            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label73.Location = new System.Drawing.Point(42, 288);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(76, 13);
            this.label73.TabIndex = 9;
            this.label73.Text = "Duration (m)";

            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.Location = new System.Drawing.Point(16, 267);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(102, 13);
            this.label72.TabIndex = 8;
            this.label72.Text = "Start Time (UTC)";

            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.Location = new System.Drawing.Point(11, 225);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(107, 13);
            this.label71.TabIndex = 7;
            this.label71.Text = "No. of Price Tiers";

            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.Location = new System.Drawing.Point(6, 183);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(112, 13);
            this.label70.TabIndex = 6;
            this.label70.Text = "Price Trailing Digit";

            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.Location = new System.Drawing.Point(61, 162);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(57, 13);
            this.label69.TabIndex = 5;
            this.label69.Text = "Currency";

            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.Location = new System.Drawing.Point(21, 141);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(97, 13);
            this.label68.TabIndex = 4;
            this.label68.Text = "Unit of Measure";

            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.Location = new System.Drawing.Point(47, 78);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(71, 13);
            this.label67.TabIndex = 3;
            this.label67.Text = "Provider ID";

            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.Location = new System.Drawing.Point(7, 46);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(161, 13);
            this.label66.TabIndex = 2;
            this.label66.Text = "Generation Price Displayed";

            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(7, 67);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(470, 4);
            this.panel1.TabIndex = 1;

            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(73, 23);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(95, 13);
            this.label65.TabIndex = 0;
            this.label65.Text = "Price Displayed";

            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(740, 142);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(54, 13);
            this.label38.TabIndex = 5;
            this.label38.Text = "Stopped";

            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(492, 142);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(48, 13);
            this.label39.TabIndex = 4;
            this.label39.Text = "Started";

            // 
            // priceCancelEntries
            // 
            this.priceCancelEntries.AllowUserToResizeColumns = false;
            this.priceCancelEntries.AllowUserToResizeRows = false;
            this.priceCancelEntries.BackgroundColor = System.Drawing.SystemColors.Window;
            this.priceCancelEntries.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.priceCancelEntries.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.priceCancelEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.priceCancelEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.priceCancelEntries.DefaultCellStyle = dataGridViewCellStyle26;
            this.priceCancelEntries.Location = new System.Drawing.Point(743, 158);
            this.priceCancelEntries.MultiSelect = false;
            this.priceCancelEntries.Name = "priceCancelEntries";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.priceCancelEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.priceCancelEntries.RowHeadersVisible = false;
            this.priceCancelEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.priceCancelEntries.Size = new System.Drawing.Size(235, 136);
            this.priceCancelEntries.TabIndex = 16;

            // 
            // priceStartEntries
            // 
            this.priceStartEntries.AllowUserToResizeColumns = false;
            this.priceStartEntries.AllowUserToResizeRows = false;
            this.priceStartEntries.BackgroundColor = System.Drawing.SystemColors.Window;
            this.priceStartEntries.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.priceStartEntries.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.priceStartEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.priceStartEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.priceStartEntries.DefaultCellStyle = dataGridViewCellStyle29;
            this.priceStartEntries.Location = new System.Drawing.Point(495, 158);
            this.priceStartEntries.MultiSelect = false;
            this.priceStartEntries.Name = "priceStartEntries";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.priceStartEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle30;
            this.priceStartEntries.RowHeadersVisible = false;
            this.priceStartEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.priceStartEntries.Size = new System.Drawing.Size(235, 136);
            this.priceStartEntries.TabIndex = 14;

            // 
            // priceCachedEvents
            // 
            this.priceCachedEvents.Controls.Add(this.groupBox26);
            this.priceCachedEvents.Controls.Add(this.groupBox25);
            this.priceCachedEvents.Location = new System.Drawing.Point(4, 22);
            this.priceCachedEvents.Name = "priceCachedEvents";
            this.priceCachedEvents.Size = new System.Drawing.Size(984, 329);
            this.priceCachedEvents.TabIndex = 1;
            this.priceCachedEvents.Text = "Price Event Cache";
            this.priceCachedEvents.UseVisualStyleBackColor = true;

            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.label171);
            this.groupBox26.Controls.Add(this.clearPriceCachedEventEntries);
            this.groupBox26.Controls.Add(this.priceCachedEventEntries);
            this.groupBox26.Location = new System.Drawing.Point(377, 6);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(604, 317);
            this.groupBox26.TabIndex = 1;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Cached Price Events";

            // 
            // label171
            // 
            this.label171.AutoSize = true;
            this.label171.Location = new System.Drawing.Point(15, 238);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(478, 13);
            this.label171.TabIndex = 5;
            this.label171.Text = "Note that clicking Clear does not clear cached prices from the Module, it simply " +
                "clears the above list.\r\n";

            // 
            // clearPriceCachedEventEntries
            // 
            this.clearPriceCachedEventEntries.Enabled = false;
            this.clearPriceCachedEventEntries.Location = new System.Drawing.Point(510, 233);
            this.clearPriceCachedEventEntries.Name = "clearPriceCachedEventEntries";
            this.clearPriceCachedEventEntries.Size = new System.Drawing.Size(75, 23);
            this.clearPriceCachedEventEntries.TabIndex = 4;
            this.clearPriceCachedEventEntries.Text = "Clear";
            this.clearPriceCachedEventEntries.UseVisualStyleBackColor = true;
            this.clearPriceCachedEventEntries.Click += new System.EventHandler(this.clearPriceCachedEventEntries_Click);

            // 
            // priceCachedEventEntries
            // 
            this.priceCachedEventEntries.AllowUserToResizeColumns = false;
            this.priceCachedEventEntries.AllowUserToResizeRows = false;
            this.priceCachedEventEntries.BackgroundColor = System.Drawing.SystemColors.Window;
            this.priceCachedEventEntries.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.priceCachedEventEntries.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.priceCachedEventEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle31;
            this.priceCachedEventEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.priceCachedEventEntries.DefaultCellStyle = dataGridViewCellStyle32;
            this.priceCachedEventEntries.Location = new System.Drawing.Point(18, 27);
            this.priceCachedEventEntries.MultiSelect = false;
            this.priceCachedEventEntries.Name = "priceCachedEventEntries";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.priceCachedEventEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle33;
            this.priceCachedEventEntries.RowHeadersVisible = false;
            this.priceCachedEventEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.priceCachedEventEntries.Size = new System.Drawing.Size(567, 200);
            this.priceCachedEventEntries.TabIndex = 3;

            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.requestPriceCachedEvents);
            this.groupBox25.Controls.Add(this.priceRetrieveCount);
            this.groupBox25.Controls.Add(this.label168);
            this.groupBox25.Controls.Add(this.label169);
            this.groupBox25.Controls.Add(this.requestPriceCachedEventCount);
            this.groupBox25.Controls.Add(this.priceCachedEventCount);
            this.groupBox25.Controls.Add(this.label167);
            this.groupBox25.Controls.Add(this.label166);
            this.groupBox25.Location = new System.Drawing.Point(3, 6);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(368, 317);
            this.groupBox25.TabIndex = 0;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Cached Price Event Request";

            // 
            // requestPriceCachedEvents
            // 
            this.requestPriceCachedEvents.Location = new System.Drawing.Point(217, 209);
            this.requestPriceCachedEvents.Name = "requestPriceCachedEvents";
            this.requestPriceCachedEvents.Size = new System.Drawing.Size(130, 23);
            this.requestPriceCachedEvents.TabIndex = 6;
            this.requestPriceCachedEvents.Text = "Request Price Events";
            this.requestPriceCachedEvents.UseVisualStyleBackColor = true;
            this.requestPriceCachedEvents.Click += new System.EventHandler(this.requestPriceCachedEvents_Click);

            // 
            // priceRetrieveCount
            // 
            this.priceRetrieveCount.Location = new System.Drawing.Point(118, 212);
            this.priceRetrieveCount.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.priceRetrieveCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.priceRetrieveCount.Name = "priceRetrieveCount";
            this.priceRetrieveCount.Size = new System.Drawing.Size(49, 20);
            this.priceRetrieveCount.TabIndex = 5;
            this.priceRetrieveCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});

            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label168.Location = new System.Drawing.Point(20, 214);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(92, 13);
            this.label168.TabIndex = 4;
            this.label168.Text = "Retrieve Count";

            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Location = new System.Drawing.Point(20, 140);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(323, 52);
            this.label169.TabIndex = 4;
            this.label169.Text = resources.GetString("label169.Text");

            // 
            // requestPriceCachedEventCount
            // 
            this.requestPriceCachedEventCount.Location = new System.Drawing.Point(272, 104);
            this.requestPriceCachedEventCount.Name = "requestPriceCachedEventCount";
            this.requestPriceCachedEventCount.Size = new System.Drawing.Size(75, 23);
            this.requestPriceCachedEventCount.TabIndex = 3;
            this.requestPriceCachedEventCount.Text = "Request";
            this.requestPriceCachedEventCount.UseVisualStyleBackColor = true;
            this.requestPriceCachedEventCount.Click += new System.EventHandler(this.requestPriceCachedEventCount_Click);

            // 
            // priceCachedEventCount
            // 
            this.priceCachedEventCount.AutoSize = true;
            this.priceCachedEventCount.Location = new System.Drawing.Point(214, 109);
            this.priceCachedEventCount.Name = "priceCachedEventCount";
            this.priceCachedEventCount.Size = new System.Drawing.Size(13, 13);
            this.priceCachedEventCount.TabIndex = 2;
            this.priceCachedEventCount.Text = "0";

            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label167.Location = new System.Drawing.Point(20, 109);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(188, 13);
            this.label167.TabIndex = 1;
            this.label167.Text = "Number of Cached Price Events";

            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Location = new System.Drawing.Point(20, 27);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(335, 65);
            this.label166.TabIndex = 0;
            this.label166.Text = resources.GetString("label166.Text");

            // 
            // sePriceAttributes
            // 
            this.sePriceAttributes.Controls.Add(this.groupBox34);
            this.sePriceAttributes.Location = new System.Drawing.Point(4, 22);
            this.sePriceAttributes.Name = "sePriceAttributes";
            this.sePriceAttributes.Padding = new System.Windows.Forms.Padding(3);
            this.sePriceAttributes.Size = new System.Drawing.Size(984, 329);
            this.sePriceAttributes.TabIndex = 2;
            this.sePriceAttributes.Text = "Attributes";
            this.sePriceAttributes.UseVisualStyleBackColor = true;

            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.priceDecRandMin);
            this.groupBox34.Controls.Add(this.priceAttributeRequest);
            this.groupBox34.Controls.Add(this.priceAttributeWrite);
            this.groupBox34.Controls.Add(this.label222);
            this.groupBox34.Controls.Add(this.priceIncRandMin);
            this.groupBox34.Controls.Add(this.label224);
            this.groupBox34.Controls.Add(this.commodityType);
            this.groupBox34.Controls.Add(this.label223);
            this.groupBox34.Controls.Add(this.enablePriceIncRandMin);
            this.groupBox34.Controls.Add(this.enablePriceDecRandMin);
            this.groupBox34.Controls.Add(this.enableCommodityType);
            this.groupBox34.Location = new System.Drawing.Point(6, 6);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(317, 183);
            this.groupBox34.TabIndex = 13;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "Smart Energy Price Attributes";

            // 
            // priceDecRandMin
            // 
            this.priceDecRandMin.Enabled = false;
            this.priceDecRandMin.Location = new System.Drawing.Point(9, 79);
            this.priceDecRandMin.Name = "priceDecRandMin";
            this.priceDecRandMin.Size = new System.Drawing.Size(38, 20);
            this.priceDecRandMin.TabIndex = 7;
            this.priceDecRandMin.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});

            // 
            // priceAttributeRequest
            // 
            this.priceAttributeRequest.Location = new System.Drawing.Point(9, 152);
            this.priceAttributeRequest.Name = "priceAttributeRequest";
            this.priceAttributeRequest.Size = new System.Drawing.Size(147, 23);
            this.priceAttributeRequest.TabIndex = 11;
            this.priceAttributeRequest.Text = "Request Attribute";
            this.priceAttributeRequest.UseVisualStyleBackColor = true;
            this.priceAttributeRequest.Click += new System.EventHandler(this.priceAttributeRequest_Click);

            // 
            // priceAttributeWrite
            // 
            this.priceAttributeWrite.Location = new System.Drawing.Point(162, 152);
            this.priceAttributeWrite.Name = "priceAttributeWrite";
            this.priceAttributeWrite.Size = new System.Drawing.Size(147, 23);
            this.priceAttributeWrite.TabIndex = 12;
            this.priceAttributeWrite.Text = "Write Attribute";
            this.priceAttributeWrite.UseVisualStyleBackColor = true;
            this.priceAttributeWrite.Click += new System.EventHandler(this.priceAttributeWrite_Click);

            // 
            // label222
            // 
            this.label222.AutoSize = true;
            this.label222.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label222.Location = new System.Drawing.Point(6, 16);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(203, 13);
            this.label222.TabIndex = 8;
            this.label222.Text = "Price Increase Randomize Minutes";

            // 
            // priceIncRandMin
            // 
            this.priceIncRandMin.Enabled = false;
            this.priceIncRandMin.Location = new System.Drawing.Point(9, 32);
            this.priceIncRandMin.Name = "priceIncRandMin";
            this.priceIncRandMin.Size = new System.Drawing.Size(38, 20);
            this.priceIncRandMin.TabIndex = 14;
            this.priceIncRandMin.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});

            // 
            // label224
            // 
            this.label224.AutoSize = true;
            this.label224.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label224.Location = new System.Drawing.Point(5, 109);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(99, 13);
            this.label224.TabIndex = 10;
            this.label224.Text = "Commodity Type";

            // 
            // commodityType
            // 
            this.commodityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.commodityType.FormattingEnabled = true;
            this.commodityType.Items.AddRange(new object[] {
            "Electric Metering",
            "Gas Metering",
            "Water Metering",
            "Thermal Metering",
            "Pressure Metering",
            "Heat Metering",
            "Cooling Metering",
            "Mirrored Gas Metering",
            "Mirrored Water Metering",
            "Mirrored Thermal Metering",
            "Mirrored Pressure Metering",
            "Mirrored Heat Metering",
            "Mirrored Cooling Metering"});
            this.commodityType.Location = new System.Drawing.Point(9, 125);
            this.commodityType.Name = "commodityType";
            this.commodityType.Size = new System.Drawing.Size(238, 21);
            this.commodityType.TabIndex = 9;

            // 
            // label223
            // 
            this.label223.AutoSize = true;
            this.label223.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label223.Location = new System.Drawing.Point(6, 63);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(208, 13);
            this.label223.TabIndex = 9;
            this.label223.Text = "Price Decrease Randomize Minutes";

            // 
            // enablePriceIncRandMin
            // 
            this.enablePriceIncRandMin.AutoSize = true;
            this.enablePriceIncRandMin.Location = new System.Drawing.Point(53, 32);
            this.enablePriceIncRandMin.Name = "enablePriceIncRandMin";
            this.enablePriceIncRandMin.Size = new System.Drawing.Size(59, 17);
            this.enablePriceIncRandMin.TabIndex = 6;
            this.enablePriceIncRandMin.Text = "Enable";
            this.enablePriceIncRandMin.UseVisualStyleBackColor = true;
            this.enablePriceIncRandMin.CheckedChanged += new System.EventHandler(this.enablePriceIncRandMin_Click);

            // 
            // enablePriceDecRandMin
            // 
            this.enablePriceDecRandMin.AutoSize = true;
            this.enablePriceDecRandMin.Location = new System.Drawing.Point(53, 79);
            this.enablePriceDecRandMin.Name = "enablePriceDecRandMin";
            this.enablePriceDecRandMin.Size = new System.Drawing.Size(59, 17);
            this.enablePriceDecRandMin.TabIndex = 8;
            this.enablePriceDecRandMin.Text = "Enable";
            this.enablePriceDecRandMin.UseVisualStyleBackColor = true;
            this.enablePriceDecRandMin.CheckedChanged += new System.EventHandler(this.enablePriceDecRandMin_Click);

            // 
            // enableCommodityType
            // 
            this.enableCommodityType.AutoSize = true;
            this.enableCommodityType.Location = new System.Drawing.Point(253, 127);
            this.enableCommodityType.Name = "enableCommodityType";
            this.enableCommodityType.Size = new System.Drawing.Size(59, 17);
            this.enableCommodityType.TabIndex = 10;
            this.enableCommodityType.Text = "Enable";
            this.enableCommodityType.UseVisualStyleBackColor = true;
            this.enableCommodityType.CheckedChanged += new System.EventHandler(this.enableCommodityType_Click);

            // 
            // seMessage
            // 
            this.seMessage.Controls.Add(this.seMessageTabControl);
            this.seMessage.ImageIndex = 5;
            this.seMessage.Location = new System.Drawing.Point(4, 23);
            this.seMessage.Name = "seMessage";
            this.seMessage.Size = new System.Drawing.Size(997, 360);
            this.seMessage.TabIndex = 2;
            this.seMessage.Text = "SE Message";
            this.seMessage.UseVisualStyleBackColor = true;

            // 
            // seMessageTabControl
            // 
            this.seMessageTabControl.Controls.Add(this.messageDisplay);
            this.seMessageTabControl.Location = new System.Drawing.Point(2, 3);
            this.seMessageTabControl.Name = "seMessageTabControl";
            this.seMessageTabControl.SelectedIndex = 0;
            this.seMessageTabControl.Size = new System.Drawing.Size(992, 355);
            this.seMessageTabControl.TabIndex = 1;

            // 
            // messageDisplay
            // 
            this.messageDisplay.Controls.Add(this.clearMessageCancel);
            this.messageDisplay.Controls.Add(this.clearMessageStart);
            this.messageDisplay.Controls.Add(this.currentMessage);
            this.messageDisplay.Controls.Add(this.label36);
            this.messageDisplay.Controls.Add(this.label37);
            this.messageDisplay.Controls.Add(this.messageCancelEntries);
            this.messageDisplay.Controls.Add(this.messageStartEntries);
            this.messageDisplay.Location = new System.Drawing.Point(4, 22);
            this.messageDisplay.Name = "messageDisplay";
            this.messageDisplay.Padding = new System.Windows.Forms.Padding(3);
            this.messageDisplay.Size = new System.Drawing.Size(984, 329);
            this.messageDisplay.TabIndex = 0;
            this.messageDisplay.Text = "Message Display";
            this.messageDisplay.UseVisualStyleBackColor = true;

            // 
            // clearMessageCancel
            // 
            this.clearMessageCancel.Location = new System.Drawing.Point(803, 300);
            this.clearMessageCancel.Name = "clearMessageCancel";
            this.clearMessageCancel.Size = new System.Drawing.Size(75, 23);
            this.clearMessageCancel.TabIndex = 19;
            this.clearMessageCancel.Text = "Clear";
            this.clearMessageCancel.UseVisualStyleBackColor = true;
            this.clearMessageCancel.Click += new System.EventHandler(this.clearMessageCancel_Click);

            // 
            // clearMessageStart
            // 
            this.clearMessageStart.Location = new System.Drawing.Point(803, 139);
            this.clearMessageStart.Name = "clearMessageStart";
            this.clearMessageStart.Size = new System.Drawing.Size(75, 23);
            this.clearMessageStart.TabIndex = 8;
            this.clearMessageStart.Text = "Clear";
            this.clearMessageStart.UseVisualStyleBackColor = true;
            this.clearMessageStart.Click += new System.EventHandler(this.clearMessageStart_Click);

            // 
            // currentMessage
            // 
            this.currentMessage.Controls.Add(this.messageConf);
            this.currentMessage.Controls.Add(this.messageImportance);
            this.currentMessage.Controls.Add(this.messageTxType);
            this.currentMessage.Controls.Add(this.label64);
            this.currentMessage.Controls.Add(this.label63);
            this.currentMessage.Controls.Add(this.messageDuration);
            this.currentMessage.Controls.Add(this.messageStartTime);
            this.currentMessage.Controls.Add(this.label76);
            this.currentMessage.Controls.Add(this.label75);
            this.currentMessage.Controls.Add(this.label74);
            this.currentMessage.Controls.Add(this.groupBox8);
            this.currentMessage.Controls.Add(this.messageText);
            this.currentMessage.Location = new System.Drawing.Point(3, 6);
            this.currentMessage.Name = "currentMessage";
            this.currentMessage.Size = new System.Drawing.Size(483, 317);
            this.currentMessage.TabIndex = 6;
            this.currentMessage.TabStop = false;
            this.currentMessage.Text = "Current Active Message";

            // 
            // messageConf
            // 
            this.messageConf.AutoSize = true;
            this.messageConf.Location = new System.Drawing.Point(143, 169);
            this.messageConf.Name = "messageConf";
            this.messageConf.Size = new System.Drawing.Size(27, 13);
            this.messageConf.TabIndex = 34;
            this.messageConf.Text = "N/A";

            // 
            // messageImportance
            // 
            this.messageImportance.AutoSize = true;
            this.messageImportance.Location = new System.Drawing.Point(143, 144);
            this.messageImportance.Name = "messageImportance";
            this.messageImportance.Size = new System.Drawing.Size(27, 13);
            this.messageImportance.TabIndex = 33;
            this.messageImportance.Text = "N/A";

            // 
            // messageTxType
            // 
            this.messageTxType.AutoSize = true;
            this.messageTxType.Location = new System.Drawing.Point(143, 194);
            this.messageTxType.Name = "messageTxType";
            this.messageTxType.Size = new System.Drawing.Size(27, 13);
            this.messageTxType.TabIndex = 32;
            this.messageTxType.Text = "N/A";

            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location = new System.Drawing.Point(6, 169);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(131, 13);
            this.label64.TabIndex = 31;
            this.label64.Text = "Message Confirmation";

            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.Location = new System.Drawing.Point(66, 144);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(70, 13);
            this.label63.TabIndex = 30;
            this.label63.Text = "Importance";

            // 
            // messageDuration
            // 
            this.messageDuration.AutoSize = true;
            this.messageDuration.Location = new System.Drawing.Point(142, 120);
            this.messageDuration.Name = "messageDuration";
            this.messageDuration.Size = new System.Drawing.Size(13, 13);
            this.messageDuration.TabIndex = 28;
            this.messageDuration.Text = "0";

            // 
            // messageStartTime
            // 
            this.messageStartTime.AutoSize = true;
            this.messageStartTime.Location = new System.Drawing.Point(142, 94);
            this.messageStartTime.Name = "messageStartTime";
            this.messageStartTime.Size = new System.Drawing.Size(110, 13);
            this.messageStartTime.TabIndex = 27;
            this.messageStartTime.Text = "01/01/2000 00:00:00";

            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label76.Location = new System.Drawing.Point(25, 194);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(112, 13);
            this.label76.TabIndex = 26;
            this.label76.Text = "Transmission Type";

            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.Location = new System.Drawing.Point(60, 119);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(76, 13);
            this.label75.TabIndex = 25;
            this.label75.Text = "Duration (m)";

            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.Location = new System.Drawing.Point(71, 94);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(65, 13);
            this.label74.TabIndex = 24;
            this.label74.Text = "Start Time";

            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.confirmMessage);
            this.groupBox8.Location = new System.Drawing.Point(314, 13);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(163, 298);
            this.groupBox8.TabIndex = 23;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "User Control";

            // 
            // confirmMessage
            // 
            this.confirmMessage.BackColor = System.Drawing.Color.DimGray;
            this.confirmMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.confirmMessage.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.confirmMessage.Location = new System.Drawing.Point(47, 125);
            this.confirmMessage.Name = "confirmMessage";
            this.confirmMessage.Size = new System.Drawing.Size(75, 54);
            this.confirmMessage.TabIndex = 21;
            this.confirmMessage.Text = "Confirm";
            this.confirmMessage.UseVisualStyleBackColor = false;
            this.confirmMessage.Click += new System.EventHandler(this.confirmMessage_Click);

            // 
            // messageText
            // 
            this.messageText.BackColor = System.Drawing.SystemColors.WindowText;
            this.messageText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.messageText.ContextMenuStrip = this.outgoingContextMenuStrip;
            this.messageText.ForeColor = System.Drawing.Color.LawnGreen;
            this.messageText.Location = new System.Drawing.Point(6, 19);
            this.messageText.MaxLength = 100;
            this.messageText.Name = "messageText";
            this.messageText.ReadOnly = true;
            this.messageText.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.messageText.Size = new System.Drawing.Size(302, 63);
            this.messageText.TabIndex = 10;
            this.messageText.Text = "";

            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(492, 165);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(54, 13);
            this.label36.TabIndex = 5;
            this.label36.Text = "Stopped";

            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(492, 3);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(48, 13);
            this.label37.TabIndex = 4;
            this.label37.Text = "Started";

            // 
            // messageCancelEntries
            // 
            this.messageCancelEntries.AllowUserToResizeColumns = false;
            this.messageCancelEntries.AllowUserToResizeRows = false;
            this.messageCancelEntries.BackgroundColor = System.Drawing.SystemColors.Window;
            this.messageCancelEntries.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.messageCancelEntries.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.messageCancelEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle34;
            this.messageCancelEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.messageCancelEntries.DefaultCellStyle = dataGridViewCellStyle35;
            this.messageCancelEntries.Location = new System.Drawing.Point(495, 181);
            this.messageCancelEntries.MultiSelect = false;
            this.messageCancelEntries.Name = "messageCancelEntries";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.messageCancelEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle36;
            this.messageCancelEntries.RowHeadersVisible = false;
            this.messageCancelEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.messageCancelEntries.Size = new System.Drawing.Size(302, 142);
            this.messageCancelEntries.TabIndex = 13;

            // 
            // messageStartEntries
            // 
            this.messageStartEntries.AllowUserToResizeColumns = false;
            this.messageStartEntries.AllowUserToResizeRows = false;
            this.messageStartEntries.BackgroundColor = System.Drawing.SystemColors.Window;
            this.messageStartEntries.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.messageStartEntries.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.messageStartEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle37;
            this.messageStartEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.messageStartEntries.DefaultCellStyle = dataGridViewCellStyle38;
            this.messageStartEntries.Location = new System.Drawing.Point(495, 20);
            this.messageStartEntries.MultiSelect = false;
            this.messageStartEntries.Name = "messageStartEntries";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle39.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.messageStartEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle39;
            this.messageStartEntries.RowHeadersVisible = false;
            this.messageStartEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.messageStartEntries.Size = new System.Drawing.Size(302, 142);
            this.messageStartEntries.TabIndex = 2;

            // 
            // seDRandLC
            // 
            this.seDRandLC.Controls.Add(this.seDRLCTabControl);
            this.seDRandLC.ImageIndex = 4;
            this.seDRandLC.Location = new System.Drawing.Point(4, 23);
            this.seDRandLC.Name = "seDRandLC";
            this.seDRandLC.Size = new System.Drawing.Size(997, 360);
            this.seDRandLC.TabIndex = 1;
            this.seDRandLC.Text = "SE Demand Response";
            this.seDRandLC.UseVisualStyleBackColor = true;

            // 
            // seDRLCTabControl
            // 
            this.seDRLCTabControl.Controls.Add(this.events);
            this.seDRLCTabControl.Controls.Add(this.eventCache);
            this.seDRLCTabControl.Controls.Add(this.drlc_attribute);
            this.seDRLCTabControl.Location = new System.Drawing.Point(2, 3);
            this.seDRLCTabControl.Name = "seDRLCTabControl";
            this.seDRLCTabControl.SelectedIndex = 0;
            this.seDRLCTabControl.Size = new System.Drawing.Size(992, 355);
            this.seDRLCTabControl.TabIndex = 0;

            // 
            // events
            // 
            this.events.Controls.Add(this.drlcReceivedOverride);
            this.events.Controls.Add(this.clearEventReceived);
            this.events.Controls.Add(this.label182);
            this.events.Controls.Add(this.eventReceivedEntries);
            this.events.Controls.Add(this.clearEventCancel);
            this.events.Controls.Add(this.clearEventStart);
            this.events.Controls.Add(this.currentEvent);
            this.events.Controls.Add(this.label35);
            this.events.Controls.Add(this.label34);
            this.events.Controls.Add(this.eventCancelEntries);
            this.events.Controls.Add(this.eventStartEntries);
            this.events.Location = new System.Drawing.Point(4, 22);
            this.events.Name = "events";
            this.events.Padding = new System.Windows.Forms.Padding(3);
            this.events.Size = new System.Drawing.Size(984, 329);
            this.events.TabIndex = 0;
            this.events.Text = "Events";
            this.events.UseVisualStyleBackColor = true;

            // 
            // drlcReceivedOverride
            // 
            this.drlcReceivedOverride.Location = new System.Drawing.Point(903, 103);
            this.drlcReceivedOverride.Name = "drlcReceivedOverride";
            this.drlcReceivedOverride.Size = new System.Drawing.Size(75, 23);
            this.drlcReceivedOverride.TabIndex = 11;
            this.drlcReceivedOverride.Text = OPT_OUT;
            this.drlcReceivedOverride.UseVisualStyleBackColor = true;
            this.drlcReceivedOverride.Click += new System.EventHandler(this.drlcReceivedOverride_Click);

            // 
            // clearEventReceived
            // 
            this.clearEventReceived.Location = new System.Drawing.Point(903, 74);
            this.clearEventReceived.Name = "clearEventReceived";
            this.clearEventReceived.Size = new System.Drawing.Size(75, 23);
            this.clearEventReceived.TabIndex = 10;
            this.clearEventReceived.Text = "Clear";
            this.clearEventReceived.UseVisualStyleBackColor = true;
            this.clearEventReceived.Click += new System.EventHandler(this.clearEventReceived_Click);

            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label182.Location = new System.Drawing.Point(492, 6);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(61, 13);
            this.label182.TabIndex = 10;
            this.label182.Text = "Received";

            // 
            // eventReceivedEntries
            // 
            this.eventReceivedEntries.AllowUserToResizeColumns = false;
            this.eventReceivedEntries.AllowUserToResizeRows = false;
            this.eventReceivedEntries.BackgroundColor = System.Drawing.SystemColors.Window;
            this.eventReceivedEntries.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.eventReceivedEntries.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle40.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle40.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle40.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle40.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.eventReceivedEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle40;
            this.eventReceivedEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle41.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle41.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle41.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle41.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle41.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.eventReceivedEntries.DefaultCellStyle = dataGridViewCellStyle41;
            this.eventReceivedEntries.Location = new System.Drawing.Point(495, 22);
            this.eventReceivedEntries.MultiSelect = false;
            this.eventReceivedEntries.Name = "eventReceivedEntries";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle42.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle42.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.eventReceivedEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle42;
            this.eventReceivedEntries.RowHeadersVisible = false;
            this.eventReceivedEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.eventReceivedEntries.Size = new System.Drawing.Size(402, 104);
            this.eventReceivedEntries.TabIndex = 9;
            this.eventReceivedEntries.SelectionChanged += new System.EventHandler(this.eventReceivedEntries_SelectionChanged);

            // 
            // clearEventCancel
            // 
            this.clearEventCancel.Location = new System.Drawing.Point(743, 300);
            this.clearEventCancel.Name = "clearEventCancel";
            this.clearEventCancel.Size = new System.Drawing.Size(75, 23);
            this.clearEventCancel.TabIndex = 15;
            this.clearEventCancel.Text = "Clear";
            this.clearEventCancel.UseVisualStyleBackColor = true;
            this.clearEventCancel.Click += new System.EventHandler(this.clearEventCancel_Click);

            // 
            // clearEventStart
            // 
            this.clearEventStart.Location = new System.Drawing.Point(495, 300);
            this.clearEventStart.Name = "clearEventStart";
            this.clearEventStart.Size = new System.Drawing.Size(75, 23);
            this.clearEventStart.TabIndex = 13;
            this.clearEventStart.Text = "Clear";
            this.clearEventStart.UseVisualStyleBackColor = true;
            this.clearEventStart.Click += new System.EventHandler(this.clearEventStart_Click);

            // 
            // currentEvent
            // 
            this.currentEvent.Controls.Add(this.drlcStartTime);
            this.currentEvent.Controls.Add(this.label170);
            this.currentEvent.Controls.Add(this.drlcIssuerEventID);
            this.currentEvent.Controls.Add(this.label96);
            this.currentEvent.Controls.Add(this.groupBox6);
            this.currentEvent.Controls.Add(this.drlcDutyCycle);
            this.currentEvent.Controls.Add(this.drlcAvgLoadAdjustment);
            this.currentEvent.Controls.Add(this.drlcCriticality);
            this.currentEvent.Controls.Add(this.drlcHeatingTempSetPoint);
            this.currentEvent.Controls.Add(this.drlcCoolingTempSetPoint);
            this.currentEvent.Controls.Add(this.drlcHeatingTempOffset);
            this.currentEvent.Controls.Add(this.drlcCoolingTempOffset);
            this.currentEvent.Controls.Add(this.drlcDuration);
            this.currentEvent.Controls.Add(this.drlcUtilityEnrolmentGroup);
            this.currentEvent.Controls.Add(this.drlcDeviceGroup);
            this.currentEvent.Controls.Add(this.drlcDateTime);
            this.currentEvent.Controls.Add(this.label62);
            this.currentEvent.Controls.Add(this.label61);
            this.currentEvent.Controls.Add(this.label60);
            this.currentEvent.Controls.Add(this.label59);
            this.currentEvent.Controls.Add(this.label58);
            this.currentEvent.Controls.Add(this.label57);
            this.currentEvent.Controls.Add(this.label44);
            this.currentEvent.Controls.Add(this.label43);
            this.currentEvent.Controls.Add(this.label42);
            this.currentEvent.Controls.Add(this.label41);
            this.currentEvent.Controls.Add(this.label40);
            this.currentEvent.Location = new System.Drawing.Point(3, 6);
            this.currentEvent.Name = "currentEvent";
            this.currentEvent.Size = new System.Drawing.Size(483, 317);
            this.currentEvent.TabIndex = 6;
            this.currentEvent.TabStop = false;
            this.currentEvent.Text = "Current Active Event";

            // 
            // drlcStartTime
            // 
            this.drlcStartTime.AutoSize = true;
            this.drlcStartTime.Location = new System.Drawing.Point(179, 109);
            this.drlcStartTime.Name = "drlcStartTime";
            this.drlcStartTime.Size = new System.Drawing.Size(110, 13);
            this.drlcStartTime.TabIndex = 28;
            this.drlcStartTime.Text = "01/01/2000 00:00:00";

            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label170.Location = new System.Drawing.Point(108, 109);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(65, 13);
            this.label170.TabIndex = 25;
            this.label170.Text = "Start Time";

            // 
            // drlcIssuerEventID
            // 
            this.drlcIssuerEventID.AutoSize = true;
            this.drlcIssuerEventID.Location = new System.Drawing.Point(179, 42);
            this.drlcIssuerEventID.Name = "drlcIssuerEventID";
            this.drlcIssuerEventID.Size = new System.Drawing.Size(67, 13);
            this.drlcIssuerEventID.TabIndex = 24;
            this.drlcIssuerEventID.Text = "0000000000";

            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label96.Location = new System.Drawing.Point(78, 43);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(95, 13);
            this.label96.TabIndex = 23;
            this.label96.Text = "Issuer Event ID";

            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.drlcOverride);
            this.groupBox6.Location = new System.Drawing.Point(314, 13);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(163, 298);
            this.groupBox6.TabIndex = 22;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "User Override";

            // 
            // drlcOverride
            // 
            this.drlcOverride.BackColor = System.Drawing.Color.DimGray;
            this.drlcOverride.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.drlcOverride.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.drlcOverride.Location = new System.Drawing.Point(47, 125);
            this.drlcOverride.Name = "drlcOverride";
            this.drlcOverride.Size = new System.Drawing.Size(75, 54);
            this.drlcOverride.TabIndex = 21;
            this.drlcOverride.Text = OPT_OUT;
            this.drlcOverride.UseVisualStyleBackColor = false;
            this.drlcOverride.Click += new System.EventHandler(this.drlcOverride_Click);

            // 
            // drlcDutyCycle
            // 
            this.drlcDutyCycle.AutoSize = true;
            this.drlcDutyCycle.Location = new System.Drawing.Point(179, 285);
            this.drlcDutyCycle.Name = "drlcDutyCycle";
            this.drlcDutyCycle.Size = new System.Drawing.Size(13, 13);
            this.drlcDutyCycle.TabIndex = 20;
            this.drlcDutyCycle.Text = "0";

            // 
            // drlcAvgLoadAdjustment
            // 
            this.drlcAvgLoadAdjustment.AutoSize = true;
            this.drlcAvgLoadAdjustment.Location = new System.Drawing.Point(179, 262);
            this.drlcAvgLoadAdjustment.Name = "drlcAvgLoadAdjustment";
            this.drlcAvgLoadAdjustment.Size = new System.Drawing.Size(13, 13);
            this.drlcAvgLoadAdjustment.TabIndex = 19;
            this.drlcAvgLoadAdjustment.Text = "0";

            // 
            // drlcCriticality
            // 
            this.drlcCriticality.AutoSize = true;
            this.drlcCriticality.Location = new System.Drawing.Point(179, 241);
            this.drlcCriticality.Name = "drlcCriticality";
            this.drlcCriticality.Size = new System.Drawing.Size(27, 13);
            this.drlcCriticality.TabIndex = 18;
            this.drlcCriticality.Text = "N/A";

            // 
            // drlcHeatingTempSetPoint
            // 
            this.drlcHeatingTempSetPoint.AutoSize = true;
            this.drlcHeatingTempSetPoint.Location = new System.Drawing.Point(179, 219);
            this.drlcHeatingTempSetPoint.Name = "drlcHeatingTempSetPoint";
            this.drlcHeatingTempSetPoint.Size = new System.Drawing.Size(28, 13);
            this.drlcHeatingTempSetPoint.TabIndex = 18;
            this.drlcHeatingTempSetPoint.Text = "0.00";

            // 
            // drlcCoolingTempSetPoint
            // 
            this.drlcCoolingTempSetPoint.AutoSize = true;
            this.drlcCoolingTempSetPoint.Location = new System.Drawing.Point(179, 197);
            this.drlcCoolingTempSetPoint.Name = "drlcCoolingTempSetPoint";
            this.drlcCoolingTempSetPoint.Size = new System.Drawing.Size(28, 13);
            this.drlcCoolingTempSetPoint.TabIndex = 17;
            this.drlcCoolingTempSetPoint.Text = "0.00";

            // 
            // drlcHeatingTempOffset
            // 
            this.drlcHeatingTempOffset.AutoSize = true;
            this.drlcHeatingTempOffset.Location = new System.Drawing.Point(179, 175);
            this.drlcHeatingTempOffset.Name = "drlcHeatingTempOffset";
            this.drlcHeatingTempOffset.Size = new System.Drawing.Size(22, 13);
            this.drlcHeatingTempOffset.TabIndex = 16;
            this.drlcHeatingTempOffset.Text = "0.0";

            // 
            // drlcCoolingTempOffset
            // 
            this.drlcCoolingTempOffset.AutoSize = true;
            this.drlcCoolingTempOffset.Location = new System.Drawing.Point(179, 153);
            this.drlcCoolingTempOffset.Name = "drlcCoolingTempOffset";
            this.drlcCoolingTempOffset.Size = new System.Drawing.Size(22, 13);
        }
        #endregion
    }
}
