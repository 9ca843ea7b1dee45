/*
 * Sets the layout, text, styles and event handlers of controls on several tabs of the main form.
 */
using System.Windows.Forms;

namespace VelvoBex
{
    public partial class MainScreen : Form
    {
        /// <summary>
        /// Each grid gets its own three cell styles, so no style object is shared between grids.
        /// </summary>
        void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainScreen));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            clearNetworkEventEntries.Name = "clearNetworkEventEntries";
            clearNetworkEventEntries.Size = new System.Drawing.Size(75, 23);
            clearNetworkEventEntries.TabIndex = 13;
            clearNetworkEventEntries.Text = "Clear";
            clearNetworkEventEntries.UseVisualStyleBackColor = true;
            clearNetworkEventEntries.Click += new System.EventHandler(clearNetworkEventEntries_Click);
            // 
            // networkEventEntries
            // 
            networkEventEntries.AllowUserToResizeColumns = false;
            networkEventEntries.AllowUserToResizeRows = false;
            networkEventEntries.BackgroundColor = System.Drawing.SystemColors.Window;
            networkEventEntries.CellBorderStyle = DataGridViewCellBorderStyle.None;
            networkEventEntries.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            networkEventEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            networkEventEntries.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            networkEventEntries.DefaultCellStyle = dataGridViewCellStyle2;
            networkEventEntries.Location = new System.Drawing.Point(6, 73);
            networkEventEntries.MultiSelect = false;
            networkEventEntries.Name = "networkEventEntries";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            networkEventEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            networkEventEntries.RowHeadersVisible = false;
            networkEventEntries.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            networkEventEntries.Size = new System.Drawing.Size(572, 176);
            networkEventEntries.TabIndex = 10;
            networkEventEntries.SelectionChanged += new System.EventHandler(networkEventEntries_SelectionChanged);
            // 
            // security
            // 
            this.security.Controls.Add(this.groupBox32);
            this.security.Controls.Add(this.groupBox3);
            this.security.Location = new System.Drawing.Point(4, 22);
            this.security.Name = "security";
            this.security.Size = new System.Drawing.Size(984, 329);
            this.security.TabIndex = 4;
            this.security.Text = "Security";
            this.security.UseVisualStyleBackColor = true;
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.icCopyToClipboard);
            this.groupBox32.Controls.Add(this.installCodeValue);
            this.groupBox32.Controls.Add(this.readInstallCode);
            this.groupBox32.Controls.Add(this.label185);
            this.groupBox32.Location = new System.Drawing.Point(3, 92);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(504, 81);
            this.groupBox32.TabIndex = 5;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "Installation Code";
            // 
            // icCopyToClipboard
            // 
            this.icCopyToClipboard.Location = new System.Drawing.Point(361, 50);
            this.icCopyToClipboard.Name = "icCopyToClipboard";
            this.icCopyToClipboard.Size = new System.Drawing.Size(137, 23);
            this.icCopyToClipboard.TabIndex = 8;
            this.icCopyToClipboard.Text = "Copy To Clipboard";
            this.icCopyToClipboard.UseVisualStyleBackColor = true;
            this.icCopyToClipboard.Click += new System.EventHandler(this.icCopyToClipboard_Click);
            // 
            // installCodeValue
            // 
            this.installCodeValue.AutoSize = true;
            this.installCodeValue.Location = new System.Drawing.Point(149, 26);
            this.installCodeValue.Name = "installCodeValue";
            this.installCodeValue.Size = new System.Drawing.Size(103, 13);
            this.installCodeValue.TabIndex = 6;
            this.installCodeValue.Text = DEFAULT_X_PAN_ID;
            // 
            // readInstallCode
            // 
            this.readInstallCode.Location = new System.Drawing.Point(361, 21);
            this.readInstallCode.Name = "readInstallCode";
            this.readInstallCode.Size = new System.Drawing.Size(137, 23);
            this.readInstallCode.TabIndex = 7;
            this.readInstallCode.Text = "Read Installation Code";
            this.readInstallCode.UseVisualStyleBackColor = true;
            this.readInstallCode.Click += new System.EventHandler(this.readInstallCode_Click);
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label185.Location = new System.Drawing.Point(41, 26);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(99, 13);
            this.label185.TabIndex = 2;
            this.label185.Text = "Code (LSB First)";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.readLinkKey);
            this.groupBox3.Controls.Add(this.setGlobalLinkKey);
            this.groupBox3.Controls.Add(this.linkKey);
            this.groupBox3.Controls.Add(this.label115);
            this.groupBox3.Location = new System.Drawing.Point(3, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(504, 80);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Preconfigured Link Key";
            // 
            // readLinkKey
            // 
            this.readLinkKey.Location = new System.Drawing.Point(361, 21);
            this.readLinkKey.Name = "readLinkKey";
            this.readLinkKey.Size = new System.Drawing.Size(137, 23);
            this.readLinkKey.TabIndex = 5;
            this.readLinkKey.Text = "Read Link Key";
            this.readLinkKey.UseVisualStyleBackColor = true;
            this.readLinkKey.Click += new System.EventHandler(this.readLinkKey_Click);
            // 
            // setGlobalLinkKey
            // 
            this.setGlobalLinkKey.Location = new System.Drawing.Point(361, 50);
            this.setGlobalLinkKey.Name = "setGlobalLinkKey";
            this.setGlobalLinkKey.Size = new System.Drawing.Size(137, 23);
            this.setGlobalLinkKey.TabIndex = 6;
            this.setGlobalLinkKey.Text = "Write Link Key";
            this.setGlobalLinkKey.UseVisualStyleBackColor = true;
            this.setGlobalLinkKey.Click += new System.EventHandler(this.setGlobalLinkKey_Click);
            // 
            // linkKey
            // 
            this.linkKey.Location = new System.Drawing.Point(149, 23);
            this.linkKey.MaxLength = 32;
            this.linkKey.Name = "linkKey";
            this.linkKey.Size = new System.Drawing.Size(206, 20);
            this.linkKey.TabIndex = 3;
            this.linkKey.Text = "00000000000000000000000000000000";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label115.Location = new System.Drawing.Point(21, 26);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(122, 13);
            this.label115.TabIndex = 2;
            this.label115.Text = "Link Key (MSB First)";
            // 
            // discovery
            // 
            this.discovery.Controls.Add(this.label143);
            this.discovery.Controls.Add(this.groupBox19);
            this.discovery.Controls.Add(this.groupBox18);
            this.discovery.Location = new System.Drawing.Point(4, 22);
            this.discovery.Name = "discovery";
            this.discovery.Padding = new System.Windows.Forms.Padding(3);
            this.discovery.Size = new System.Drawing.Size(984, 329);
            this.discovery.TabIndex = 1;
            this.discovery.Text = "Discovery";
            this.discovery.UseVisualStyleBackColor = true;
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(6, 151);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(325, 52);
            this.label143.TabIndex = 2;
            this.label143.Text = "All positive device discovery responses are stored in a list for use in \r\ntargeted" +
    " attribute requests. This list is volatile and therefore not \r\nsaved on applicat" +
    "ion shutdown.\r\n ";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label144);
            this.groupBox19.Controls.Add(this.clearDdNegResponse);
            this.groupBox19.Controls.Add(this.clearDdReponse);
            this.groupBox19.Controls.Add(this.label142);
            this.groupBox19.Controls.Add(this.label141);
            this.groupBox19.Controls.Add(this.ddNegResponseEntries);
            this.groupBox19.Controls.Add(this.ddResponseEntries);
            this.groupBox19.Location = new System.Drawing.Point(338, 6);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(640, 317);
            this.groupBox19.TabIndex = 1;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Device Discovery Responses";
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(270, 23);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(364, 13);
            this.label144.TabIndex = 11;
            this.label144.Text = "All values except for Cluster Type and Time are represented in hexadecimal.";
            // 
            // clearDdNegResponse
            // 
            this.clearDdNegResponse.Enabled = false;
            this.clearDdNegResponse.Location = new System.Drawing.Point(263, 288);
            this.clearDdNegResponse.Name = "clearDdNegResponse";
            this.clearDdNegResponse.Size = new System.Drawing.Size(75, 23);
            this.clearDdNegResponse.TabIndex = 11;
            this.clearDdNegResponse.Text = "Clear";
            this.clearDdNegResponse.UseVisualStyleBackColor = true;
            this.clearDdNegResponse.Click += new System.EventHandler(this.clearDdNegResponse_Click);
            // 
            // clearDdReponse
            // 
            this.clearDdReponse.Enabled = false;
            this.clearDdReponse.Location = new System.Drawing.Point(559, 159);
            this.clearDdReponse.Name = "clearDdReponse";
            this.clearDdReponse.Size = new System.Drawing.Size(75, 23);
            this.clearDdReponse.TabIndex = 9;
            this.clearDdReponse.Text = "Clear";
            this.clearDdReponse.UseVisualStyleBackColor = true;
            this.clearDdReponse.Click += new System.EventHandler(this.clearDdResponse_Click);
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label142.Location = new System.Drawing.Point(3, 169);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(124, 13);
            this.label142.TabIndex = 8;
            this.label142.Text = "Negative Responses";
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label141.Location = new System.Drawing.Point(3, 40);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(69, 13);
            this.label141.TabIndex = 7;
            this.label141.Text = "Responses";
            // 
            // ddNegResponseEntries
            // 
            this.ddNegResponseEntries.AllowUserToResizeColumns = false;
            this.ddNegResponseEntries.AllowUserToResizeRows = false;
            this.ddNegResponseEntries.BackgroundColor = System.Drawing.SystemColors.Window;
            this.ddNegResponseEntries.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.ddNegResponseEntries.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.ddNegResponseEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.ddNegResponseEntries.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            this.ddNegResponseEntries.DefaultCellStyle = dataGridViewCellStyle10;
            this.ddNegResponseEntries.Location = new System.Drawing.Point(6, 185);
            this.ddNegResponseEntries.MultiSelect = false;
            this.ddNegResponseEntries.Name = "ddNegResponseEntries";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.True;
            this.ddNegResponseEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.ddNegResponseEntries.RowHeadersVisible = false;
            this.ddNegResponseEntries.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ddNegResponseEntries.Size = new System.Drawing.Size(332, 97);
            this.ddNegResponseEntries.TabIndex = 10;
            // 
            // ddResponseEntries
            // 
            this.ddResponseEntries.AllowUserToResizeColumns = false;
            this.ddResponseEntries.AllowUserToResizeRows = false;
            this.ddResponseEntries.BackgroundColor = System.Drawing.SystemColors.Window;
            this.ddResponseEntries.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.ddResponseEntries.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
            this.ddResponseEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.ddResponseEntries.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.False;
            this.ddResponseEntries.DefaultCellStyle = dataGridViewCellStyle13;
            this.ddResponseEntries.Location = new System.Drawing.Point(6, 56);
            this.ddResponseEntries.MultiSelect = false;
            this.ddResponseEntries.Name = "ddResponseEntries";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.True;
            this.ddResponseEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.ddResponseEntries.RowHeadersVisible = false;
            this.ddResponseEntries.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ddResponseEntries.Size = new System.Drawing.Size(628, 97);
            this.ddResponseEntries.TabIndex = 5;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.ddRequest);
            this.groupBox18.Controls.Add(this.ddClusterType);
            this.groupBox18.Controls.Add(this.ddClusterID);
            this.groupBox18.Controls.Add(this.label139);
            this.groupBox18.Controls.Add(this.ddCluster);
            this.groupBox18.Controls.Add(this.label140);
            this.groupBox18.Controls.Add(this.label138);
            this.groupBox18.Location = new System.Drawing.Point(3, 6);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(329, 133);
            this.groupBox18.TabIndex = 0;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Device Discovery Request";
            // 
            // ddRequest
            // 
            this.ddRequest.Location = new System.Drawing.Point(248, 104);
            this.ddRequest.Name = "ddRequest";
            this.ddRequest.Size = new System.Drawing.Size(75, 23);
            this.ddRequest.TabIndex = 7;
            this.ddRequest.Text = "Request";
            this.ddRequest.UseVisualStyleBackColor = true;
            this.ddRequest.Click += new System.EventHandler(this.ddRequest_Click);
            // 
            // ddClusterType
            // 
            this.ddClusterType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddClusterType.FormattingEnabled = true;
            this.ddClusterType.Items.AddRange(new object[] {
            "Server",
            "Client"});
            this.ddClusterType.Location = new System.Drawing.Point(79, 70);
            this.ddClusterType.Name = "ddClusterType";
            this.ddClusterType.Size = new System.Drawing.Size(121, 21);
            this.ddClusterType.TabIndex = 6;
            // 
            // ddClusterID
            // 
            this.ddClusterID.AutoSize = true;
            this.ddClusterID.Location = new System.Drawing.Point(76, 48);
            this.ddClusterID.Name = "ddClusterID";
            this.ddClusterID.Size = new System.Drawing.Size(42, 13);
            this.ddClusterID.TabIndex = 5;
            this.ddClusterID.Text = "0x0000";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label139.Location = new System.Drawing.Point(10, 48);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(63, 13);
            this.label139.TabIndex = 1;
            this.label139.Text = "Cluster ID";
            // 
            // ddCluster
            // 
            this.ddCluster.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddCluster.FormattingEnabled = true;
            this.ddCluster.Items.AddRange(new object[] {
            "ZCL Basic                       ",
            "ZCL Power Configuration",
            "ZCL Device Temperature",
            "ZCL Identify",
            "ZCL Groups",
            "ZCL Scenes",
            "ZCL On/Off",
            "ZCL On/Off Switch Configuration",
            "ZCL Level Control",
            "ZCL Time",
            "ZCL Commissioning",
            "ZCL Shade Configuration",
            "ZCL Pump Configuration Control",
            "ZCL Thermostat",
            "ZCL Fan Control",
            "ZCL Dehumidifier Control",
            "ZCL Thermostat UI Configuration",
            "ZCL Color Control",
            "ZCL Illumination Measurement",
            "ZCL Illumination Level Sensing",
            "ZCL Temperature Measurement",
            "ZCL Pressure Measurement",
            "ZCL Flow Measurement",
            "ZCL Relative Humidity Measurement",
            "ZCL Occupancy Sensing",
            "ZCL IAS Zone",
            "ZCL IAS ACE",
            "ZCL IAS WD",
            "ZCL Demand Response and Load Control",
            "ZCL Metering",
            "ZCL Price",
            "ZCL Messaging",
            "ZCL Key Establishment                      ",
            "ZCL OTA Upgrade"});
            this.ddCluster.Location = new System.Drawing.Point(79, 20);
            this.ddCluster.Name = "ddCluster";
            this.ddCluster.Size = new System.Drawing.Size(244, 21);
            this.ddCluster.TabIndex = 4;
            this.ddCluster.SelectedIndexChanged += new System.EventHandler(this.ddCluster_SelectedIndexChanged);
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label140.Location = new System.Drawing.Point(38, 73);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(35, 13);
            this.label140.TabIndex = 2;
            this.label140.Text = "Type";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label138.Location = new System.Drawing.Point(27, 23);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(46, 13);
            this.label138.TabIndex = 0;
            this.label138.Text = "Cluster";
            // 
            // announceDescriptor
            // 
            this.announceDescriptor.Controls.Add(this.deviceDescriptorGroupBox);
            this.announceDescriptor.Controls.Add(this.groupBox27);
            this.announceDescriptor.Location = new System.Drawing.Point(4, 22);
            this.announceDescriptor.Name = "announceDescriptor";
            this.announceDescriptor.Size = new System.Drawing.Size(984, 329);
            this.announceDescriptor.TabIndex = 2;
            this.announceDescriptor.Text = "Announcements & Descriptors";
            this.announceDescriptor.UseVisualStyleBackColor = true;
            // 
            // deviceDescriptorGroupBox
            // 
            this.deviceDescriptorGroupBox.Controls.Add(this.label176);
            this.deviceDescriptorGroupBox.Controls.Add(this.groupBox30);
            this.deviceDescriptorGroupBox.Controls.Add(this.groupBox29);
            this.deviceDescriptorGroupBox.Controls.Add(this.clearDeviceDescriptors);
            this.deviceDescriptorGroupBox.Controls.Add(this.deviceDescriptorEntries);
            this.deviceDescriptorGroupBox.Location = new System.Drawing.Point(401, 6);
            this.deviceDescriptorGroupBox.Name = "deviceDescriptorGroupBox";
            this.deviceDescriptorGroupBox.Size = new System.Drawing.Size(580, 317);
            this.deviceDescriptorGroupBox.TabIndex = 1;
            this.deviceDescriptorGroupBox.TabStop = false;
            this.deviceDescriptorGroupBox.Text = "Device Descriptors";
            // 
            // label176
            // 
            this.label176.AutoSize = true;
            this.label176.Location = new System.Drawing.Point(6, 140);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(462, 13);
            this.label176.TabIndex = 12;
            this.label176.Text = "Highlight a Device Descriptor to view the given device\'s supported Server and Cli" +
    "ent Cluster IDs.";
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.label179);
            this.groupBox30.Controls.Add(this.drClientClusters);
            this.groupBox30.Controls.Add(this.drServerClusters);
            this.groupBox30.Controls.Add(this.label178);
            this.groupBox30.Controls.Add(this.label177);
            this.groupBox30.Location = new System.Drawing.Point(336, 165);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(238, 146);
            this.groupBox30.TabIndex = 11;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "Descriptor Server and Client Cluster IDs";
            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Location = new System.Drawing.Point(15, 24);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(217, 26);
            this.label179.TabIndex = 4;
            this.label179.Text = "The supported Server and Client Cluster IDs \r\nof a selected device are displayed" +
    " below.";
            // 
            // drClientClusters
            // 
            this.drClientClusters.DropDownStyle = ComboBoxStyle.DropDownList;
            this.drClientClusters.Enabled = false;
            this.drClientClusters.FormattingEnabled = true;
            this.drClientClusters.Location = new System.Drawing.Point(131, 92);
            this.drClientClusters.Name = "drClientClusters";
            this.drClientClusters.Size = new System.Drawing.Size(96, 21);
            this.drClientClusters.TabIndex = 3;
            // 
            // drServerClusters
            // 
            this.drServerClusters.DropDownStyle = ComboBoxStyle.DropDownList;
            this.drServerClusters.Enabled = false;
            this.drServerClusters.FormattingEnabled = true;
            this.drServerClusters.Location = new System.Drawing.Point(131, 65);
            this.drServerClusters.Name = "drServerClusters";
            this.drServerClusters.Size = new System.Drawing.Size(96, 21);
            this.drServerClusters.TabIndex = 2;
            // 
            // label178
            // 
            this.label178.AutoSize = true;
            this.label178.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label178.Location = new System.Drawing.Point(20, 96);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(105, 13);
            this.label178.TabIndex = 1;
            this.label178.Text = "Client Cluster IDs";
            // 
            // label177
            // 
            this.label177.AutoSize = true;
            this.label177.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label177.Location = new System.Drawing.Point(15, 68);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(110, 13);
            this.label177.TabIndex = 0;
            this.label177.Text = "Server Cluster IDs";
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.descriptorRequestNodeID);
            this.groupBox29.Controls.Add(this.requestDescriptor);
            this.groupBox29.Controls.Add(this.drEnableNodeID);
            this.groupBox29.Controls.Add(this.label174);
            this.groupBox29.Controls.Add(this.descriptorRequestEui64);
            this.groupBox29.Controls.Add(this.label175);
            this.groupBox29.Controls.Add(this.label173);
            this.groupBox29.Location = new System.Drawing.Point(6, 165);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(324, 146);
            this.groupBox29.TabIndex = 10;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "Descriptor Request";
            // 
            // descriptorRequestNodeID
            // 
            this.descriptorRequestNodeID.Hexadecimal = true;
            this.descriptorRequestNodeID.Location = new System.Drawing.Point(150, 91);
            this.descriptorRequestNodeID.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.descriptorRequestNodeID.Name = "descriptorRequestNodeID";
            this.descriptorRequestNodeID.Size = new System.Drawing.Size(57, 20);
            this.descriptorRequestNodeID.TabIndex = 79;
            // 
            // requestDescriptor
            // 
            this.requestDescriptor.Location = new System.Drawing.Point(243, 117);
            this.requestDescriptor.Name = "requestDescriptor";
            this.requestDescriptor.Size = new System.Drawing.Size(75, 23);
            this.requestDescriptor.TabIndex = 81;
            this.requestDescriptor.Text = "Request";
            this.requestDescriptor.UseVisualStyleBackColor = true;
            this.requestDescriptor.Click += new System.EventHandler(this.requestDescriptor_Click);
            // 
            // drEnableNodeID
            // 
            this.drEnableNodeID.AutoSize = true;
            this.drEnableNodeID.Checked = true;
            this.drEnableNodeID.CheckState = CheckState.Checked;
            this.drEnableNodeID.Location = new System.Drawing.Point(259, 92);
            this.drEnableNodeID.Name = "drEnableNodeID";
            this.drEnableNodeID.Size = new System.Drawing.Size(59, 17);
            this.drEnableNodeID.TabIndex = 80;
            this.drEnableNodeID.Text = "Enable";
            this.drEnableNodeID.UseVisualStyleBackColor = true;
            this.drEnableNodeID.CheckedChanged += new System.EventHandler(this.drEnableNodeID_CheckedChanged);
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label174.Location = new System.Drawing.Point(24, 94);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(120, 13);
            this.label174.TabIndex = 75;
            this.label174.Text = "Node ID (MSB First)";
            // 
            // descriptorRequestEui64
            // 
            this.descriptorRequestEui64.Enabled = false;
            this.descriptorRequestEui64.Location = new System.Drawing.Point(150, 65);
            this.descriptorRequestEui64.MaxLength = 16;
            this.descriptorRequestEui64.Name = "descriptorRequestEui64";
            this.descriptorRequestEui64.Size = new System.Drawing.Size(121, 20);
            this.descriptorRequestEui64.TabIndex = 73;
            this.descriptorRequestEui64.Text = DEFAULT_X_PAN_ID;
            // 
            // label175
            // 
            this.label175.AutoSize = true;
            this.label175.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label175.Location = new System.Drawing.Point(36, 68);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(108, 13);
            this.label175.TabIndex = 74;
            this.label175.Text = "EUI64 (MSB First)";
            // 
            // label173
            // 
            this.label173.AutoSize = true;
            this.label173.Location = new System.Drawing.Point(17, 24);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(285, 26);
            this.label173.TabIndex = 0;
            this.label173.Text = "You may manually request a Device Descriptor. The target \r\ndevice may be address" +
    "ed by either its Node ID or EUI64.";
            // 
            // clearDeviceDescriptors
            // 
            this.clearDeviceDescriptors.Enabled = false;
            this.clearDeviceDescriptors.Location = new System.Drawing.Point(499, 127);
            this.clearDeviceDescriptors.Name = "clearDeviceDescriptors";
            this.clearDeviceDescriptors.Size = new System.Drawing.Size(75, 23);
            this.clearDeviceDescriptors.TabIndex = 9;
            this.clearDeviceDescriptors.Text = "Clear";
            this.clearDeviceDescriptors.UseVisualStyleBackColor = true;
            this.clearDeviceDescriptors.Click += new System.EventHandler(this.clearDeviceDescriptors_Click);
            // 
            // deviceDescriptorEntries
            // 
            this.deviceDescriptorEntries.AllowUserToResizeColumns = false;
            this.deviceDescriptorEntries.AllowUserToResizeRows = false;
            this.deviceDescriptorEntries.BackgroundColor = System.Drawing.SystemColors.Window;
            this.deviceDescriptorEntries.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.deviceDescriptorEntries.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = DataGridViewTriState.True;
            this.deviceDescriptorEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.deviceDescriptorEntries.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = DataGridViewTriState.False;
            this.deviceDescriptorEntries.DefaultCellStyle = dataGridViewCellStyle16;
            this.deviceDescriptorEntries.Location = new System.Drawing.Point(6, 20);
            this.deviceDescriptorEntries.MultiSelect = false;
            this.deviceDescriptorEntries.Name = "deviceDescriptorEntries";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = DataGridViewTriState.True;
            this.deviceDescriptorEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.deviceDescriptorEntries.RowHeadersVisible = false;
            this.deviceDescriptorEntries.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.deviceDescriptorEntries.Size = new System.Drawing.Size(568, 101);
            this.deviceDescriptorEntries.TabIndex = 8;
            this.deviceDescriptorEntries.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.deviceDescriptorEntries_RowStateChanged);
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.label172);
            this.groupBox27.Controls.Add(this.requestDescriptorFromAnnounce);
            this.groupBox27.Controls.Add(this.clearDeviceAnnouncements);
            this.groupBox27.Controls.Add(this.deviceAnnouncementEntries);
            this.groupBox27.Location = new System.Drawing.Point(3, 6);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(392, 317);
            this.groupBox27.TabIndex = 0;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Device Announcements";
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Location = new System.Drawing.Point(15, 20);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(363, 104);
            this.label172.TabIndex = 10;
            this.label172.Text = resources.GetString("label172.Text");
            // 
            // requestDescriptorFromAnnounce
            // 
            this.requestDescriptorFromAnnounce.Enabled = false;
            this.requestDescriptorFromAnnounce.Location = new System.Drawing.Point(18, 282);
            this.requestDescriptorFromAnnounce.Name = "requestDescriptorFromAnnounce";
            this.requestDescriptorFromAnnounce.Size = new System.Drawing.Size(160, 23);
            this.requestDescriptorFromAnnounce.TabIndex = 9;
            this.requestDescriptorFromAnnounce.Text = "Request Device Descriptor";
            this.requestDescriptorFromAnnounce.UseVisualStyleBackColor = true;
            this.requestDescriptorFromAnnounce.Click += new System.EventHandler(this.requestDescriptorFromAnnounce_Click);
            // 
            // clearDeviceAnnouncements
            // 
            this.clearDeviceAnnouncements.Enabled = false;
            this.clearDeviceAnnouncements.Location = new System.Drawing.Point(300, 282);
            this.clearDeviceAnnouncements.Name = "clearDeviceAnnouncements";
            this.clearDeviceAnnouncements.Size = new System.Drawing.Size(75, 23);
            this.clearDeviceAnnouncements.TabIndex = 10;
            this.clearDeviceAnnouncements.Text = "Clear";
            this.clearDeviceAnnouncements.UseVisualStyleBackColor = true;
            this.clearDeviceAnnouncements.Click += new System.EventHandler(this.clearDeviceAnnouncements_Click);
            // 
            // deviceAnnouncementEntries
            // 
            this.deviceAnnouncementEntries.AllowUserToResizeColumns = false;
            this.deviceAnnouncementEntries.AllowUserToResizeRows = false;
            this.deviceAnnouncementEntries.BackgroundColor = System.Drawing.SystemColors.Window;
            this.deviceAnnouncementEntries.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.deviceAnnouncementEntries.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.True;
            this.deviceAnnouncementEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.deviceAnnouncementEntries.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = DataGridViewTriState.False;
            this.deviceAnnouncementEntries.DefaultCellStyle = dataGridViewCellStyle19;
            this.deviceAnnouncementEntries.Location = new System.Drawing.Point(18, 127);
            this.deviceAnnouncementEntries.MultiSelect = false;
            this.deviceAnnouncementEntries.Name = "deviceAnnouncementEntries";
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = DataGridViewTriState.True;
            this.deviceAnnouncementEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.deviceAnnouncementEntries.RowHeadersVisible = false;
            this.deviceAnnouncementEntries.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.deviceAnnouncementEntries.Size = new System.Drawing.Size(357, 149);
            this.deviceAnnouncementEntries.TabIndex = 7;
            // 
            // quickDemo
            // 
            this.quickDemo.Controls.Add(this.configureQuickDemo);
            this.quickDemo.Controls.Add(this.groupBox42);
            this.quickDemo.Controls.Add(this.pictureBox2);
            this.quickDemo.Controls.Add(this.groupBox41);
            this.quickDemo.Controls.Add(this.label206);
            this.quickDemo.Controls.Add(this.quickDemoTabControl);
            this.quickDemo.Location = new System.Drawing.Point(4, 23);
            this.quickDemo.Name = "quickDemo";
            this.quickDemo.Size = new System.Drawing.Size(997, 360);
            this.quickDemo.TabIndex = 10;
            this.quickDemo.Text = "Quick Demo";
            this.quickDemo.UseVisualStyleBackColor = true;
            // 
            // configureQuickDemo
            // 
            this.configureQuickDemo.BackColor = System.Drawing.Color.LightSteelBlue;
            this.configureQuickDemo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.configureQuickDemo.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.configureQuickDemo.Location = new System.Drawing.Point(357, 324);
            this.configureQuickDemo.Name = "configureQuickDemo";
            this.configureQuickDemo.Size = new System.Drawing.Size(113, 23);
            this.configureQuickDemo.TabIndex = 14;
            this.configureQuickDemo.Text = "Configure";
            this.configureQuickDemo.UseVisualStyleBackColor = false;
            this.configureQuickDemo.Click += new System.EventHandler(this.configureQuickDemo_Click);
            // 
            // groupBox42
            // 
            this.groupBox42.Controls.Add(this.qdDeviceSelection);
            this.groupBox42.Controls.Add(this.label216);
            this.groupBox42.Location = new System.Drawing.Point(15, 160);
            this.groupBox42.Name = "groupBox42";
            this.groupBox42.Size = new System.Drawing.Size(461, 48);
            this.groupBox42.TabIndex = 4;
            this.groupBox42.TabStop = false;
            this.groupBox42.Text = "Select a Device";
            // 
            // qdDeviceSelection
            // 
            this.qdDeviceSelection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.qdDeviceSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qdDeviceSelection.FormattingEnabled = true;
            this.qdDeviceSelection.Items.AddRange(new object[] {
            "In-Home Display",
            "Thermostat",
            "Load Control Device"});
            this.qdDeviceSelection.Location = new System.Drawing.Point(158, 18);
            this.qdDeviceSelection.Name = "qdDeviceSelection";
            this.qdDeviceSelection.Size = new System.Drawing.Size(144, 21);
            this.qdDeviceSelection.TabIndex = 10;
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label216.Location = new System.Drawing.Point(41, 21);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(108, 13);
            this.label216.TabIndex = 80;
            this.label216.Text = "Device Selection:";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::VelvoBex.Properties.Resources.welcome_to;
            this.pictureBox2.Location = new System.Drawing.Point(15, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(299, 28);
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.qdNetworkStatus);
            this.groupBox41.Controls.Add(this.label210);
            this.groupBox41.Controls.Add(this.qdLeaveNetwork);
            this.groupBox41.Controls.Add(this.label211);
            this.groupBox41.Controls.Add(this.qdScanJoin);
            this.groupBox41.Location = new System.Drawing.Point(15, 214);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Size = new System.Drawing.Size(461, 139);
            this.groupBox41.TabIndex = 5;
            this.groupBox41.TabStop = false;
            this.groupBox41.Text = "Join or Leave a Network";
            // 
            // qdNetworkStatus
            // 
            this.qdNetworkStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qdNetworkStatus.ForeColor = System.Drawing.Color.Red;
            this.qdNetworkStatus.Location = new System.Drawing.Point(155, 57);
            this.qdNetworkStatus.Name = "qdNetworkStatus";
            this.qdNetworkStatus.Size = new System.Drawing.Size(286, 43);
            this.qdNetworkStatus.TabIndex = 78;
            this.qdNetworkStatus.Text = "You are not joined to a network.";
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Location = new System.Drawing.Point(7, 20);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(434, 26);
            this.label210.TabIndex = 77;
            this.label210.Text = "Click Join to have your selected device join a network. Likewise, click Leave to" +
    " have your \r\nselected device leave the network to which it is joined.";
            // 
            // qdLeaveNetwork
            // 
            this.qdLeaveNetwork.BackColor = System.Drawing.Color.Red;
            this.qdLeaveNetwork.Enabled = false;
            this.qdLeaveNetwork.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qdLeaveNetwork.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.qdLeaveNetwork.Location = new System.Drawing.Point(174, 110);
            this.qdLeaveNetwork.Name = "qdLeaveNetwork";
            this.qdLeaveNetwork.Size = new System.Drawing.Size(162, 23);
            this.qdLeaveNetwork.TabIndex = 13;
            this.qdLeaveNetwork.Text = "Leave";
            this.qdLeaveNetwork.UseVisualStyleBackColor = false;
            this.qdLeaveNetwork.Click += new System.EventHandler(this.qdLeaveNetwork_Click);
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label211.Location = new System.Drawing.Point(7, 57);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(142, 13);
            this.label211.TabIndex = 79;
            this.label211.Text = "Device Network Status:";
            // 
            // qdScanJoin
            // 
            this.qdScanJoin.BackColor = System.Drawing.Color.Green;
            this.qdScanJoin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qdScanJoin.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.qdScanJoin.Location = new System.Drawing.Point(6, 110);
            this.qdScanJoin.Name = "qdScanJoin";
            this.qdScanJoin.Size = new System.Drawing.Size(162, 23);
            this.qdScanJoin.TabIndex = 12;
            this.qdScanJoin.Text = "Join";
            this.qdScanJoin.UseVisualStyleBackColor = false;
            this.qdScanJoin.Click += new System.EventHandler(this.qdScanJoin_Click);
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Location = new System.Drawing.Point(12, 48);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(464, 104);
            this.label206.TabIndex = 1;
            this.label206.Text = resources.GetString("label206.Text");
            // 
            // quickDemoTabControl
            // 
            this.quickDemoTabControl.Controls.Add(this.ihd);
            this.quickDemoTabControl.Controls.Add(this.thermostat);
            this.quickDemoTabControl.Controls.Add(this.relay);
            this.quickDemoTabControl.Location = new System.Drawing.Point(501, 3);
            this.quickDemoTabControl.Name = "quickDemoTabControl";
            this.quickDemoTabControl.SelectedIndex = 0;
            this.quickDemoTabControl.Size = new System.Drawing.Size(493, 354);
            this.quickDemoTabControl.TabIndex = 20;
            // 
            // ihd
            // 
            this.ihd.BackColor = System.Drawing.Color.White;
            this.ihd.Controls.Add(this.ihdOptOut);
            this.ihd.Controls.Add(this.ihdOptIn);
            this.ihd.Controls.Add(this.ihdPreviousDayConsumption);
            this.ihd.Controls.Add(this.ihdCurrentDayConsumption);
            this.ihd.Controls.Add(this.ihdConsumptionDisplay);
            this.ihd.Controls.Add(this.ihdInstantDemand);
            this.ihd.Controls.Add(this.ihdCriticalitySetback);
            this.ihd.Controls.Add(this.ihdDRRed);
            this.ihd.Controls.Add(this.ihdConfirm);
            this.ihd.Controls.Add(this.ihdCurrentSumDelivered);
            this.ihd.Controls.Add(this.ihdMessage);
            this.ihd.Controls.Add(this.ihdDRGreen);
            this.ihd.Controls.Add(this.ihdPrice);
            this.ihd.Controls.Add(this.ihdDRYellow);
            this.ihd.Controls.Add(this.ihdBackground);
            this.ihd.Location = new System.Drawing.Point(4, 22);
            this.ihd.Name = "ihd";
            this.ihd.Padding = new System.Windows.Forms.Padding(3);
            this.ihd.Size = new System.Drawing.Size(485, 328);
            this.ihd.TabIndex = 0;
            this.ihd.Text = "In-Home Display";
            this.ihd.UseVisualStyleBackColor = true;
            // 
            // ihdOptOut
            // 
            this.ihdOptOut.Image = global::VelvoBex.Properties.Resources.IHD_Button_Opt_Out;
            this.ihdOptOut.Location = new System.Drawing.Point(301, 166);
            this.ihdOptOut.Name = "ihdOptOut";
            this.ihdOptOut.Size = new System.Drawing.Size(156, 57);
            this.ihdOptOut.TabIndex = 3;
            this.ihdOptOut.TabStop = false;
            this.ihdOptOut.Click += new System.EventHandler(this.ihdOptOut_Click);
            // 
            // ihdOptIn
            // 
            this.ihdOptIn.Image = global::VelvoBex.Properties.Resources.IHD_Button_Opt_In;
            this.ihdOptIn.Location = new System.Drawing.Point(301, 166);
            this.ihdOptIn.Name = "ihdOptIn";
            this.ihdOptIn.Size = new System.Drawing.Size(156, 57);
            this.ihdOptIn.TabIndex = 3;
            this.ihdOptIn.TabStop = false;
            this.ihdOptIn.Click += new System.EventHandler(this.ihdOptIn_Click);
            // 
            // ihdPreviousDayConsumption
            // 
            this.ihdPreviousDayConsumption.AutoEllipsis = true;
            this.ihdPreviousDayConsumption.BackColor = System.Drawing.Color.Transparent;
            this.ihdPreviousDayConsumption.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ihdPreviousDayConsumption.Location = new System.Drawing.Point(42, 94);
            this.ihdPreviousDayConsumption.Name = "ihdPreviousDayConsumption";
            this.ihdPreviousDayConsumption.Size = new System.Drawing.Size(133, 29);
            this.ihdPreviousDayConsumption.TabIndex = 22;
            this.ihdPreviousDayConsumption.Text = "0";
            // 
            // ihdCurrentDayConsumption
            // 
            this.ihdCurrentDayConsumption.AutoEllipsis = true;
            this.ihdCurrentDayConsumption.BackColor = System.Drawing.Color.Transparent;
            this.ihdCurrentDayConsumption.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ihdCurrentDayConsumption.Location = new System.Drawing.Point(44, 94);
            this.ihdCurrentDayConsumption.Name = "ihdCurrentDayConsumption";
            this.ihdCurrentDayConsumption.Size = new System.Drawing.Size(133, 29);
            this.ihdCurrentDayConsumption.TabIndex = 9;
            this.ihdCurrentDayConsumption.Text = "0";
            // 
            // ihdConsumptionDisplay
            // 
            this.ihdConsumptionDisplay.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ihdConsumptionDisplay.Enabled = false;
            this.ihdConsumptionDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ihdConsumptionDisplay.FormattingEnabled = true;
            this.ihdConsumptionDisplay.Items.AddRange(new object[] {
            "Total",
            "Today",
            "Yesterday"});
            this.ihdConsumptionDisplay.Location = new System.Drawing.Point(40, 59);
            this.ihdConsumptionDisplay.Name = "ihdConsumptionDisplay";
            this.ihdConsumptionDisplay.Size = new System.Drawing.Size(107, 24);
            this.ihdConsumptionDisplay.TabIndex = 21;
            this.ihdConsumptionDisplay.SelectedIndexChanged += new System.EventHandler(this.ihdConsumptionDisplay_SelectedIndexChanged);
            // 
            // ihdInstantDemand
            // 
            this.ihdInstantDemand.AutoEllipsis = true;
            this.ihdInstantDemand.BackColor = System.Drawing.Color.Transparent;
            this.ihdInstantDemand.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ihdInstantDemand.Location = new System.Drawing.Point(197, 94);
            this.ihdInstantDemand.Name = "ihdInstantDemand";
            this.ihdInstantDemand.Size = new System.Drawing.Size(155, 29);
            this.ihdInstantDemand.TabIndex = 23;
            this.ihdInstantDemand.Text = "0";
            // 
            // ihdCriticalitySetback
            // 
            this.ihdCriticalitySetback.AutoSize = true;
            this.ihdCriticalitySetback.BackColor = System.Drawing.Color.White;
            this.ihdCriticalitySetback.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ihdCriticalitySetback.Location = new System.Drawing.Point(51, 199);
            this.ihdCriticalitySetback.Name = "ihdCriticalitySetback";
            this.ihdCriticalitySetback.Size = new System.Drawing.Size(241, 15);
            this.ihdCriticalitySetback.TabIndex = 5;
            this.ihdCriticalitySetback.Text = "Level: Service Disconnect | Setback: 72.0ºF";
            // 
            // ihdDRRed
            // 
            this.ihdDRRed.Image = global::VelvoBex.Properties.Resources.IHD_DR_Red;
            this.ihdDRRed.Location = new System.Drawing.Point(28, 166);
            this.ihdDRRed.Name = "ihdDRRed";
            this.ihdDRRed.Size = new System.Drawing.Size(273, 57);
            this.ihdDRRed.TabIndex = 3;
            this.ihdDRRed.TabStop = false;
            // 
            // ihdConfirm
            // 
            this.ihdConfirm.Image = global::VelvoBex.Properties.Resources.IHD_Button_Confirm;
            this.ihdConfirm.Location = new System.Drawing.Point(301, 223);
            this.ihdConfirm.Name = "ihdConfirm";
            this.ihdConfirm.Size = new System.Drawing.Size(156, 56);
            this.ihdConfirm.TabIndex = 3;
            this.ihdConfirm.TabStop = false;
            this.ihdConfirm.Click += new System.EventHandler(this.ihdConfirm_Click);
            // 
            // ihdCurrentSumDelivered
            // 
            this.ihdCurrentSumDelivered.AutoEllipsis = true;
            this.ihdCurrentSumDelivered.BackColor = System.Drawing.Color.Transparent;
            this.ihdCurrentSumDelivered.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ihdCurrentSumDelivered.Location = new System.Drawing.Point(44, 94);
            this.ihdCurrentSumDelivered.Name = "ihdCurrentSumDelivered";
            this.ihdCurrentSumDelivered.Size = new System.Drawing.Size(133, 29);
            this.ihdCurrentSumDelivered.TabIndex = 7;
            this.ihdCurrentSumDelivered.Text = "0";
            // 
            // ihdMessage
            // 
            this.ihdMessage.AutoEllipsis = true;
            this.ihdMessage.BackColor = System.Drawing.Color.Transparent;
            this.ihdMessage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ihdMessage.Location = new System.Drawing.Point(37, 230);
            this.ihdMessage.Name = "ihdMessage";
            this.ihdMessage.Size = new System.Drawing.Size(258, 42);
            this.ihdMessage.TabIndex = 25;
            this.ihdMessage.Text = "Message";
            // 
            // ihdDRGreen
            // 
            this.ihdDRGreen.Image = global::VelvoBex.Properties.Resources.IHD_DR_Green;
            this.ihdDRGreen.Location = new System.Drawing.Point(28, 166);
            this.ihdDRGreen.Name = "ihdDRGreen";
            this.ihdDRGreen.Size = new System.Drawing.Size(273, 57);
            this.ihdDRGreen.TabIndex = 3;
            this.ihdDRGreen.TabStop = false;
            // 
            // ihdPrice
            // 
            this.ihdPrice.AutoEllipsis = true;
            this.ihdPrice.BackColor = System.Drawing.Color.Transparent;
            this.ihdPrice.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ihdPrice.Location = new System.Drawing.Point(356, 94);
            this.ihdPrice.Name = "ihdPrice";
            this.ihdPrice.Size = new System.Drawing.Size(90, 29);
            this.ihdPrice.TabIndex = 24;
            this.ihdPrice.Text = "$0.00";
            this.ihdPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ihdDRYellow
            // 
            this.ihdDRYellow.Image = global::VelvoBex.Properties.Resources.IHD_DR_Yellow;
            this.ihdDRYellow.Location = new System.Drawing.Point(28, 166);
            this.ihdDRYellow.Name = "ihdDRYellow";
            this.ihdDRYellow.Size = new System.Drawing.Size(273, 57);
            this.ihdDRYellow.TabIndex = 3;
            this.ihdDRYellow.TabStop = false;
            // 
            // ihdBackground
            // 
            this.ihdBackground.BackColor = System.Drawing.Color.White;
            this.ihdBackground.Image = global::VelvoBex.Properties.Resources.IHD_Background1;
            this.ihdBackground.Location = new System.Drawing.Point(0, 0);
            this.ihdBackground.Name = "ihdBackground";
            this.ihdBackground.Size = new System.Drawing.Size(485, 328);
            this.ihdBackground.TabIndex = 0;
            this.ihdBackground.TabStop = false;
            // 
            // thermostat
            // 
            this.thermostat.BackColor = System.Drawing.Color.White;
            this.thermostat.Controls.Add(this.thermostatPrice);
            this.thermostat.Controls.Add(this.thermostatInstantDemand);
            this.thermostat.Controls.Add(this.thermostatMessage);
            this.thermostat.Controls.Add(this.thermostatSetback);
            this.thermostat.Controls.Add(this.thermostatSetpoint);
            this.thermostat.Controls.Add(this.thermostatAmbientTemp);
            this.thermostat.Controls.Add(this.thermostatDown);
            this.thermostat.Controls.Add(this.thermostatUp);
            this.thermostat.Controls.Add(this.thermostatConfirmButton);
            this.thermostat.Controls.Add(this.thermostatEventOverride);
            this.thermostat.Controls.Add(this.thermostatOptIn);
            this.thermostat.Controls.Add(this.thermostatOptOut);
            this.thermostat.Controls.Add(this.thermostatConfirm);
            this.thermostat.Controls.Add(this.thermostatLEDRed);
            this.thermostat.Controls.Add(this.thermostatLEDYellow);
            this.thermostat.Controls.Add(this.thermostatLEDGreen);
            this.thermostat.Controls.Add(this.thermostatBackground);
            this.thermostat.Location = new System.Drawing.Point(4, 22);
            this.thermostat.Name = "thermostat";
            this.thermostat.Padding = new System.Windows.Forms.Padding(3);
            this.thermostat.Size = new System.Drawing.Size(485, 328);
            this.thermostat.TabIndex = 1;
            this.thermostat.Text = "Thermostat";
            this.thermostat.UseVisualStyleBackColor = true;
            // 
            // thermostatPrice
            // 
            this.thermostatPrice.BackColor = System.Drawing.Color.Transparent;
            this.thermostatPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.thermostatPrice.Location = new System.Drawing.Point(258, 179);
            this.thermostatPrice.Name = "thermostatPrice";
            this.thermostatPrice.Size = new System.Drawing.Size(40, 16);
            this.thermostatPrice.TabIndex = 8;
            this.thermostatPrice.Text = "$0.00";
            this.thermostatPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // thermostatInstantDemand
            // 
            this.thermostatInstantDemand.BackColor = System.Drawing.Color.Transparent;
            this.thermostatInstantDemand.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.thermostatInstantDemand.Location = new System.Drawing.Point(118, 179);
            this.thermostatInstantDemand.Name = "thermostatInstantDemand";
            this.thermostatInstantDemand.Size = new System.Drawing.Size(46, 16);
            this.thermostatInstantDemand.TabIndex = 7;
            this.thermostatInstantDemand.Text = "0";
            this.thermostatInstantDemand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // thermostatMessage
            // 
            this.thermostatMessage.AutoEllipsis = true;
            this.thermostatMessage.BackColor = System.Drawing.Color.Transparent;
            this.thermostatMessage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.thermostatMessage.Location = new System.Drawing.Point(38, 149);
            this.thermostatMessage.Name = "thermostatMessage";
            this.thermostatMessage.Size = new System.Drawing.Size(325, 16);
            this.thermostatMessage.TabIndex = 24;
            this.thermostatMessage.Text = "Message";
            // 
            // thermostatSetback
            // 
            this.thermostatSetback.BackColor = System.Drawing.Color.Transparent;
            this.thermostatSetback.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.thermostatSetback.Location = new System.Drawing.Point(305, 105);
            this.thermostatSetback.Name = "thermostatSetback";
            this.thermostatSetback.Size = new System.Drawing.Size(65, 22);
            this.thermostatSetback.TabIndex = 23;
            this.thermostatSetback.Text = "0.0ºF";
            this.thermostatSetback.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // thermostatSetpoint
            // 
            this.thermostatSetpoint.AutoSize = true;
            this.thermostatSetpoint.BackColor = System.Drawing.Color.Transparent;
            this.thermostatSetpoint.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }

}
