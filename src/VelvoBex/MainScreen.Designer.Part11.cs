using System.Drawing;
using System.Windows.Forms;
using System;


namespace VelvoBex
{
    public partial class MainScreen : Form
    {








        #region InitializeComponent




        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainScreen));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // groupBox121
            // 
            this.groupBox121.Controls.Add(this.dalrotorPriceTrackBar2);
            this.groupBox121.Controls.Add(this.label276);
            this.groupBox121.Controls.Add(this.dalrotorPriceValue1);
            this.groupBox121.Controls.Add(this.dalrotorPriceTrackBar1);
            this.groupBox121.Location = new System.Drawing.Point(6, 6);
            this.groupBox121.Name = "groupBox121";
            this.groupBox121.Size = new System.Drawing.Size(739, 247);
            this.groupBox121.TabIndex = 80;
            this.groupBox121.TabStop = false;
            this.groupBox121.Text = "User Defined Percentages";
            // 
            // groupBox122
            // 
            this.groupBox122.Location = new System.Drawing.Point(759, 66);
            this.groupBox122.Name = "groupBox122";
            this.groupBox122.Size = new System.Drawing.Size(200, 100);
            this.groupBox122.TabIndex = 85;
            this.groupBox122.TabStop = false;
            this.groupBox122.Text = "groupBox122";
            // 
            // label252
            // 
            this.label252.AutoSize = true;
            this.label252.Location = new System.Drawing.Point(500, 126);
            this.label252.Name = "label252";
            this.label252.Size = new System.Drawing.Size(57, 13);
            this.label252.TabIndex = 112;
            this.label252.Text = "Criticality 7";
            // 
            // dalrotorDrlcValue3
            // 
            this.dalrotorDrlcValue3.Enabled = false;
            this.dalrotorDrlcValue3.Location = new System.Drawing.Point(669, 147);
            this.dalrotorDrlcValue3.Name = "dalrotorDrlcValue3";
            this.dalrotorDrlcValue3.Size = new System.Drawing.Size(54, 20);
            this.dalrotorDrlcValue3.TabIndex = 111;
            this.dalrotorDrlcValue3.ValueChanged += new System.EventHandler(this.dalrotorDrlcValue3_ValueChanged);
            // 
            // dalrotorDrlcTrackBar3
            // 
            this.dalrotorDrlcTrackBar3.BackColor = System.Drawing.SystemColors.Window;
            this.dalrotorDrlcTrackBar3.Enabled = false;
            this.dalrotorDrlcTrackBar3.Location = new System.Drawing.Point(500, 148);
            this.dalrotorDrlcTrackBar3.Maximum = 100;
            this.dalrotorDrlcTrackBar3.Name = "dalrotorDrlcTrackBar3";
            this.dalrotorDrlcTrackBar3.Size = new System.Drawing.Size(163, 45);
            this.dalrotorDrlcTrackBar3.TabIndex = 110;
            this.dalrotorDrlcTrackBar3.TickFrequency = 10;
            this.dalrotorDrlcTrackBar3.Scroll += new System.EventHandler(this.dalrotorDrlcTrackBar3_Scroll);
            // 
            // label440
            // 
            this.label440.AutoSize = true;
            this.label440.Location = new System.Drawing.Point(500, 73);
            this.label440.Name = "label440";
            this.label440.Size = new System.Drawing.Size(72, 13);
            this.label440.TabIndex = 109;
            this.label440.Text = "Criticality 5 - 6";
            // 
            // dalrotorDrlcValue2
            // 
            this.dalrotorDrlcValue2.Location = new System.Drawing.Point(669, 93);
            this.dalrotorDrlcValue2.Name = "dalrotorDrlcValue2";
            this.dalrotorDrlcValue2.Size = new System.Drawing.Size(54, 20);
            this.dalrotorDrlcValue2.TabIndex = 108;
            this.dalrotorDrlcValue2.ValueChanged += new System.EventHandler(this.dalrotorDrlcValue2_ValueChanged);
            // 
            // dalrotorDrlcTrackBar2
            // 
            this.dalrotorDrlcTrackBar2.BackColor = System.Drawing.SystemColors.Window;
            this.dalrotorDrlcTrackBar2.Location = new System.Drawing.Point(500, 94);
            this.dalrotorDrlcTrackBar2.Maximum = 100;
            this.dalrotorDrlcTrackBar2.Name = "dalrotorDrlcTrackBar2";
            this.dalrotorDrlcTrackBar2.Size = new System.Drawing.Size(163, 45);
            this.dalrotorDrlcTrackBar2.TabIndex = 107;
            this.dalrotorDrlcTrackBar2.TickFrequency = 10;
            this.dalrotorDrlcTrackBar2.Scroll += new System.EventHandler(this.dalrotorDrlcTrackBar2_Scroll);
            // 
            // label441
            // 
            this.label441.AutoSize = true;
            this.label441.Location = new System.Drawing.Point(500, 19);
            this.label441.Name = "label441";
            this.label441.Size = new System.Drawing.Size(72, 13);
            this.label441.TabIndex = 106;
            this.label441.Text = "Criticality 2 - 4";
            // 
            // dalrotorDrlcValue1
            // 
            this.dalrotorDrlcValue1.Location = new System.Drawing.Point(669, 40);
            this.dalrotorDrlcValue1.Name = "dalrotorDrlcValue1";
            this.dalrotorDrlcValue1.Size = new System.Drawing.Size(54, 20);
            this.dalrotorDrlcValue1.TabIndex = 105;
            this.dalrotorDrlcValue1.ValueChanged += new System.EventHandler(this.dalrotorDrlcValue1_ValueChanged);
            // 
            // dalrotorDrlcTrackBar1
            // 
            this.dalrotorDrlcTrackBar1.BackColor = System.Drawing.SystemColors.Window;
            this.dalrotorDrlcTrackBar1.Location = new System.Drawing.Point(500, 41);
            this.dalrotorDrlcTrackBar1.Maximum = 100;
            this.dalrotorDrlcTrackBar1.Name = "dalrotorDrlcTrackBar1";
            this.dalrotorDrlcTrackBar1.Size = new System.Drawing.Size(163, 45);
            this.dalrotorDrlcTrackBar1.TabIndex = 104;
            this.dalrotorDrlcTrackBar1.TickFrequency = 10;
            this.dalrotorDrlcTrackBar1.Scroll += new System.EventHandler(this.dalrotorDrlcTrackBar1_Scroll);
            // 
            // dalrotorSendUserDefined
            // 
            this.dalrotorSendUserDefined.Location = new System.Drawing.Point(545, 199);
            this.dalrotorSendUserDefined.Name = "dalrotorSendUserDefined";
            this.dalrotorSendUserDefined.Size = new System.Drawing.Size(163, 23);
            this.dalrotorSendUserDefined.TabIndex = 103;
            this.dalrotorSendUserDefined.Text = "Send User Defined Percentage";
            this.dalrotorSendUserDefined.UseVisualStyleBackColor = true;
            this.dalrotorSendUserDefined.Click += new System.EventHandler(this.dalrotorSendUserDefined_Click);
            // 
            // label269
            // 
            this.label269.AutoSize = true;
            this.label269.Location = new System.Drawing.Point(253, 181);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(34, 13);
            this.label269.TabIndex = 102;
            this.label269.Text = "Tier 8";
            // 
            // dalrotorPriceValue8
            // 
            this.dalrotorPriceValue8.Enabled = false;
            this.dalrotorPriceValue8.Location = new System.Drawing.Point(422, 202);
            this.dalrotorPriceValue8.Name = "dalrotorPriceValue8";
            this.dalrotorPriceValue8.Size = new System.Drawing.Size(54, 20);
            this.dalrotorPriceValue8.TabIndex = 101;
            this.dalrotorPriceValue8.ValueChanged += new System.EventHandler(this.dalrotorPriceValue8_ValueChanged);
            // 
            // dalrotorPriceTrackBar8
            // 
            this.dalrotorPriceTrackBar8.BackColor = System.Drawing.SystemColors.Window;
            this.dalrotorPriceTrackBar8.Enabled = false;
            this.dalrotorPriceTrackBar8.Location = new System.Drawing.Point(253, 203);
            this.dalrotorPriceTrackBar8.Maximum = 100;
            this.dalrotorPriceTrackBar8.Name = "dalrotorPriceTrackBar8";
            this.dalrotorPriceTrackBar8.Size = new System.Drawing.Size(163, 45);
            this.dalrotorPriceTrackBar8.TabIndex = 100;
            this.dalrotorPriceTrackBar8.TickFrequency = 10;
            this.dalrotorPriceTrackBar8.Scroll += new System.EventHandler(this.dalrotorPriceTrackBar8_Scroll);
            // 
            // label270
            // 
            this.label270.AutoSize = true;
            this.label270.Location = new System.Drawing.Point(253, 127);
            this.label270.Name = "label270";
            this.label270.Size = new System.Drawing.Size(34, 13);
            this.label270.TabIndex = 99;
            this.label270.Text = "Tier 7";
            // 
            // dalrotorPriceValue7
            // 
            this.dalrotorPriceValue7.Location = new System.Drawing.Point(422, 148);
            this.dalrotorPriceValue7.Name = "dalrotorPriceValue7";
            this.dalrotorPriceValue7.Size = new System.Drawing.Size(54, 20);
            this.dalrotorPriceValue7.TabIndex = 98;
            this.dalrotorPriceValue7.ValueChanged += new System.EventHandler(this.dalrotorPriceValue7_ValueChanged);
            // 
            // dalrotorPriceTrackBar7
            // 
            this.dalrotorPriceTrackBar7.BackColor = System.Drawing.SystemColors.Window;
            this.dalrotorPriceTrackBar7.Location = new System.Drawing.Point(253, 149);
            this.dalrotorPriceTrackBar7.Maximum = 100;
            this.dalrotorPriceTrackBar7.Name = "dalrotorPriceTrackBar7";
            this.dalrotorPriceTrackBar7.Size = new System.Drawing.Size(163, 45);
            this.dalrotorPriceTrackBar7.TabIndex = 97;
            this.dalrotorPriceTrackBar7.TickFrequency = 10;
            this.dalrotorPriceTrackBar7.Scroll += new System.EventHandler(this.dalrotorPriceTrackBar7_Scroll);
            // 
            // label271
            // 
            this.label271.AutoSize = true;
            this.label271.Location = new System.Drawing.Point(253, 73);
            this.label271.Name = "label271";
            this.label271.Size = new System.Drawing.Size(34, 13);
            this.label271.TabIndex = 96;
            this.label271.Text = "Tier 6";
            // 
            // dalrotorPriceValue6
            // 
            this.dalrotorPriceValue6.Location = new System.Drawing.Point(422, 94);
            this.dalrotorPriceValue6.Name = "dalrotorPriceValue6";
            this.dalrotorPriceValue6.Size = new System.Drawing.Size(54, 20);
            this.dalrotorPriceValue6.TabIndex = 95;
            this.dalrotorPriceValue6.ValueChanged += new System.EventHandler(this.dalrotorPriceValue6_ValueChanged);
            // 
            // dalrotorPriceTrackBar6
            // 
            this.dalrotorPriceTrackBar6.BackColor = System.Drawing.SystemColors.Window;
            this.dalrotorPriceTrackBar6.Location = new System.Drawing.Point(253, 95);
            this.dalrotorPriceTrackBar6.Maximum = 100;
            this.dalrotorPriceTrackBar6.Name = "dalrotorPriceTrackBar6";
            this.dalrotorPriceTrackBar6.Size = new System.Drawing.Size(163, 45);
            this.dalrotorPriceTrackBar6.TabIndex = 94;
            this.dalrotorPriceTrackBar6.TickFrequency = 10;
            this.dalrotorPriceTrackBar6.Scroll += new System.EventHandler(this.dalrotorPriceTrackBar6_Scroll);
            // 
            // label272
            // 
            this.label272.AutoSize = true;
            this.label272.Location = new System.Drawing.Point(253, 19);
            this.label272.Name = "label272";
            this.label272.Size = new System.Drawing.Size(34, 13);
            this.label272.TabIndex = 93;
            this.label272.Text = "Tier 5";
            // 
            // dalrotorPriceValue5
            // 
            this.dalrotorPriceValue5.Location = new System.Drawing.Point(422, 40);
            this.dalrotorPriceValue5.Name = "dalrotorPriceValue5";
            this.dalrotorPriceValue5.Size = new System.Drawing.Size(54, 20);
            this.dalrotorPriceValue5.TabIndex = 92;
            this.dalrotorPriceValue5.ValueChanged += new System.EventHandler(this.dalrotorPriceValue5_ValueChanged);
            // 
            // dalrotorPriceTrackBar5
            // 
            this.dalrotorPriceTrackBar5.BackColor = System.Drawing.SystemColors.Window;
            this.dalrotorPriceTrackBar5.Location = new System.Drawing.Point(253, 41);
            this.dalrotorPriceTrackBar5.Maximum = 100;
            this.dalrotorPriceTrackBar5.Name = "dalrotorPriceTrackBar5";
            this.dalrotorPriceTrackBar5.Size = new System.Drawing.Size(163, 45);
            this.dalrotorPriceTrackBar5.TabIndex = 91;
            this.dalrotorPriceTrackBar5.TickFrequency = 10;
            this.dalrotorPriceTrackBar5.Scroll += new System.EventHandler(this.dalrotorPriceTrackBar5_Scroll);
            // 
            // label273
            // 
            this.label273.AutoSize = true;
            this.label273.Location = new System.Drawing.Point(6, 181);
            this.label273.Name = "label273";
            this.label273.Size = new System.Drawing.Size(34, 13);
            this.label273.TabIndex = 90;
            this.label273.Text = "Tier 4";
            // 
            // dalrotorPriceValue4
            // 
            this.dalrotorPriceValue4.Location = new System.Drawing.Point(175, 202);
            this.dalrotorPriceValue4.Name = "dalrotorPriceValue4";
            this.dalrotorPriceValue4.Size = new System.Drawing.Size(54, 20);
            this.dalrotorPriceValue4.TabIndex = 89;
            this.dalrotorPriceValue4.ValueChanged += new System.EventHandler(this.dalrotorPriceValue4_ValueChanged);
            // 
            // dalrotorPriceTrackBar4
            // 
            this.dalrotorPriceTrackBar4.BackColor = System.Drawing.SystemColors.Window;
            this.dalrotorPriceTrackBar4.Location = new System.Drawing.Point(6, 203);
            this.dalrotorPriceTrackBar4.Maximum = 100;
            this.dalrotorPriceTrackBar4.Name = "dalrotorPriceTrackBar4";
            this.dalrotorPriceTrackBar4.Size = new System.Drawing.Size(163, 45);
            this.dalrotorPriceTrackBar4.TabIndex = 88;
            this.dalrotorPriceTrackBar4.TickFrequency = 10;
            this.dalrotorPriceTrackBar4.Scroll += new System.EventHandler(this.dalrotorPriceTrackBar4_Scroll);
            // 
            // label274
            // 
            this.label274.AutoSize = true;
            this.label274.Location = new System.Drawing.Point(6, 127);
            this.label274.Name = "label274";
            this.label274.Size = new System.Drawing.Size(34, 13);
            this.label274.TabIndex = 87;
            this.label274.Text = "Tier 3";
            // 
            // dalrotorPriceValue3
            // 
            this.dalrotorPriceValue3.Location = new System.Drawing.Point(175, 148);
            this.dalrotorPriceValue3.Name = "dalrotorPriceValue3";
            this.dalrotorPriceValue3.Size = new System.Drawing.Size(54, 20);
            this.dalrotorPriceValue3.TabIndex = 86;
            this.dalrotorPriceValue3.ValueChanged += new System.EventHandler(this.dalrotorPriceValue3_ValueChanged);
            // 
            // dalrotorPriceTrackBar3
            // 
            this.dalrotorPriceTrackBar3.BackColor = System.Drawing.SystemColors.Window;
            this.dalrotorPriceTrackBar3.Location = new System.Drawing.Point(6, 149);
            this.dalrotorPriceTrackBar3.Maximum = 100;
            this.dalrotorPriceTrackBar3.Name = "dalrotorPriceTrackBar3";
            this.dalrotorPriceTrackBar3.Size = new System.Drawing.Size(163, 45);
            this.dalrotorPriceTrackBar3.TabIndex = 85;
            this.dalrotorPriceTrackBar3.TickFrequency = 10;
            this.dalrotorPriceTrackBar3.Scroll += new System.EventHandler(this.dalrotorPriceTrackBar3_Scroll);
            // 
            // label275
            // 
            this.label275.AutoSize = true;
            this.label275.Location = new System.Drawing.Point(6, 73);
            this.label275.Name = "label275";
            this.label275.Size = new System.Drawing.Size(34, 13);
            this.label275.TabIndex = 84;
            this.label275.Text = "Tier 2";
            // 
            // dalrotorPriceValue2
            // 
            this.dalrotorPriceValue2.Location = new System.Drawing.Point(175, 94);
            this.dalrotorPriceValue2.Name = "dalrotorPriceValue2";
            this.dalrotorPriceValue2.Size = new System.Drawing.Size(54, 20);
            this.dalrotorPriceValue2.TabIndex = 83;
            this.dalrotorPriceValue2.ValueChanged += new System.EventHandler(this.dalrotorPriceValue2_ValueChanged);
            // 
            // dalrotorPriceTrackBar2
            // 
            this.dalrotorPriceTrackBar2.BackColor = System.Drawing.SystemColors.Window;
            this.dalrotorPriceTrackBar2.Location = new System.Drawing.Point(6, 95);
            this.dalrotorPriceTrackBar2.Maximum = 100;
            this.dalrotorPriceTrackBar2.Name = "dalrotorPriceTrackBar2";
            this.dalrotorPriceTrackBar2.Size = new System.Drawing.Size(163, 45);
            this.dalrotorPriceTrackBar2.TabIndex = 82;
            this.dalrotorPriceTrackBar2.TickFrequency = 10;
            this.dalrotorPriceTrackBar2.Scroll += new System.EventHandler(this.dalrotorPriceTrackBar2_Scroll);
            // 
            // label276
            // 
            this.label276.AutoSize = true;
            this.label276.Location = new System.Drawing.Point(6, 19);
            this.label276.Name = "label276";
            this.label276.Size = new System.Drawing.Size(34, 13);
            this.label276.TabIndex = 81;
            this.label276.Text = "Tier 1";
            // 
            // dalrotorPriceValue1
            // 
            this.dalrotorPriceValue1.Location = new System.Drawing.Point(175, 40);
            this.dalrotorPriceValue1.Name = "dalrotorPriceValue1";
            this.dalrotorPriceValue1.Size = new System.Drawing.Size(54, 20);
            this.dalrotorPriceValue1.TabIndex = 80;
            this.dalrotorPriceValue1.ValueChanged += new System.EventHandler(this.dalrotorPriceValue1_ValueChanged);
            // 
            // dalrotorPriceTrackBar1
            // 
            this.dalrotorPriceTrackBar1.BackColor = System.Drawing.SystemColors.Window;
            this.dalrotorPriceTrackBar1.Location = new System.Drawing.Point(6, 41);
            this.dalrotorPriceTrackBar1.Maximum = 100;
            this.dalrotorPriceTrackBar1.Name = "dalrotorPriceTrackBar1";
            this.dalrotorPriceTrackBar1.Size = new System.Drawing.Size(163, 45);
            this.dalrotorPriceTrackBar1.TabIndex = 79;
            this.dalrotorPriceTrackBar1.TickFrequency = 10;
            this.dalrotorPriceTrackBar1.Scroll += new System.EventHandler(this.dalrotorPriceTrackBar1_Scroll);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(216, 137);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(87, 23);
            this.button5.TabIndex = 8;
            this.button5.Text = "Refresh";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Location = new System.Drawing.Point(6, 16);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(297, 115);
            this.dataGridView1.TabIndex = 7;
            // 
            // incomingDataPicture
            // 
            this.incomingDataPicture.Image = ((System.Drawing.Image)(resources.GetObject("incomingDataPicture.Image")));
            this.incomingDataPicture.Location = new System.Drawing.Point(511, 84);
            this.incomingDataPicture.Name = "incomingDataPicture";
            this.incomingDataPicture.Size = new System.Drawing.Size(500, 33);
            this.incomingDataPicture.TabIndex = 20;
            this.incomingDataPicture.TabStop = false;
            // 
            // outgoingDataPicture
            // 
            this.outgoingDataPicture.Image = ((System.Drawing.Image)(resources.GetObject("outgoingDataPicture.Image")));
            this.outgoingDataPicture.Location = new System.Drawing.Point(5, 84);
            this.outgoingDataPicture.Name = "outgoingDataPicture";
            this.outgoingDataPicture.Size = new System.Drawing.Size(500, 33);
            this.outgoingDataPicture.TabIndex = 19;
            this.outgoingDataPicture.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.RapidSE_Devices_Banner;
            this.pictureBox1.Location = new System.Drawing.Point(0, 22);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1022, 53);
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            // 
            // MainScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.incomingDataPicture);
            this.Controls.Add(this.outgoingDataPicture);
            this.Controls.Add(this.comPortsDropDown);
            this.Controls.Add(this.openSerialButton);
            this.Controls.Add(this.IncomingDataTextBox);
            this.Controls.Add(this.OutgoingDataTextBox);
            this.Controls.Add(this.mainMenuStrip);
            this.Controls.Add(this.networkStatusStrip);
            this.Controls.Add(this.mainTabControl);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenuStrip;
            this.MaximizeBox = false;
            this.Name = "MainScreen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RapidSE Desktop Devices v1.11.0";
            this.Load += new System.EventHandler(this.MainScreen_Load);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.incomingContextMenuStrip.ResumeLayout(false);
            this.outgoingContextMenuStrip.ResumeLayout(false);
            this.networkStatusStrip.ResumeLayout(false);
            this.networkStatusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).EndInit();
            this.ota.ResumeLayout(false);
            this.groupBox52.ResumeLayout(false);
            this.groupBox52.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.otaVersionHardwareVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.otaVersionFirmwareVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.otaVersionImageType)).EndInit();
            this.groupBox51.ResumeLayout(false);
            this.groupBox51.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.otaQueryDiscoveryRetryRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.otaQueryBlockRequestRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.otaQueryImageQueryRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.otaQueryImageQueryDelay)).EndInit();
            this.groupBox44.ResumeLayout(false);
            this.groupBox44.PerformLayout();
            this.mmbDeveloper.ResumeLayout(false);
            this.groupBox65.ResumeLayout(false);
            this.groupBox65.PerformLayout();
            this.groupBox39.ResumeLayout(false);
            this.groupBox39.PerformLayout();
            this.groupBox37.ResumeLayout(false);
            this.groupBox36.ResumeLayout(false);
            this.custom.ResumeLayout(false);
            this.customTabControl.ResumeLayout(false);
            this.profiles.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cProfileID4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cProfileID3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cProfileID2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cProfileID1)).EndInit();
            this.messages.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cMessageReceivedEntries)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cAutomaticTransmissionEntries)).EndInit();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.cDeviceAddressGroupBox.ResumeLayout(false);
            this.cDeviceAddressGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cNodeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cEndpoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cProfileID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cClusterID)).EndInit();
            this.customFrames.ResumeLayout(false);
            this.groupBox38.ResumeLayout(false);
            this.groupBox38.PerformLayout();
            this.groupBox40.ResumeLayout(false);
            this.groupBox40.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qaSecondaryHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qaPrimaryHeader)).EndInit();
            this.zigBeeAPS.ResumeLayout(false);
            this.groupBox48.ResumeLayout(false);
            this.groupBox48.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.manufacturerId)).EndInit();
            this.securityOptionsGroupBox.ResumeLayout(false);
            this.securityOptionsGroupBox.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.zclGeneral.ResumeLayout(false);
            this.zclGeneralTabControl.ResumeLayout(false);
            this.attributes.ResumeLayout(false);
            this.attributes.PerformLayout();
            this.zgDeviceAddress.ResumeLayout(false);
            this.zgDeviceAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zgClusterID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgNodeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgEndpoint)).EndInit();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zgAttributeID7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgAttributeID6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgAttributeID5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgAttributeID4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgAttributeID3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgAttributeID2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgAttributeID1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgDeviceEntries)).EndInit();
            this.identify.ResumeLayout(false);
            this.identify.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.identifyEntries)).EndInit();
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            this.identifyPanel.ResumeLayout(false);
            this.zclHVAC.ResumeLayout(false);
            this.zclHVACTabControl.ResumeLayout(false);
            this.thermostatSettings.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.remoteSensing.ResumeLayout(false);
            this.remoteSensing.PerformLayout();
            this.alarms.ResumeLayout(false);
            this.alarms.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.occupiedCoolingSetpoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSetpointDeadband)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.localTemperatureCalibration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unoccupiedCoolingSetpoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unoccupiedHeatingSetpoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.occupiedHeatingSetpoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minCoolSetpointLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxHeatSetpointLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxCoolSetpointLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minHeatSetpointLimit)).EndInit();
            this.thermostatInfo.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.seConfig.ResumeLayout(false);
            this.groupBox43.ResumeLayout(false);
            this.seSimpleMetering.ResumeLayout(false);
            this.seSimpleMeteringTabControl.ResumeLayout(false);
            this.attribute.ResumeLayout(false);
            this.groupBox49.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.maMeterEntries)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smAttributeResponseEntries)).EndInit();
            this.groupBox47.ResumeLayout(false);
            this.formatting.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.discoveredMeterEntries)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.fastPolling.ResumeLayout(false);
            this.groupBox50.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpMeterEntries)).EndInit();
            this.groupBox46.ResumeLayout(false);
            this.groupBox46.PerformLayout();
            this.groupBox45.ResumeLayout(false);
            this.groupBox45.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fastPollingDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fastPollingUpdatePeriod)).EndInit();
            this.meteringServerTab.ResumeLayout(false);
            this.meteringServerHistoricalConsumption.ResumeLayout(false);
            this.meteringServerHistoricalConsumption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.msInstantaneousDemand)).EndInit();
            this.meteringServerReadingInfoSet.ResumeLayout(false);
            this.meteringServerReadingInfoSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.msCurrentSummationDelivered)).EndInit();
            this.meteringServerMeterStatus.ResumeLayout(false);
            this.meteringServerMeterStatus.PerformLayout();
            this.meteringServerFormatting.ResumeLayout(false);
            this.meteringServerFormatting.PerformLayout();
            this.fDemandFormattingGroupBox.ResumeLayout(false);
            this.fDemandFormattingGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.msDemandFormattingTestValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.msDFNoDigToRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.msDFNoDigToLeft)).EndInit();
            this.fSumFromattingGroupBox.ResumeLayout(false);
            this.fSumFromattingGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.msSumFormattingTestValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.msSFNoDigToRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.msSFNoDigToLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meteringServerDivisor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meteringServerMultiplier)).EndInit();
            this.sePrice.ResumeLayout(false);
            this.sePriceTabControl.ResumeLayout(false);
            this.priceDisplay.ResumeLayout(false);
            this.priceDisplay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceReceivedEntries)).EndInit();
            this.currentPrice.ResumeLayout(false);
            this.currentPrice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceCancelEntries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceStartEntries)).EndInit();
            this.priceCachedEvents.ResumeLayout(false);
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceCachedEventEntries)).EndInit();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceRetrieveCount)).EndInit();
            this.sePriceAttributes.ResumeLayout(false);
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceDecRandMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceIncRandMin)).EndInit();
            this.seMessage.ResumeLayout(false);
            this.seMessageTabControl.ResumeLayout(false);
            this.messageDisplay.ResumeLayout(false);
            this.messageDisplay.PerformLayout();
            this.currentMessage.ResumeLayout(false);
            this.currentMessage.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.messageCancelEntries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.messageStartEntries)).EndInit();
            this.seDRandLC.ResumeLayout(false);
            this.seDRLCTabControl.ResumeLayout(false);
            this.events.ResumeLayout(false);
            this.events.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventReceivedEntries)).EndInit();
            this.currentEvent.ResumeLayout(false);
            this.currentEvent.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eventCancelEntries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventStartEntries)).EndInit();
            this.eventCache.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.drlcCachedEventEntries)).EndInit();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.drlcRetrieveCount)).EndInit();
            this.drlc_attribute.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.drlcAttStopRM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drlcAttStartRM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drlcAttUtilityEnrolmentGroup)).EndInit();
            this.zigBeeNetworkTab.ResumeLayout(false);
            this.zigBeeNetworkTabControl.ResumeLayout(false);
            this.network.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.channelCheck.ResumeLayout(false);
            this.channelCheck.PerformLayout();
            this.permitJoiningGroupBox.ResumeLayout(false);
            this.permitJoiningGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.permitJoinTime)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.eventLog.ResumeLayout(false);
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.networkEventEntries)).EndInit();
            this.security.ResumeLayout(false);
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.discovery.ResumeLayout(false);
            this.discovery.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddNegResponseEntries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddResponseEntries)).EndInit();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.announceDescriptor.ResumeLayout(false);
            this.deviceDescriptorGroupBox.ResumeLayout(false);
            this.deviceDescriptorGroupBox.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.descriptorRequestNodeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceDescriptorEntries)).EndInit();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deviceAnnouncementEntries)).EndInit();
            this.quickDemo.ResumeLayout(false);
            this.quickDemo.PerformLayout();
            this.groupBox42.ResumeLayout(false);
            this.groupBox42.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox41.ResumeLayout(false);
            this.groupBox41.PerformLayout();
            this.quickDemoTabControl.ResumeLayout(false);
            this.ihd.ResumeLayout(false);
            this.ihd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ihdOptOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ihdOptIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ihdDRRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ihdConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ihdDRGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ihdDRYellow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ihdBackground)).EndInit();
            this.thermostat.ResumeLayout(false);
            this.thermostat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.thermostatDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermostatUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermostatConfirmButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermostatEventOverride)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermostatOptIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermostatOptOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermostatConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermostatLEDRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermostatLEDYellow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermostatLEDGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermostatBackground)).EndInit();
            this.relay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.relayToggle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayLEDRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayLEDYellow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayLEDGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayDutyCycle100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayDutyCycle90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayDutyCycle80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayDutyCycle70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayDutyCycle60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayDutyCycle50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayDutyCycle40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayDutyCycle30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayDutyCycle20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayDutyCycle10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayBackground)).EndInit();
            this.mainTabControl.ResumeLayout(false);
            this.diagnosticTab.ResumeLayout(false);
            this.diagnosticTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.networkBeaconResponseDataGridView)).EndInit();
            this.dChannelCheck.ResumeLayout(false);
            this.dChannelCheck.PerformLayout();
            this.dalrotorTab.ResumeLayout(false);
            this.dalrotorTab.PerformLayout();
            this.dalrotorPoolPumpConfig.ResumeLayout(false);
            this.dalrotorPoolPumpConfig.PerformLayout();
            this.groupBox124.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorEventsDataGrid)).EndInit();
            this.dalrotorCustomControls.ResumeLayout(false);
            this.groupBox123.ResumeLayout(false);
            this.groupBox123.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTier8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTier7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTier6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTier5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTier4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTier3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTier2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTier1)).EndInit();
            this.groupBox121.ResumeLayout(false);
            this.groupBox121.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorDrlcValue3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorDrlcTrackBar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorDrlcValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorDrlcTrackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorDrlcValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorDrlcTrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceValue8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTrackBar8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceValue7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTrackBar7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceValue6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTrackBar6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceValue5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTrackBar5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceValue4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTrackBar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceValue3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTrackBar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTrackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.incomingDataPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outgoingDataPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();


                
        }




        #endregion
    }
}
