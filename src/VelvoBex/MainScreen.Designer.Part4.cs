/*
 * Lays out part of the MainScreen form. It covers the supported-cluster and device-ID group boxes,
 * the ZCL General tab with its Attributes and Identify pages, and the start of the ZCL HVAC
 * thermostat settings page. InitializeComponentPart4 only sets properties, places child controls
 * in their containers and subscribes Click, CheckedChanged and SelectedIndexChanged handlers. The
 * only objects it creates are six DataGridViewCellStyle instances, fonts, sizes and points. Every
 * control field it touches must already hold an instance, and every handler it names must exist as
 * a method on MainScreen. Several inputs start disabled, with CheckedChanged handlers wired on the
 * checkboxes placed beside them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Collections.Generic;
using System.Text;
using VelvoBex;

namespace VelvoBex
{
public partial class MainScreen : Form
    {
	/// <summary>
	/// Applies fixed layout values to controls that already exist and attaches their event
	/// handlers. It returns nothing and reads only the embedded resources and the DEFAULT_X_PAN_ID
	/// constant. Because each subscription uses +=, running this method a second time would attach
	/// every handler again, so one click would then run its handler twice.
	/// </summary>
	private void InitializeComponentPart4 ()
        {
            // The resource manager is keyed to MainScreen's type, so GetString searches the
            // resources compiled for this form under keys such as "label184.Text".
            // ResourceManager.GetString returns null for a key it cannot find, and the label then
            // shows no text instead of failing.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainScreen));
            // Six separate cell styles are created, three for each grid. Styles 1 to 3 serve
            // zgDeviceEntries as column-header, body-cell and row-header styles. Styles 4 to 6
            // play the same roles for identifyEntries. Each instance is assigned to exactly one
            // grid property below.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            // Only size, tab position, caption and visual style are set here for useInstallCode.
            // UseVisualStyleBackColor true lets the checkbox paint its background with the current
            // visual style rather than with its BackColor.
            this.useInstallCode.Size = new System.Drawing.Size(146, 17);
            this.useInstallCode.TabIndex = 6;
            this.useInstallCode.Text = "Use Installation Code";
            this.useInstallCode.UseVisualStyleBackColor = true;
            // A control's Location is measured from its parent's client area, so each child must
            // be added to groupBox31 for its coordinates to mean positions inside the group. Add
            // order only sets z-order, which matters only where controls overlap.
            this.groupBox31.Controls.Add(this.label184);
            this.groupBox31.Controls.Add(this.writeSupportedClusters);
            this.groupBox31.Controls.Add(this.label181);
            this.groupBox31.Controls.Add(this.label180);
            this.groupBox31.Controls.Add(this.readSupportedClusters);
            this.groupBox31.Controls.Add(this.supportedClientClusters);
            this.groupBox31.Controls.Add(this.supportedServerClusters);
            // groupBox31 starts at x 323, just right of groupBox17, which spans x 6 to 317 (6 +
            // 311), leaving a 6-pixel gap. Both boxes are 175 pixels tall and start at y 6, so
            // their tops and bottoms line up.
            this.groupBox31.Location = new System.Drawing.Point(323, 6);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(458, 175);
            this.groupBox31.TabIndex = 2;
            // TabStop false keeps keyboard focus off the frame itself, while Tab still reaches the
            // buttons and lists inside it.
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "Supported Clusters";
            this.label184.AutoSize = true;
            this.label184.Location = new System.Drawing.Point(225, 29);
            this.label184.Name = "label184";
            // With AutoSize on, this stored Size is recomputed from the loaded text at run time.
            // Editing the resource string therefore resizes the label rather than clipping it.
            this.label184.Size = new System.Drawing.Size(235, 78);
            this.label184.TabIndex = 2;
            // The label's long text comes from the form's resources, not from a literal. A wording
            // change belongs in the resource entry named "label184.Text".
            this.label184.Text = resources.GetString("label184.Text");
            // The read and write buttons share x 313 and width 139 and are stacked 29 pixels
            // apart, at y 116 and 145. TabIndex 37 and then 38 makes Tab visit Read before Write.
            this.writeSupportedClusters.Location = new System.Drawing.Point(313, 145);
            this.writeSupportedClusters.Name = "writeSupportedClusters";
            this.writeSupportedClusters.Size = new System.Drawing.Size(139, 23);
            this.writeSupportedClusters.TabIndex = 38;
            this.writeSupportedClusters.Text = "Write Supported Clusters";
            this.writeSupportedClusters.UseVisualStyleBackColor = true;
            // A click runs writeSupportedClusters_Click on this form. The += adds to, rather than
            // replaces, any handler already attached to the button.
            this.writeSupportedClusters.Click += new System.EventHandler(this.writeSupportedClusters_Click);
            this.label181.AutoSize = true;
            // Section headings use bold 8.25-point Microsoft Sans Serif measured in points. The
            // final byte argument is the GDI character set, where 0 is ANSI_CHARSET.
            this.label181.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label181.Location = new System.Drawing.Point(20, 75);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(88, 13);
            this.label181.TabIndex = 1;
            // "Client Clusters" sits at y 75, level with the top of supportedClientClusters, just
            // as "Server Clusters" at y 32 sits beside the server list at y 29.
            this.label181.Text = "Client Clusters";
            this.label180.AutoSize = true;
            this.label180.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label180.Location = new System.Drawing.Point(15, 32);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(93, 13);
            this.label180.TabIndex = 0;
            this.label180.Text = "Server Clusters";
            this.readSupportedClusters.Location = new System.Drawing.Point(313, 116);
            this.readSupportedClusters.Name = "readSupportedClusters";
            this.readSupportedClusters.Size = new System.Drawing.Size(139, 23);
            this.readSupportedClusters.TabIndex = 37;
            this.readSupportedClusters.Text = "Read Supported Clusters";
            this.readSupportedClusters.UseVisualStyleBackColor = true;
            // readSupportedClusters_Click is the only handler attached to the Read button.
            // Whatever fills or checks the two cluster lists after a read has to work with the
            // item order fixed below.
            this.readSupportedClusters.Click += new System.EventHandler(this.readSupportedClusters_Click);
            this.supportedClientClusters.FormattingEnabled = true;
            // Five fixed entries are added in this order, so index 0 is "DRLC", index 3 is
            // "Metering" and index 4 is "OTA Bootload". Any code that maps list positions to
            // clusters depends on this order.
            this.supportedClientClusters.Items.AddRange(new object[] {
            "DRLC",
            "Price",
            "Message",
            "Metering",
            "OTA Bootload"});
            this.supportedClientClusters.Location = new System.Drawing.Point(114, 75);
            this.supportedClientClusters.Name = "supportedClientClusters";
            // The client list is 79 pixels tall against the server list's 34, giving room for its
            // five entries versus two. Its top at y 75 leaves a gap below the server list, which
            // ends at y 63 (29 + 34).
            this.supportedClientClusters.Size = new System.Drawing.Size(105, 79);
            this.supportedClientClusters.TabIndex = 1;
            this.supportedServerClusters.FormattingEnabled = true;
            // Two fixed server entries are added: index 0 is "Identify" and index 1 is "Metering".
            // "Metering" also appears as index 3 of the client list, so the two lists must be told
            // apart by control, not by item text.
            this.supportedServerClusters.Items.AddRange(new object[] {
            "Identify",
            "Metering"});
            this.supportedServerClusters.Location = new System.Drawing.Point(114, 29);
            this.supportedServerClusters.Name = "supportedServerClusters";
            this.supportedServerClusters.Size = new System.Drawing.Size(105, 34);
            // TabIndex 0 for the server list and 1 for the client list make Tab reach them first
            // in this group, before the read and write buttons at 37 and 38.
            this.supportedServerClusters.TabIndex = 0;
            // groupBox17 gathers the profile and device selectors, the device ID display, and
            // their read and write buttons. As with groupBox31, children are positioned relative
            // to this group.
            this.groupBox17.Controls.Add(this.writeAPSDeviceID);
            this.groupBox17.Controls.Add(this.readAPSDeviceID);
            this.groupBox17.Controls.Add(this.apsDeviceID);
            this.groupBox17.Controls.Add(this.apsDevice);
            this.groupBox17.Controls.Add(this.apsProfile);
            this.groupBox17.Controls.Add(this.label136);
            this.groupBox17.Controls.Add(this.label135);
            this.groupBox17.Controls.Add(this.label134);
            this.groupBox17.Location = new System.Drawing.Point(6, 6);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(311, 175);
            this.groupBox17.TabIndex = 0;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Profile Description Device ID";
            // The write and read buttons at x 166 and width 139 end at x 305, six pixels inside
            // groupBox17's 311-pixel width. They use the same 29-pixel vertical spacing as the
            // cluster buttons.
            this.writeAPSDeviceID.Location = new System.Drawing.Point(166, 145);
            this.writeAPSDeviceID.Name = "writeAPSDeviceID";
            this.writeAPSDeviceID.Size = new System.Drawing.Size(139, 23);
            this.writeAPSDeviceID.TabIndex = 36;
            this.writeAPSDeviceID.Text = "Write Device ID";
            this.writeAPSDeviceID.UseVisualStyleBackColor = true;
            // Clicking Write runs writeAPSDeviceID_Click. Its TabIndex 36 follows Read's 35, so
            // Tab visits Read first.
            this.writeAPSDeviceID.Click += new System.EventHandler(this.writeAPSDeviceID_Click);
            this.readAPSDeviceID.Location = new System.Drawing.Point(166, 116);
            this.readAPSDeviceID.Name = "readAPSDeviceID";
            this.readAPSDeviceID.Size = new System.Drawing.Size(139, 23);
            this.readAPSDeviceID.TabIndex = 35;
            this.readAPSDeviceID.Text = "Read Device ID";
            this.readAPSDeviceID.UseVisualStyleBackColor = true;
            // Clicking Read runs readAPSDeviceID_Click. No other event of this button is wired
            // here.
            this.readAPSDeviceID.Click += new System.EventHandler(this.readAPSDeviceID_Click);
            this.apsDeviceID.AutoSize = true;
            this.apsDeviceID.Location = new System.Drawing.Point(84, 86);
            this.apsDeviceID.Name = "apsDeviceID";
            this.apsDeviceID.Size = new System.Drawing.Size(42, 13);
            this.apsDeviceID.TabIndex = 5;
            // The device ID label starts as "0x0000". This method never changes that text, so any
            // other value shown comes from code that runs after layout.
            this.apsDeviceID.Text = "0x0000";
            // DropDownList blocks free typing, so SelectedIndex is always -1 or a valid index into
            // the eight items below. No selection is set here, so the box opens blank with
            // SelectedIndex -1.
            this.apsDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.apsDevice.FormattingEnabled = true;
            // Eight fixed device names run from index 0, "Range Extender", to index 7, "Prepayment
            // Terminal". Choosing "Metering Device", for example, gives SelectedIndex 2 and raises
            // SelectedIndexChanged.
            this.apsDevice.Items.AddRange(new object[] {
            "Range Extender",
            "Energy Service Portal",
            "Metering Device",
            "In-Premise Display",
            "Programmable Communicating Thermostat (PCT)",
            "Load Control Device",
            "Smart Appliance",
            "Prepayment Terminal"});
            this.apsDevice.Location = new System.Drawing.Point(87, 56);
            this.apsDevice.Name = "apsDevice";
            this.apsDevice.Size = new System.Drawing.Size(218, 21);
            this.apsDevice.TabIndex = 4;
            // Because no selection is made during layout, apsDevice_SelectedIndexChanged does not
            // run here. It first runs when the user or later code changes the selection.
            this.apsDevice.SelectedIndexChanged += new System.EventHandler(this.apsDevice_SelectedIndexChanged);
            this.apsProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.apsProfile.FormattingEnabled = true;
            // Profile choices are "Generic" at index 0 and "Smart Energy" at index 1. Nothing in
            // this method links the profile choice to the device list; any such link lives in the
            // handlers.
            this.apsProfile.Items.AddRange(new object[] {
            "Generic",
            "Smart Energy"});
            this.apsProfile.Location = new System.Drawing.Point(87, 29);
            this.apsProfile.Name = "apsProfile";
            this.apsProfile.Size = new System.Drawing.Size(218, 21);
            this.apsProfile.TabIndex = 3;
            // apsProfile_SelectedIndexChanged receives profile changes. It is a separate handler
            // from the one on apsDevice, so each combo box reacts independently.
            this.apsProfile.SelectedIndexChanged += new System.EventHandler(this.apsProfile_SelectedIndexChanged);
            // The three bold captions are right-aligned by hand, each ending at x 81. label136
            // spans 17 to 81 (17 + 64), label135 spans 34 to 81 (34 + 47) and label134 spans 38 to
            // 81 (38 + 43). This lines them up against the inputs that start at x 84 to 87.
            this.label136.AutoSize = true;
            this.label136.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label136.Location = new System.Drawing.Point(17, 86);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(64, 13);
            this.label136.TabIndex = 2;
            this.label136.Text = "Device ID";
            this.label135.AutoSize = true;
            this.label135.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label135.Location = new System.Drawing.Point(34, 59);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(47, 13);
            this.label135.TabIndex = 1;
            this.label135.Text = "Device";
            this.label134.AutoSize = true;
            this.label134.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label134.Location = new System.Drawing.Point(38, 32);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(43, 13);
            this.label134.TabIndex = 0;
            this.label134.Text = "Profile";
            // The ZCL General page holds one nested tab control. At (2, 3) with size 992 × 355,
            // that control ends at x 994 and y 358, inside the page's 997 × 360.
            this.zclGeneral.Controls.Add(this.zclGeneralTabControl);
            this.zclGeneral.Location = new System.Drawing.Point(4, 23);
            this.zclGeneral.Name = "zclGeneral";
            this.zclGeneral.Size = new System.Drawing.Size(997, 360);
            this.zclGeneral.TabIndex = 7;
            this.zclGeneral.Text = "ZCL General";
            this.zclGeneral.UseVisualStyleBackColor = true;
            // Attributes is added before Identify, so it is the first tab, and SelectedIndex 0
            // opens on it.
            this.zclGeneralTabControl.Controls.Add(this.attributes);
            this.zclGeneralTabControl.Controls.Add(this.identify);
            this.zclGeneralTabControl.Location = new System.Drawing.Point(2, 3);
            this.zclGeneralTabControl.Name = "zclGeneralTabControl";
            this.zclGeneralTabControl.SelectedIndex = 0;
            this.zclGeneralTabControl.Size = new System.Drawing.Size(992, 355);
            this.zclGeneralTabControl.TabIndex = 22;
            // The Attributes page combines a device grid on the left, a custom-addressing checkbox
            // and address group below the grid, and the attribute request/write group on the
            // right.
            this.attributes.Controls.Add(this.zgEnableCustomAddress);
            this.attributes.Controls.Add(this.zgDeviceAddress);
            this.attributes.Controls.Add(this.label196);
            this.attributes.Controls.Add(this.groupBox20);
            this.attributes.Controls.Add(this.label149);
            this.attributes.Controls.Add(this.clearZgDeviceList);
            this.attributes.Controls.Add(this.zgDeviceEntries);
            this.attributes.Controls.Add(this.label145);
            this.attributes.Location = new System.Drawing.Point(4, 22);
            this.attributes.Name = "attributes";
            this.attributes.Padding = new System.Windows.Forms.Padding(3);
            // Both tab pages are 984 × 329 at (4, 22), so they fill the nested tab control's
            // client area under its tab strip.
            this.attributes.Size = new System.Drawing.Size(984, 329);
            this.attributes.TabIndex = 0;
            this.attributes.Text = "Attributes";
            this.attributes.UseVisualStyleBackColor = true;
            // The checkbox sits just above the address group (y 193 versus 217) and below the
            // Clear button at y 183. Its CheckedChanged runs zgEnableCustomAddress_CheckedChanged,
            // while the address group itself starts disabled.
            this.zgEnableCustomAddress.AutoSize = true;
            this.zgEnableCustomAddress.Location = new System.Drawing.Point(15, 193);
            this.zgEnableCustomAddress.Name = "zgEnableCustomAddress";
            this.zgEnableCustomAddress.Size = new System.Drawing.Size(152, 17);
            this.zgEnableCustomAddress.TabIndex = 8;
            this.zgEnableCustomAddress.Text = "Enable Custom Addressing";
            this.zgEnableCustomAddress.UseVisualStyleBackColor = true;
            this.zgEnableCustomAddress.CheckedChanged += new System.EventHandler(this.zgEnableCustomAddress_CheckedChanged);
            this.zgDeviceAddress.Controls.Add(this.zgClient);
            this.zgDeviceAddress.Controls.Add(this.label200);
            this.zgDeviceAddress.Controls.Add(this.zgClusterID);
            this.zgDeviceAddress.Controls.Add(this.zgEui64);
            this.zgDeviceAddress.Controls.Add(this.label197);
            this.zgDeviceAddress.Controls.Add(this.zgNodeID);
            this.zgDeviceAddress.Controls.Add(this.label198);
            this.zgDeviceAddress.Controls.Add(this.zgEndpoint);
            this.zgDeviceAddress.Controls.Add(this.label199);
            // Disabling a GroupBox disables every child. Node ID, EUI64, endpoint, cluster ID and
            // the Client checkbox therefore cannot be edited while this stays false.
            this.zgDeviceAddress.Enabled = false;
            this.zgDeviceAddress.Location = new System.Drawing.Point(15, 217);
            this.zgDeviceAddress.Name = "zgDeviceAddress";
            this.zgDeviceAddress.Size = new System.Drawing.Size(478, 101);
            this.zgDeviceAddress.TabIndex = 9;
            this.zgDeviceAddress.TabStop = false;
            // In WinForms text a single "&" marks the next character as a keyboard mnemonic.
            // Doubling it makes the caption render one literal ampersand.
            this.zgDeviceAddress.Text = "Device Address && Cluster";
            // zgClient sits at x 283 under the cluster ID caption at x 280. No handler is attached
            // to it in this method, and it starts unchecked.
            this.zgClient.AutoSize = true;
            this.zgClient.Location = new System.Drawing.Point(283, 46);
            this.zgClient.Name = "zgClient";
            this.zgClient.Size = new System.Drawing.Size(52, 17);
            this.zgClient.TabIndex = 10;
            this.zgClient.Text = "Client";
            this.zgClient.UseVisualStyleBackColor = true;
            this.label200.AutoSize = true;
            this.label200.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label200.Location = new System.Drawing.Point(280, 21);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(129, 13);
            this.label200.TabIndex = 24;
            // The caption states the byte order for entering the cluster ID. The numeric box
            // itself only holds a number and applies no byte order.
            this.label200.Text = "Cluster ID (MSB First)";
            // Hexadecimal true makes the box display and parse its value in hex. Maximum 65535
            // caps it at FFFF, the largest two-byte value, and the default Minimum of 0 keeps it
            // non-negative.
            this.zgClusterID.Hexadecimal = true;
            this.zgClusterID.Location = new System.Drawing.Point(415, 19);
            // The decimal(int[]) constructor takes the low, middle and high 32-bit words followed
            // by a flags word. {65535, 0, 0, 0} is therefore the whole number 65535 with scale 0
            // and a positive sign.
            this.zgClusterID.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.zgClusterID.Name = "zgClusterID";
            this.zgClusterID.Size = new System.Drawing.Size(57, 20);
            this.zgClusterID.TabIndex = 9;
            this.zgEui64.Location = new System.Drawing.Point(126, 45);
            // MaxLength 16 matches the 16 hex digits of a 64-bit value (8 bytes × 2 digits). The
            // text box refuses further typed characters once 16 are present.
            this.zgEui64.MaxLength = 16;
            this.zgEui64.Name = "zgEui64";
            this.zgEui64.Size = new System.Drawing.Size(121, 20);
            this.zgEui64.TabIndex = 7;
            // The EUI64 box starts with the text of the DEFAULT_X_PAN_ID constant on this class.
            // Nothing here checks that the text is hex or exactly 16 characters long.
            this.zgEui64.Text = DEFAULT_X_PAN_ID;
            // These field labels use Regular style, unlike the bold headings. label197, label199
            // and label198 end at x 120 (19 + 101, 29 + 91, 17 + 103), so the inputs at x 126 form
            // one column.
            this.label197.AutoSize = true;
            this.label197.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label197.Location = new System.Drawing.Point(19, 21);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(101, 13);
            this.label197.TabIndex = 0;
            this.label197.Text = "Node ID (MSB First)";
            // The node ID box uses the same hex display and the same 0 to FFFF range as the
            // cluster ID box.
            this.zgNodeID.Hexadecimal = true;
            this.zgNodeID.Location = new System.Drawing.Point(126, 19);
            this.zgNodeID.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.zgNodeID.Name = "zgNodeID";
            this.zgNodeID.Size = new System.Drawing.Size(57, 20);
            this.zgNodeID.TabIndex = 6;
            this.label198.AutoSize = true;
            this.label198.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label198.Location = new System.Drawing.Point(17, 73);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(103, 13);
            this.label198.TabIndex = 2;
            this.label198.Text = "Endpoint (MSB First)";
            // The endpoint box allows one byte. Maximum 255 displays as FF in hex, and Minimum
            // stays at its default of 0.
            this.zgEndpoint.Hexadecimal = true;
            this.zgEndpoint.Location = new System.Drawing.Point(126, 71);
            // Read as low, middle, high and flags words, {255, 0, 0, 0} is the whole number 255.
            this.zgEndpoint.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.zgEndpoint.Name = "zgEndpoint";
            this.zgEndpoint.Size = new System.Drawing.Size(57, 20);
            this.zgEndpoint.TabIndex = 8;
            this.label199.AutoSize = true;
            this.label199.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label199.Location = new System.Drawing.Point(29, 47);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(91, 13);
            this.label199.TabIndex = 1;
            this.label199.Text = "EUI64 (MSB First)";
            // The "Discovered Devices" heading at y 80 titles the grid that starts at y 96.
            this.label196.AutoSize = true;
            this.label196.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label196.Location = new System.Drawing.Point(12, 80);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(121, 13);
            this.label196.TabIndex = 22;
            this.label196.Text = "Discovered Devices";
            // groupBox20 holds seven attribute rows. Row n is made of enableZgAttribute n,
            // zgAttributeID n, zgAttributeValue n, zgZclDataType n and zgZclStatus n, plus the
            // shared headings, buttons and hex-display checkbox.
            this.groupBox20.Controls.Add(this.enableZclHexDisplay);
            this.groupBox20.Controls.Add(this.zgZclStatus7);
            this.groupBox20.Controls.Add(this.zgZclStatus6);
            this.groupBox20.Controls.Add(this.zgZclStatus5);
            this.groupBox20.Controls.Add(this.zgZclStatus4);
            this.groupBox20.Controls.Add(this.zgZclStatus3);
            this.groupBox20.Controls.Add(this.zgZclStatus2);
            this.groupBox20.Controls.Add(this.enableZgAttribute7);
            this.groupBox20.Controls.Add(this.enableZgAttribute6);
            this.groupBox20.Controls.Add(this.enableZgAttribute5);
            this.groupBox20.Controls.Add(this.enableZgAttribute4);
            this.groupBox20.Controls.Add(this.enableZgAttribute3);
            this.groupBox20.Controls.Add(this.enableZgAttribute2);
            this.groupBox20.Controls.Add(this.enableZgAttribute1);
            this.groupBox20.Controls.Add(this.zgAttributeID7);
            this.groupBox20.Controls.Add(this.zgZclDataType7);
            this.groupBox20.Controls.Add(this.zgAttributeValue7);
            this.groupBox20.Controls.Add(this.zgAttributeID6);
            this.groupBox20.Controls.Add(this.zgZclDataType6);
            this.groupBox20.Controls.Add(this.zgAttributeValue6);
            this.groupBox20.Controls.Add(this.zgAttributeID5);
            this.groupBox20.Controls.Add(this.zgZclDataType5);
            this.groupBox20.Controls.Add(this.zgAttributeValue5);
            this.groupBox20.Controls.Add(this.zgAttributeID4);
            this.groupBox20.Controls.Add(this.zgZclDataType4);
            this.groupBox20.Controls.Add(this.zgAttributeValue4);
            this.groupBox20.Controls.Add(this.zgAttributeID3);
            this.groupBox20.Controls.Add(this.zgZclDataType3);
            this.groupBox20.Controls.Add(this.zgAttributeValue3);
            this.groupBox20.Controls.Add(this.zgAttributeID2);
            this.groupBox20.Controls.Add(this.zgZclDataType2);
            this.groupBox20.Controls.Add(this.zgAttributeValue2);
            this.groupBox20.Controls.Add(this.label151);
            this.groupBox20.Controls.Add(this.zgWriteAttribute);
            this.groupBox20.Controls.Add(this.label146);
            this.groupBox20.Controls.Add(this.zgRequestAttribute);
            this.groupBox20.Controls.Add(this.zgZclStatus1);
            this.groupBox20.Controls.Add(this.label148);
            this.groupBox20.Controls.Add(this.label150);
            this.groupBox20.Controls.Add(this.valueTitle);
            this.groupBox20.Controls.Add(this.zgAttributeID1);
            this.groupBox20.Controls.Add(this.zgZclDataType1);
            this.groupBox20.Controls.Add(this.zgAttributeValue1);
            // At x 499 with width 479, the group ends at x 978, inside the 984-pixel page. The
            // widest controls on the left end at x 493 (15 + 478), leaving a 6-pixel gap.
            this.groupBox20.Location = new System.Drawing.Point(499, 0);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(479, 326);
            this.groupBox20.TabIndex = 10;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Request or Write Attributes";
            // enableZclHexDisplay sits at the bottom left, level with the Request and Write
            // buttons. Its CheckedChanged runs enableZclHexDisplay_CheckedChanged.
            this.enableZclHexDisplay.AutoSize = true;
            this.enableZclHexDisplay.Location = new System.Drawing.Point(6, 301);
            this.enableZclHexDisplay.Name = "enableZclHexDisplay";
            this.enableZclHexDisplay.Size = new System.Drawing.Size(121, 17);
            this.enableZclHexDisplay.TabIndex = 48;
            this.enableZclHexDisplay.Text = "Show Values in Hex";
            this.enableZclHexDisplay.UseVisualStyleBackColor = true;
            this.enableZclHexDisplay.CheckedChanged += new System.EventHandler(this.enableZclHexDisplay_CheckedChanged);
            // Status labels 2 to 7 start disabled, which greys them, and show the placeholder
            // "Supported (0x00)". Only row 1's status label starts enabled.
            this.zgZclStatus7.AutoSize = true;
            this.zgZclStatus7.Enabled = false;
            // The status labels stack at y 114, 140, 167, 192, 219, 245 and 270. They are not
            // spaced evenly, unlike the inputs, which step by 26.
            this.zgZclStatus7.Location = new System.Drawing.Point(303, 270);
            this.zgZclStatus7.Name = "zgZclStatus7";
            this.zgZclStatus7.Size = new System.Drawing.Size(88, 13);
            this.zgZclStatus7.TabIndex = 53;
            this.zgZclStatus7.Text = "Supported (0x00)";
            this.zgZclStatus6.AutoSize = true;
            this.zgZclStatus6.Enabled = false;
            this.zgZclStatus6.Location = new System.Drawing.Point(303, 245);
            this.zgZclStatus6.Name = "zgZclStatus6";
            this.zgZclStatus6.Size = new System.Drawing.Size(88, 13);
            this.zgZclStatus6.TabIndex = 52;
            this.zgZclStatus6.Text = "Supported (0x00)";
            this.zgZclStatus5.AutoSize = true;
            this.zgZclStatus5.Enabled = false;
            this.zgZclStatus5.Location = new System.Drawing.Point(303, 219);
            this.zgZclStatus5.Name = "zgZclStatus5";
            this.zgZclStatus5.Size = new System.Drawing.Size(88, 13);
            this.zgZclStatus5.TabIndex = 51;
            this.zgZclStatus5.Text = "Supported (0x00)";
            this.zgZclStatus4.AutoSize = true;
            this.zgZclStatus4.Enabled = false;
            this.zgZclStatus4.Location = new System.Drawing.Point(303, 192);
            this.zgZclStatus4.Name = "zgZclStatus4";
            this.zgZclStatus4.Size = new System.Drawing.Size(88, 13);
            this.zgZclStatus4.TabIndex = 50;
            this.zgZclStatus4.Text = "Supported (0x00)";
            this.zgZclStatus3.AutoSize = true;
            this.zgZclStatus3.Enabled = false;
            this.zgZclStatus3.Location = new System.Drawing.Point(303, 167);
            this.zgZclStatus3.Name = "zgZclStatus3";
            this.zgZclStatus3.Size = new System.Drawing.Size(88, 13);
            this.zgZclStatus3.TabIndex = 49;
            this.zgZclStatus3.Text = "Supported (0x00)";
            this.zgZclStatus2.AutoSize = true;
            this.zgZclStatus2.Enabled = false;
            this.zgZclStatus2.Location = new System.Drawing.Point(303, 140);
            this.zgZclStatus2.Name = "zgZclStatus2";
            this.zgZclStatus2.Size = new System.Drawing.Size(88, 13);
            this.zgZclStatus2.TabIndex = 48;
            this.zgZclStatus2.Text = "Supported (0x00)";
            // Rows 2 to 7 set no Checked value, so their enable controls start unchecked. Each has
            // its own CheckedChanged handler, numbered to match its row.
            this.enableZgAttribute7.AutoSize = true;
            // Enable controls sit at x 7, one per row, at y 112, 138, 164, 191, 217, 243 and 269.
            // This is one pixel below the inputs from row 4 onward.
            this.enableZgAttribute7.Location = new System.Drawing.Point(7, 269);
            this.enableZgAttribute7.Name = "enableZgAttribute7";
            this.enableZgAttribute7.Size = new System.Drawing.Size(14, 13);
            this.enableZgAttribute7.TabIndex = 47;
            this.enableZgAttribute7.UseVisualStyleBackColor = true;
            this.enableZgAttribute7.CheckedChanged += new System.EventHandler(this.enableZgAttribute7_CheckedChanged);
            this.enableZgAttribute6.AutoSize = true;
            this.enableZgAttribute6.Location = new System.Drawing.Point(7, 243);
            this.enableZgAttribute6.Name = "enableZgAttribute6";
            this.enableZgAttribute6.Size = new System.Drawing.Size(14, 13);
            this.enableZgAttribute6.TabIndex = 46;
            this.enableZgAttribute6.UseVisualStyleBackColor = true;
            this.enableZgAttribute6.CheckedChanged += new System.EventHandler(this.enableZgAttribute6_CheckedChanged);
            this.enableZgAttribute5.AutoSize = true;
            this.enableZgAttribute5.Location = new System.Drawing.Point(7, 217);
            this.enableZgAttribute5.Name = "enableZgAttribute5";
            this.enableZgAttribute5.Size = new System.Drawing.Size(14, 13);
            this.enableZgAttribute5.TabIndex = 45;
            this.enableZgAttribute5.UseVisualStyleBackColor = true;
            this.enableZgAttribute5.CheckedChanged += new System.EventHandler(this.enableZgAttribute5_CheckedChanged);
            this.enableZgAttribute4.AutoSize = true;
            this.enableZgAttribute4.Location = new System.Drawing.Point(7, 191);
            this.enableZgAttribute4.Name = "enableZgAttribute4";
            this.enableZgAttribute4.Size = new System.Drawing.Size(14, 13);
            this.enableZgAttribute4.TabIndex = 44;
            this.enableZgAttribute4.UseVisualStyleBackColor = true;
            this.enableZgAttribute4.CheckedChanged += new System.EventHandler(this.enableZgAttribute4_CheckedChanged);
            this.enableZgAttribute3.AutoSize = true;
            this.enableZgAttribute3.Location = new System.Drawing.Point(7, 165);
            this.enableZgAttribute3.Name = "enableZgAttribute3";
            this.enableZgAttribute3.Size = new System.Drawing.Size(14, 13);
            this.enableZgAttribute3.TabIndex = 43;
            this.enableZgAttribute3.UseVisualStyleBackColor = true;
            this.enableZgAttribute3.CheckedChanged += new System.EventHandler(this.enableZgAttribute3_CheckedChanged);
            this.enableZgAttribute2.AutoSize = true;
            this.enableZgAttribute2.Location = new System.Drawing.Point(7, 138);
            this.enableZgAttribute2.Name = "enableZgAttribute2";
            this.enableZgAttribute2.Size = new System.Drawing.Size(14, 13);
            this.enableZgAttribute2.TabIndex = 42;
            this.enableZgAttribute2.UseVisualStyleBackColor = true;
            this.enableZgAttribute2.CheckedChanged += new System.EventHandler(this.enableZgAttribute2_CheckedChanged);
            this.enableZgAttribute1.AutoSize = true;
            // Row 1 is the only row that starts checked, and TabStop is set true with it. This
            // matches row 1 being the only row whose inputs start enabled.
            this.enableZgAttribute1.Checked = true;
            this.enableZgAttribute1.Location = new System.Drawing.Point(7, 112);
            this.enableZgAttribute1.Name = "enableZgAttribute1";
            this.enableZgAttribute1.Size = new System.Drawing.Size(14, 13);
            this.enableZgAttribute1.TabIndex = 41;
            this.enableZgAttribute1.TabStop = true;
            this.enableZgAttribute1.UseVisualStyleBackColor = true;
            this.enableZgAttribute1.CheckedChanged += new System.EventHandler(this.enableZgAttribute1_CheckedChanged);
            // Row 7's attribute ID box starts disabled, like the ID, value and data type of every
            // row from 2 to 7. Rows sit at y = 112 + 26 × (n − 1); for row 7 that gives 112 + 6 ×
            // 26 = 268.
            this.zgAttributeID7.Enabled = false;
            this.zgAttributeID7.Hexadecimal = true;
            this.zgAttributeID7.Location = new System.Drawing.Point(27, 268);
            // The attribute ID is limited to two bytes, 0 to FFFF shown in hex, just like the node
            // and cluster IDs.
            this.zgAttributeID7.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.zgAttributeID7.Name = "zgAttributeID7";
            this.zgAttributeID7.Size = new System.Drawing.Size(51, 20);
            // Within each row, tab order runs ID, value, data type (row 7 uses 38, 39, 40, row 2
            // uses 23, 24, 25). This follows the left-to-right x positions 27, 87 and 174.
            this.zgAttributeID7.TabIndex = 38;
            // No items are added to any data type combo box here. Until items are added, the
            // DropDownList offers nothing to pick and SelectedIndex stays -1.
            this.zgZclDataType7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zgZclDataType7.Enabled = false;
            this.zgZclDataType7.FormattingEnabled = true;
            this.zgZclDataType7.Location = new System.Drawing.Point(174, 268);
            this.zgZclDataType7.Name = "zgZclDataType7";
            this.zgZclDataType7.Size = new System.Drawing.Size(121, 21);
            this.zgZclDataType7.TabIndex = 40;
            this.zgAttributeValue7.Enabled = false;
            this.zgAttributeValue7.Location = new System.Drawing.Point(87, 268);
            // Each value box accepts at most 20 characters and starts as "0". Any parsing of the
            // text against the chosen data type happens outside this method.
            this.zgAttributeValue7.MaxLength = 20;
            this.zgAttributeValue7.Name = "zgAttributeValue7";
            this.zgAttributeValue7.Size = new System.Drawing.Size(78, 20);
            this.zgAttributeValue7.TabIndex = 39;
            this.zgAttributeValue7.Text = "0";
            this.zgAttributeID6.Enabled = false;
            this.zgAttributeID6.Hexadecimal = true;
            this.zgAttributeID6.Location = new System.Drawing.Point(27, 242);
            this.zgAttributeID6.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.zgAttributeID6.Name = "zgAttributeID6";
            this.zgAttributeID6.Size = new System.Drawing.Size(51, 20);
            this.zgAttributeID6.TabIndex = 35;
            this.zgZclDataType6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zgZclDataType6.Enabled = false;
            this.zgZclDataType6.FormattingEnabled = true;
            this.zgZclDataType6.Location = new System.Drawing.Point(174, 242);
            this.zgZclDataType6.Name = "zgZclDataType6";
            this.zgZclDataType6.Size = new System.Drawing.Size(121, 21);
            this.zgZclDataType6.TabIndex = 37;
            this.zgAttributeValue6.Enabled = false;
            this.zgAttributeValue6.Location = new System.Drawing.Point(87, 242);
            this.zgAttributeValue6.MaxLength = 20;
            this.zgAttributeValue6.Name = "zgAttributeValue6";
            this.zgAttributeValue6.Size = new System.Drawing.Size(78, 20);
            this.zgAttributeValue6.TabIndex = 36;
            this.zgAttributeValue6.Text = "0";
            this.zgAttributeID5.Enabled = false;
            this.zgAttributeID5.Hexadecimal = true;
            this.zgAttributeID5.Location = new System.Drawing.Point(27, 216);
            this.zgAttributeID5.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.zgAttributeID5.Name = "zgAttributeID5";
            this.zgAttributeID5.Size = new System.Drawing.Size(51, 20);
            this.zgAttributeID5.TabIndex = 32;
            this.zgZclDataType5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zgZclDataType5.Enabled = false;
            this.zgZclDataType5.FormattingEnabled = true;
            this.zgZclDataType5.Location = new System.Drawing.Point(174, 216);
            this.zgZclDataType5.Name = "zgZclDataType5";
            this.zgZclDataType5.Size = new System.Drawing.Size(121, 21);
            this.zgZclDataType5.TabIndex = 34;
            this.zgAttributeValue5.Enabled = false;
            this.zgAttributeValue5.Location = new System.Drawing.Point(87, 216);
            this.zgAttributeValue5.MaxLength = 20;
            this.zgAttributeValue5.Name = "zgAttributeValue5";
            this.zgAttributeValue5.Size = new System.Drawing.Size(78, 20);
            this.zgAttributeValue5.TabIndex = 33;
            this.zgAttributeValue5.Text = "0";
            this.zgAttributeID4.Enabled = false;
            this.zgAttributeID4.Hexadecimal = true;
            this.zgAttributeID4.Location = new System.Drawing.Point(27, 190);
            this.zgAttributeID4.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.zgAttributeID4.Name = "zgAttributeID4";
            this.zgAttributeID4.Size = new System.Drawing.Size(51, 20);
            this.zgAttributeID4.TabIndex = 29;
            this.zgZclDataType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zgZclDataType4.Enabled = false;
            this.zgZclDataType4.FormattingEnabled = true;
            this.zgZclDataType4.Location = new System.Drawing.Point(174, 190);
            this.zgZclDataType4.Name = "zgZclDataType4";
            this.zgZclDataType4.Size = new System.Drawing.Size(121, 21);
            this.zgZclDataType4.TabIndex = 31;
            this.zgAttributeValue4.Enabled = false;
            this.zgAttributeValue4.Location = new System.Drawing.Point(87, 190);
            this.zgAttributeValue4.MaxLength = 20;
            this.zgAttributeValue4.Name = "zgAttributeValue4";
            this.zgAttributeValue4.Size = new System.Drawing.Size(78, 20);
            this.zgAttributeValue4.TabIndex = 30;
            this.zgAttributeValue4.Text = "0";
            this.zgAttributeID3.Enabled = false;
            this.zgAttributeID3.Hexadecimal = true;
            this.zgAttributeID3.Location = new System.Drawing.Point(27, 164);
            this.zgAttributeID3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.zgAttributeID3.Name = "zgAttributeID3";
            this.zgAttributeID3.Size = new System.Drawing.Size(51, 20);
            this.zgAttributeID3.TabIndex = 26;
            this.zgZclDataType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zgZclDataType3.Enabled = false;
            this.zgZclDataType3.FormattingEnabled = true;
            this.zgZclDataType3.Location = new System.Drawing.Point(174, 164);
            this.zgZclDataType3.Name = "zgZclDataType3";
            this.zgZclDataType3.Size = new System.Drawing.Size(121, 21);
            this.zgZclDataType3.TabIndex = 28;
            this.zgAttributeValue3.Enabled = false;
            this.zgAttributeValue3.Location = new System.Drawing.Point(87, 164);
            this.zgAttributeValue3.MaxLength = 20;
            this.zgAttributeValue3.Name = "zgAttributeValue3";
            this.zgAttributeValue3.Size = new System.Drawing.Size(78, 20);
            this.zgAttributeValue3.TabIndex = 27;
            this.zgAttributeValue3.Text = "0";
            this.zgAttributeID2.Enabled = false;
            this.zgAttributeID2.Hexadecimal = true;
            this.zgAttributeID2.Location = new System.Drawing.Point(27, 138);
            this.zgAttributeID2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.zgAttributeID2.Name = "zgAttributeID2";
            this.zgAttributeID2.Size = new System.Drawing.Size(51, 20);
            this.zgAttributeID2.TabIndex = 23;
            this.zgZclDataType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zgZclDataType2.Enabled = false;
            this.zgZclDataType2.FormattingEnabled = true;
            this.zgZclDataType2.Location = new System.Drawing.Point(174, 138);
            this.zgZclDataType2.Name = "zgZclDataType2";
            this.zgZclDataType2.Size = new System.Drawing.Size(121, 21);
            this.zgZclDataType2.TabIndex = 25;
            this.zgAttributeValue2.Enabled = false;
            this.zgAttributeValue2.Location = new System.Drawing.Point(87, 138);
            this.zgAttributeValue2.MaxLength = 20;
            this.zgAttributeValue2.Name = "zgAttributeValue2";
            this.zgAttributeValue2.Size = new System.Drawing.Size(78, 20);
            this.zgAttributeValue2.TabIndex = 24;
            this.zgAttributeValue2.Text = "0";
            // label151's explanatory text is loaded from the resource entry "label151.Text". At
            // 452 × 65 it spans the group's top above the column headings.
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(6, 16);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(452, 65);
            this.label151.TabIndex = 22;
            this.label151.Text = resources.GetString("label151.Text");
            // Write sits at x 336 and Request at x 202, both 128 wide on the bottom line at y 297.
            // 202 + 128 = 330 leaves a 6-pixel gap, and TabIndex 50 before 51 visits Request
            // first.
            this.zgWriteAttribute.Location = new System.Drawing.Point(336, 297);
            this.zgWriteAttribute.Name = "zgWriteAttribute";
            this.zgWriteAttribute.Size = new System.Drawing.Size(128, 23);
            this.zgWriteAttribute.TabIndex = 51;
            this.zgWriteAttribute.Text = "Write Attribute";
            this.zgWriteAttribute.UseVisualStyleBackColor = true;
            // zgWriteAttribute_Click handles writes and zgRequestAttribute_Click handles requests.
            // Which rows they use depends on those handlers, not on this layout.
            this.zgWriteAttribute.Click += new System.EventHandler(this.zgWriteAttribute_Click);
            // The column headings sit at y 96, 16 pixels above row 1 at y 112. "ID (Hex)" sits at
            // x 24, over the ID boxes at x 27.
            this.label146.AutoSize = true;
            this.label146.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label146.Location = new System.Drawing.Point(24, 96);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(54, 13);
            this.label146.TabIndex = 9;
            this.label146.Text = "ID (Hex)";
            this.zgRequestAttribute.Location = new System.Drawing.Point(202, 297);
            this.zgRequestAttribute.Name = "zgRequestAttribute";
            this.zgRequestAttribute.Size = new System.Drawing.Size(128, 23);
            this.zgRequestAttribute.TabIndex = 50;
            this.zgRequestAttribute.Text = "Request Attribute";
            this.zgRequestAttribute.UseVisualStyleBackColor = true;
            this.zgRequestAttribute.Click += new System.EventHandler(this.zgRequestAttribute_Click);
            // zgZclStatus1 is the only status label without Enabled = false, so it is the only one
            // drawn in normal colour at start.
            this.zgZclStatus1.AutoSize = true;
            this.zgZclStatus1.Location = new System.Drawing.Point(303, 114);
            this.zgZclStatus1.Name = "zgZclStatus1";
            this.zgZclStatus1.Size = new System.Drawing.Size(88, 13);
            this.zgZclStatus1.TabIndex = 19;
            this.zgZclStatus1.Text = "Supported (0x00)";
            this.label148.AutoSize = true;
            this.label148.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label148.Location = new System.Drawing.Point(171, 96);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(66, 13);
            this.label148.TabIndex = 11;
            this.label148.Text = "Data Type";
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label150.Location = new System.Drawing.Point(303, 96);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(43, 13);
            this.label150.TabIndex = 18;
            this.label150.Text = "Status";
            // The "Value" heading at x 84 sits over the value boxes at x 87, "Data Type" at x 171
            // over x 174, and "Status" at x 303 over the status labels.
            this.valueTitle.AutoSize = true;
            this.valueTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueTitle.Location = new System.Drawing.Point(84, 96);
            this.valueTitle.Name = "valueTitle";
            this.valueTitle.Size = new System.Drawing.Size(39, 13);
            this.valueTitle.TabIndex = 10;
            this.valueTitle.Text = "Value";
            // Row 1's ID, data type and value controls set no Enabled value, so they keep the
            // default true and accept input at start.
            this.zgAttributeID1.Hexadecimal = true;
            this.zgAttributeID1.Location = new System.Drawing.Point(27, 112);
            this.zgAttributeID1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.zgAttributeID1.Name = "zgAttributeID1";
            this.zgAttributeID1.Size = new System.Drawing.Size(51, 20);
            this.zgAttributeID1.TabIndex = 15;
            this.zgZclDataType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zgZclDataType1.FormattingEnabled = true;
            this.zgZclDataType1.Location = new System.Drawing.Point(174, 112);
            this.zgZclDataType1.Name = "zgZclDataType1";
            this.zgZclDataType1.Size = new System.Drawing.Size(121, 21);
            this.zgZclDataType1.TabIndex = 17;
            this.zgAttributeValue1.Location = new System.Drawing.Point(87, 112);
            this.zgAttributeValue1.MaxLength = 20;
            this.zgAttributeValue1.Name = "zgAttributeValue1";
            this.zgAttributeValue1.Size = new System.Drawing.Size(78, 20);
            this.zgAttributeValue1.TabIndex = 16;
            this.zgAttributeValue1.Text = "0";
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(12, 14);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(447, 52);
            this.label149.TabIndex = 12;
            // label149's explanatory text is loaded from the resource entry "label149.Text" and
            // sits at the top of the Attributes page, above the device grid.
            this.label149.Text = resources.GetString("label149.Text");
            // The Clear button starts disabled and runs clearZgDeviceList_Click when clicked. It
            // sits at x 418, right-aligned with the grid edge at 493 (418 + 75).
            this.clearZgDeviceList.Enabled = false;
            this.clearZgDeviceList.Location = new System.Drawing.Point(418, 183);
            this.clearZgDeviceList.Name = "clearZgDeviceList";
            this.clearZgDeviceList.Size = new System.Drawing.Size(75, 23);
            this.clearZgDeviceList.TabIndex = 7;
            this.clearZgDeviceList.Text = "Clear";
            this.clearZgDeviceList.UseVisualStyleBackColor = true;
            this.clearZgDeviceList.Click += new System.EventHandler(this.clearZgDeviceList_Click);
            // Users cannot add, delete or resize rows or columns in the device grid, so its rows
            // and column widths come only from code.
            this.zgDeviceEntries.AllowUserToAddRows = false;
            this.zgDeviceEntries.AllowUserToDeleteRows = false;
            this.zgDeviceEntries.AllowUserToResizeColumns = false;
            this.zgDeviceEntries.AllowUserToResizeRows = false;
            this.zgDeviceEntries.BackgroundColor = System.Drawing.SystemColors.Window;
            this.zgDeviceEntries.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.zgDeviceEntries.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            // Column headers get a Control-coloured background, left alignment and wrapping. With
            // ColumnHeadersHeightSizeMode AutoSize, a long header wraps and the header row grows
            // taller instead of cutting off text.
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.zgDeviceEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.zgDeviceEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Body cells use the Window background and WrapMode False. Text longer than a column
            // stays on one line and is cut at the cell edge.
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.zgDeviceEntries.DefaultCellStyle = dataGridViewCellStyle2;
            // The grid spans y 96 to 177 (96 + 81). That leaves room for the Clear button at y 183
            // and the custom-address checkbox at y 193.
            this.zgDeviceEntries.Location = new System.Drawing.Point(15, 96);
            // MultiSelect false combined with FullRowSelect lets at most one whole row be selected
            // at a time. Code that reads the selection can therefore treat it as one row or none.
            this.zgDeviceEntries.MultiSelect = false;
            this.zgDeviceEntries.Name = "zgDeviceEntries";
            // The row-header style is assigned even though RowHeadersVisible is false just below.
            // It has no visible effect unless row headers are shown again.
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.zgDeviceEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.zgDeviceEntries.RowHeadersVisible = false;
            this.zgDeviceEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.zgDeviceEntries.Size = new System.Drawing.Size(478, 81);
            this.zgDeviceEntries.TabIndex = 6;
            this.label145.AutoSize = true;
            this.label145.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label145.Location = new System.Drawing.Point(-113, 72);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(53, 13);
            this.label145.TabIndex = 8;
            this.label145.Text = "Devices";
            // The Identify page has a status panel group on the left, a "Received" grid on the
            // right and a Clear button under the grid.
            this.identify.Controls.Add(this.clearIdentifyEntries);
            this.identify.Controls.Add(this.label187);
            this.identify.Controls.Add(this.identifyEntries);
            this.identify.Controls.Add(this.groupBox35);
            this.identify.Location = new System.Drawing.Point(4, 22);
            this.identify.Name = "identify";
            this.identify.Padding = new System.Windows.Forms.Padding(3);
            this.identify.Size = new System.Drawing.Size(984, 329);
            this.identify.TabIndex = 1;
            this.identify.Text = "Identify";
            this.identify.UseVisualStyleBackColor = true;
            // clearIdentifyEntries starts disabled and runs clearIdentifyEntries_Click. At x 445
            // and width 75 it ends at x 520, the same right edge as the grid (253 + 267).
            this.clearIdentifyEntries.Enabled = false;
            this.clearIdentifyEntries.Location = new System.Drawing.Point(445, 300);
            this.clearIdentifyEntries.Name = "clearIdentifyEntries";
            this.clearIdentifyEntries.Size = new System.Drawing.Size(75, 23);
            this.clearIdentifyEntries.TabIndex = 11;
            this.clearIdentifyEntries.Text = "Clear";
            this.clearIdentifyEntries.UseVisualStyleBackColor = true;
            this.clearIdentifyEntries.Click += new System.EventHandler(this.clearIdentifyEntries_Click);
            this.label187.AutoSize = true;
            this.label187.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label187.Location = new System.Drawing.Point(250, 6);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(61, 13);
            this.label187.TabIndex = 10;
            this.label187.Text = "Received";
            // Unlike zgDeviceEntries, this grid leaves AllowUserToAddRows and
            // AllowUserToDeleteRows at their defaults. Only column and row resizing are turned
            // off.
            this.identifyEntries.AllowUserToResizeColumns = false;
            this.identifyEntries.AllowUserToResizeRows = false;
            this.identifyEntries.BackgroundColor = System.Drawing.SystemColors.Window;
            this.identifyEntries.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.identifyEntries.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            // Styles 4 to 6 repeat the header, body and row-header settings of styles 1 to 3, so
            // the two grids look alike.
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.identifyEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.identifyEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.identifyEntries.DefaultCellStyle = dataGridViewCellStyle5;
            // The grid at (253, 23) is 267 × 271 and ends at y 294. That leaves the Clear button
            // at y 300 inside the 329-pixel page.
            this.identifyEntries.Location = new System.Drawing.Point(253, 23);
            // Single full-row selection works here as on the device grid: at most one row is
            // selected at a time.
            this.identifyEntries.MultiSelect = false;
            this.identifyEntries.Name = "identifyEntries";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.identifyEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.identifyEntries.RowHeadersVisible = false;
            this.identifyEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.identifyEntries.Size = new System.Drawing.Size(267, 271);
            this.identifyEntries.TabIndex = 9;
            this.groupBox35.Controls.Add(this.identifyPanel);
            this.groupBox35.Controls.Add(this.identifyTimeRemaining);
            this.groupBox35.Controls.Add(this.label188);
            this.groupBox35.Location = new System.Drawing.Point(3, 6);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(241, 317);
            this.groupBox35.TabIndex = 0;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "Current Identify Action";
            // The Silver, single-bordered panel frames the large "Identify" caption. Code that
            // changes the panel's colour or text at run time works through identifyPanel and
            // identifyText.
            this.identifyPanel.BackColor = System.Drawing.Color.Silver;
            this.identifyPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.identifyPanel.Controls.Add(this.identifyText);
            this.identifyPanel.Location = new System.Drawing.Point(6, 19);
            this.identifyPanel.Name = "identifyPanel";
            this.identifyPanel.Size = new System.Drawing.Size(229, 100);
            this.identifyPanel.TabIndex = 12;
            // Dock Fill makes the label track the panel's client area. Its 227 × 98 size is the
            // panel's 229 × 100 minus one border pixel on each side.
            this.identifyText.Dock = System.Windows.Forms.DockStyle.Fill;
            // A 15.75-point bold font, centred with MiddleCenter, makes "Identify" the most
            // prominent text on the page.
            this.identifyText.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.identifyText.Location = new System.Drawing.Point(0, 0);
            this.identifyText.Name = "identifyText";
            this.identifyText.Size = new System.Drawing.Size(227, 98);
            this.identifyText.TabIndex = 0;
            this.identifyText.Text = "Identify";
            this.identifyText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // The remaining time starts as "00:00:00" in an hours, minutes and seconds layout, to
            // the right of its bold caption at x 39.
            this.identifyTimeRemaining.AutoSize = true;
            this.identifyTimeRemaining.Location = new System.Drawing.Point(142, 136);
            this.identifyTimeRemaining.Name = "identifyTimeRemaining";
            this.identifyTimeRemaining.Size = new System.Drawing.Size(49, 13);
            this.identifyTimeRemaining.TabIndex = 1;
            this.identifyTimeRemaining.Text = "00:00:00";
            this.label188.AutoSize = true;
            this.label188.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label188.Location = new System.Drawing.Point(39, 136);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(97, 13);
            this.label188.TabIndex = 0;
            this.label188.Text = "Time Remaining";
            // ImageIndex 3 selects the fourth image in the ImageList of the TabControl that owns
            // this page. The ZCL General page sets no ImageIndex.
            this.zclHVAC.Controls.Add(this.zclHVACTabControl);
            this.zclHVAC.ImageIndex = 3;
            this.zclHVAC.Location = new System.Drawing.Point(4, 23);
            this.zclHVAC.Name = "zclHVAC";
            this.zclHVAC.Size = new System.Drawing.Size(997, 360);
            this.zclHVAC.TabIndex = 5;
            this.zclHVAC.Text = "ZCL HVAC";
            this.zclHVAC.UseVisualStyleBackColor = true;
            // thermostatSettings is added before thermostatInfo, so it is the first tab and
            // SelectedIndex 0 opens on it.
            this.zclHVACTabControl.Controls.Add(this.thermostatSettings);
            this.zclHVACTabControl.Controls.Add(this.thermostatInfo);
            this.zclHVACTabControl.Location = new System.Drawing.Point(2, 3);
            this.zclHVACTabControl.Name = "zclHVACTabControl";
            this.zclHVACTabControl.SelectedIndex = 0;
            this.zclHVACTabControl.Size = new System.Drawing.Size(992, 355);
            this.zclHVACTabControl.TabIndex = 0;
            this.thermostatSettings.Controls.Add(this.groupBox14);
            this.thermostatSettings.Location = new System.Drawing.Point(4, 22);
            this.thermostatSettings.Name = "thermostatSettings";
            this.thermostatSettings.Padding = new System.Windows.Forms.Padding(3);
            this.thermostatSettings.Size = new System.Drawing.Size(984, 329);
            this.thermostatSettings.TabIndex = 0;
            this.thermostatSettings.Text = "Thermostat Settings";
            this.thermostatSettings.UseVisualStyleBackColor = true;
            // groupBox14 fills the Thermostat Settings page: 975 × 317 at (3, 6) inside the 984 ×
            // 329 page. Its children are positioned relative to it.
            this.groupBox14.Controls.Add(this.label123);
            this.groupBox14.Controls.Add(this.enableAlarms);
            this.groupBox14.Controls.Add(this.enableRemoteSensing);
            this.groupBox14.Controls.Add(this.enableSysMode);
            this.groupBox14.Controls.Add(this.enableCSO);
            this.groupBox14.Controls.Add(this.remoteSensing);
            this.groupBox14.Controls.Add(this.alarms);
            this.groupBox14.Controls.Add(this.groupBox16);
            this.groupBox14.Controls.Add(this.label109);
            this.groupBox14.Controls.Add(this.label110);
            this.groupBox14.Controls.Add(this.writeThermostatSettings);
            this.groupBox14.Controls.Add(this.readThermostatSettings);
            this.groupBox14.Controls.Add(this.controlSequenceOfOperation);
            this.groupBox14.Controls.Add(this.systemMode);
            this.groupBox14.Location = new System.Drawing.Point(3, 6);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(975, 317);
            this.groupBox14.TabIndex = 63;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Thermostat Settings";
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(546, 14);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(278, 52);
            this.label123.TabIndex = 93;
            // The note's literal text uses "\r\n" line breaks, and AutoSize sizes the label to its
            // four lines.
            this.label123.Text = "Each attribute to be written to the host must be enabled.\r\nIf upon receiving a read settings response an attribute is\r\ndisabled, it means that the given attribute is not supported\r\nby the host.\r\n";
            // The Alarms and Remote Sensing enable checkboxes sit at x 791, six pixels right of
            // their groups' right edge at 785 (606 + 179). Each has its own CheckedChanged
            // handler.
            this.enableAlarms.AutoSize = true;
            this.enableAlarms.Location = new System.Drawing.Point(791, 246);
            this.enableAlarms.Name = "enableAlarms";
            this.enableAlarms.Size = new System.Drawing.Size(59, 17);
            this.enableAlarms.TabIndex = 87;
            this.enableAlarms.Text = "Enable";
            this.enableAlarms.UseVisualStyleBackColor = true;
            this.enableAlarms.CheckedChanged += new System.EventHandler(this.enableAlarms_CheckedChanged);
            this.enableRemoteSensing.AutoSize = true;
            this.enableRemoteSensing.Location = new System.Drawing.Point(791, 147);
            this.enableRemoteSensing.Name = "enableRemoteSensing";
            this.enableRemoteSensing.Size = new System.Drawing.Size(59, 17);
            this.enableRemoteSensing.TabIndex = 85;
            this.enableRemoteSensing.Text = "Enable";
            this.enableRemoteSensing.UseVisualStyleBackColor = true;
            this.enableRemoteSensing.CheckedChanged += new System.EventHandler(this.enableRemoteSensing_CheckedChanged);
            // The system-mode and control-sequence enable checkboxes sit at x 453, at y 47 and 20,
            // and each runs its own CheckedChanged handler.
            this.enableSysMode.AutoSize = true;
            this.enableSysMode.Location = new System.Drawing.Point(453, 47);
            this.enableSysMode.Name = "enableSysMode";
            this.enableSysMode.Size = new System.Drawing.Size(59, 17);
            this.enableSysMode.TabIndex = 67;
            this.enableSysMode.Text = "Enable";
            this.enableSysMode.UseVisualStyleBackColor = true;
            this.enableSysMode.CheckedChanged += new System.EventHandler(this.enableSysMode_CheckedChanged);
            this.enableCSO.AutoSize = true;
            this.enableCSO.Location = new System.Drawing.Point(453, 20);
            this.enableCSO.Name = "enableCSO";
            this.enableCSO.Size = new System.Drawing.Size(59, 17);
            this.enableCSO.TabIndex = 65;
            this.enableCSO.Text = "Enable";
            this.enableCSO.UseVisualStyleBackColor = true;
            this.enableCSO.CheckedChanged += new System.EventHandler(this.enableCSO_CheckedChanged);
            // The Remote Sensing group starts disabled, which greys its three checkboxes. None of
            // those checkboxes gets a handler here, so their Checked states are read rather than
            // reacted to.
            this.remoteSensing.Controls.Add(this.remoteSensingLocal);
            this.remoteSensing.Controls.Add(this.remoteSensingOutdoor);
            this.remoteSensing.Controls.Add(this.remoteSensingOccupancy);
            this.remoteSensing.Enabled = false;
            this.remoteSensing.Location = new System.Drawing.Point(606, 105);
            this.remoteSensing.Name = "remoteSensing";
            this.remoteSensing.Size = new System.Drawing.Size(179, 96);
            this.remoteSensing.TabIndex = 84;
            this.remoteSensing.TabStop = false;
            this.remoteSensing.Text = "Remote Sensing";
            this.remoteSensingLocal.AutoSize = true;
            this.remoteSensingLocal.Location = new System.Drawing.Point(6, 19);
            this.remoteSensingLocal.Name = "remoteSensingLocal";
            this.remoteSensingLocal.Size = new System.Drawing.Size(148, 17);
            this.remoteSensingLocal.TabIndex = 61;
            this.remoteSensingLocal.Text = "Local Temp Set Remotely";
            this.remoteSensingLocal.UseVisualStyleBackColor = true;
            this.remoteSensingOutdoor.AutoSize = true;
            this.remoteSensingOutdoor.Location = new System.Drawing.Point(6, 42);
            this.remoteSensingOutdoor.Name = "remoteSensingOutdoor";
            this.remoteSensingOutdoor.Size = new System.Drawing.Size(160, 17);
            this.remoteSensingOutdoor.TabIndex = 62;
            this.remoteSensingOutdoor.Text = "Outdoor Temp Set Remotely";
            this.remoteSensingOutdoor.UseVisualStyleBackColor = true;
            this.remoteSensingOccupancy.AutoSize = true;
            this.remoteSensingOccupancy.Location = new System.Drawing.Point(6, 65);
            this.remoteSensingOccupancy.Name = "remoteSensingOccupancy";
            this.remoteSensingOccupancy.Size = new System.Drawing.Size(167, 17);
            this.remoteSensingOccupancy.TabIndex = 63;
            this.remoteSensingOccupancy.Text = "Occupancy Sensed Remotely";
            this.remoteSensingOccupancy.UseVisualStyleBackColor = true;
            // The alarm checkboxes are added in the order 1, 0, 2, but their Location values stack
            // them 0, 1, 2 from the top (y 19, 42, 65). TabIndex 67, 68, 69 also visits them 0, 1,
            // 2, so add order affects only z-order.
            this.alarms.Controls.Add(this.alarm1);
            this.alarms.Controls.Add(this.alarm0);
            this.alarms.Controls.Add(this.alarm2);
            // Like Remote Sensing, the Alarms group starts disabled, greying its three checkboxes.
            this.alarms.Enabled = false;
            this.alarms.Location = new System.Drawing.Point(606, 204);
            this.alarms.Name = "alarms";
            this.alarms.Size = new System.Drawing.Size(179, 96);
            this.alarms.TabIndex = 86;
            this.alarms.TabStop = false;
            this.alarms.Text = "Alarms";
            this.alarm1.AutoSize = true;
            this.alarm1.Location = new System.Drawing.Point(6, 42);
            this.alarm1.Name = "alarm1";
            this.alarm1.Size = new System.Drawing.Size(106, 17);
            this.alarm1.TabIndex = 68;
            this.alarm1.Text = "Hardware Failure";
            this.alarm1.UseVisualStyleBackColor = true;
            this.alarm0.AutoSize = true;
            this.alarm0.Location = new System.Drawing.Point(6, 19);
            this.alarm0.Name = "alarm0";
            this.alarm0.Size = new System.Drawing.Size(74, 17);
            this.alarm0.TabIndex = 67;
            this.alarm0.Text = "Init Failure";
            this.alarm0.UseVisualStyleBackColor = true;
            this.alarm2.AutoSize = true;
            this.alarm2.Location = new System.Drawing.Point(6, 65);
            this.alarm2.Name = "alarm2";
            this.alarm2.Size = new System.Drawing.Size(109, 17);
            this.alarm2.TabIndex = 69;
            this.alarm2.Text = "Calibration Failure";
            this.alarm2.UseVisualStyleBackColor = true;
            // groupBox16 holds the setpoint and calibration inputs, each paired with an "Enable"
            // checkbox. The checkboxes fall in two columns, at x 224 and x 512.
            this.groupBox16.Controls.Add(this.enableMinSPDB);
            this.groupBox16.Controls.Add(this.enableLocalTempCal);
            this.groupBox16.Controls.Add(this.enableMaxHeatSPL);
            this.groupBox16.Controls.Add(this.enableMaxCoolSPL);
            this.groupBox16.Controls.Add(this.enableMinHeatSPL);
            this.groupBox16.Controls.Add(this.enableMinCoolSPL);
            this.groupBox16.Controls.Add(this.enableUnoccHeatSP);
            this.groupBox16.Controls.Add(this.enableUnoccCoolSP);
            this.groupBox16.Controls.Add(this.enableOccHeatSP);
            this.groupBox16.Controls.Add(this.enableOccCoolSP);
            this.groupBox16.Controls.Add(this.label121);
            this.groupBox16.Controls.Add(this.label122);
            this.groupBox16.Controls.Add(this.label120);
            this.groupBox16.Controls.Add(this.label119);
            this.groupBox16.Controls.Add(this.occupiedCoolingSetpoint);
            this.groupBox16.Controls.Add(this.minSetpointDeadband);
            this.groupBox16.Controls.Add(this.label118);
            this.groupBox16.Controls.Add(this.localTemperatureCalibration);
            this.groupBox16.Controls.Add(this.unoccupiedCoolingSetpoint);
            this.groupBox16.Controls.Add(this.unoccupiedHeatingSetpoint);
            this.groupBox16.Controls.Add(this.occupiedHeatingSetpoint);
            this.groupBox16.Controls.Add(this.label117);
            this.groupBox16.Controls.Add(this.label111);
            this.groupBox16.Controls.Add(this.minCoolSetpointLimit);
            this.groupBox16.Controls.Add(this.maxHeatSetpointLimit);
            this.groupBox16.Controls.Add(this.label114);
            this.groupBox16.Controls.Add(this.label112);
            this.groupBox16.Controls.Add(this.maxCoolSetpointLimit);
            this.groupBox16.Controls.Add(this.minHeatSetpointLimit);
            this.groupBox16.Controls.Add(this.label113);
            // At x 17 and width 583 the group ends at x 600, six pixels left of the Remote Sensing
            // and Alarms groups at x 606. Its top at y 105 matches Remote Sensing.
            this.groupBox16.Location = new System.Drawing.Point(17, 105);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(583, 195);
            this.groupBox16.TabIndex = 83;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Temperatures";
            // The enable checkboxes at the bottom of both columns (minimum setpoint deadband and
            // local temperature calibration) sit at y 154. The rows above sit at y 118 and 92.
            this.enableMinSPDB.AutoSize = true;
            this.enableMinSPDB.Location = new System.Drawing.Point(512, 154);
            this.enableMinSPDB.Name = "enableMinSPDB";
            this.enableMinSPDB.Size = new System.Drawing.Size(59, 17);
            this.enableMinSPDB.TabIndex = 89;
            this.enableMinSPDB.Text = "Enable";
            this.enableMinSPDB.UseVisualStyleBackColor = true;
            this.enableMinSPDB.CheckedChanged += new System.EventHandler(this.enableMinSPDB_CheckedChanged);
            this.enableLocalTempCal.AutoSize = true;
            this.enableLocalTempCal.Location = new System.Drawing.Point(224, 154);
            this.enableLocalTempCal.Name = "enableLocalTempCal";
            this.enableLocalTempCal.Size = new System.Drawing.Size(59, 17);
            this.enableLocalTempCal.TabIndex = 79;
            this.enableLocalTempCal.Text = "Enable";
            this.enableLocalTempCal.UseVisualStyleBackColor = true;
            this.enableLocalTempCal.CheckedChanged += new System.EventHandler(this.enableLocalTempCal_CheckedChanged);
            // The right-column checkboxes for the heat and cool setpoint limits run from y 92 to
            // 118 with TabIndex 85 and 87. The matching left-column checkboxes use 75 and 77.
            this.enableMaxHeatSPL.AutoSize = true;
            this.enableMaxHeatSPL.Location = new System.Drawing.Point(512, 118);
            this.enableMaxHeatSPL.Name = "enableMaxHeatSPL";
            this.enableMaxHeatSPL.Size = new System.Drawing.Size(59, 17);
            this.enableMaxHeatSPL.TabIndex = 87;
            this.enableMaxHeatSPL.Text = "Enable";
            this.enableMaxHeatSPL.UseVisualStyleBackColor = true;
            this.enableMaxHeatSPL.CheckedChanged += new System.EventHandler(this.enableMaxHeatSPL_CheckedChanged);
            this.enableMaxCoolSPL.AutoSize = true;
            this.enableMaxCoolSPL.Location = new System.Drawing.Point(512, 92);
            this.enableMaxCoolSPL.Name = "enableMaxCoolSPL";
            this.enableMaxCoolSPL.Size = new System.Drawing.Size(59, 17);
            this.enableMaxCoolSPL.TabIndex = 85;
            this.enableMaxCoolSPL.Text = "Enable";
            this.enableMaxCoolSPL.UseVisualStyleBackColor = true;
            this.enableMaxCoolSPL.CheckedChanged += new System.EventHandler(this.enableMaxCoolSPL_CheckedChanged);
            // The left-column setpoint-limit checkboxes mirror the right column at x 224, each
            // with its own CheckedChanged handler.
            this.enableMinHeatSPL.AutoSize = true;
            this.enableMinHeatSPL.Location = new System.Drawing.Point(224, 118);
            this.enableMinHeatSPL.Name = "enableMinHeatSPL";
            this.enableMinHeatSPL.Size = new System.Drawing.Size(59, 17);
            this.enableMinHeatSPL.TabIndex = 77;
            this.enableMinHeatSPL.Text = "Enable";
            this.enableMinHeatSPL.UseVisualStyleBackColor = true;
            this.enableMinHeatSPL.CheckedChanged += new System.EventHandler(this.enableMinHeatSPL_CheckedChanged);
            this.enableMinCoolSPL.AutoSize = true;
            this.enableMinCoolSPL.Location = new System.Drawing.Point(224, 92);
            this.enableMinCoolSPL.Name = "enableMinCoolSPL";
            this.enableMinCoolSPL.Size = new System.Drawing.Size(59, 17);
            this.enableMinCoolSPL.TabIndex = 75;
            this.enableMinCoolSPL.Text = "Enable";
            this.enableMinCoolSPL.UseVisualStyleBackColor = true;
            this.enableMinCoolSPL.CheckedChanged += new System.EventHandler(this.enableMinCoolSPL_CheckedChanged);
            // enableUnoccHeatSP starts the right column's top row at x 512, y 54, above the
            // setpoint-limit rows at 92 and 118.
            this.enableUnoccHeatSP.AutoSize = true;
            this.enableUnoccHeatSP.Location = new System.Drawing.Point(512, 54);
        }
    }
}
