/*
 * Lays out the thermostat, Smart Energy configuration and metering tabs, and wires their buttons
 * and checkboxes to handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VelvoBex
{
    public partial class MainScreen : Form
    {
        /// <summary>
        /// Decimal arrays encode value and scale, so {2600,0,0,131072} is 26.00 (scale 2).
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // enableUnoccHeatSP
            // 
            this.enableUnoccHeatSP.Name = "enableUnoccHeatSP";
            this.enableUnoccHeatSP.Size = new System.Drawing.Size(59, 17);
            this.enableUnoccHeatSP.TabIndex = 83;
            this.enableUnoccHeatSP.Text = "Enable";
            this.enableUnoccHeatSP.UseVisualStyleBackColor = true;
            this.enableUnoccHeatSP.CheckedChanged += new System.EventHandler(this.enableUnoccHeatSP_CheckedChanged);
            // 
            // enableUnoccCoolSP
            // 
            this.enableUnoccCoolSP.AutoSize = true;
            this.enableUnoccCoolSP.Location = new System.Drawing.Point(512, 28);
            this.enableUnoccCoolSP.Name = "enableUnoccCoolSP";
            this.enableUnoccCoolSP.Size = new System.Drawing.Size(59, 17);
            this.enableUnoccCoolSP.TabIndex = 81;
            this.enableUnoccCoolSP.Text = "Enable";
            this.enableUnoccCoolSP.UseVisualStyleBackColor = true;
            this.enableUnoccCoolSP.CheckedChanged += new System.EventHandler(this.enableUnoccCoolSP_CheckedChanged);
            // 
            // enableOccHeatSP
            // 
            this.enableOccHeatSP.AutoSize = true;
            this.enableOccHeatSP.Location = new System.Drawing.Point(224, 54);
            this.enableOccHeatSP.Name = "enableOccHeatSP";
            this.enableOccHeatSP.Size = new System.Drawing.Size(59, 17);
            this.enableOccHeatSP.TabIndex = 73;
            this.enableOccHeatSP.Text = "Enable";
            this.enableOccHeatSP.UseVisualStyleBackColor = true;
            this.enableOccHeatSP.CheckedChanged += new System.EventHandler(this.enableOccHeatSP_CheckedChanged);
            // 
            // enableOccCoolSP
            // 
            this.enableOccCoolSP.AutoSize = true;
            this.enableOccCoolSP.Location = new System.Drawing.Point(224, 28);
            this.enableOccCoolSP.Name = "enableOccCoolSP";
            this.enableOccCoolSP.Size = new System.Drawing.Size(59, 17);
            this.enableOccCoolSP.TabIndex = 71;
            this.enableOccCoolSP.Text = "Enable";
            this.enableOccCoolSP.UseVisualStyleBackColor = true;
            this.enableOccCoolSP.CheckedChanged += new System.EventHandler(this.enableOccCoolSP_CheckedChanged);
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(13, 29);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(137, 13);
            this.label121.TabIndex = 44;
            this.label121.Text = "Occupied Cooling Set Point";
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(11, 55);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(139, 13);
            this.label122.TabIndex = 46;
            this.label122.Text = "Occupied Heating Set Point";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(35, 155);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(115, 13);
            this.label120.TabIndex = 42;
            this.label120.Text = "Local Temp Calibration";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(289, 29);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(149, 13);
            this.label119.TabIndex = 48;
            this.label119.Text = "Unoccupied Cooling Set Point";
            // 
            // occupiedCoolingSetpoint
            // 
            this.occupiedCoolingSetpoint.DecimalPlaces = 2;
            this.occupiedCoolingSetpoint.Enabled = false;
            this.occupiedCoolingSetpoint.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.occupiedCoolingSetpoint.Location = new System.Drawing.Point(156, 27);
            this.occupiedCoolingSetpoint.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
            this.occupiedCoolingSetpoint.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
            this.occupiedCoolingSetpoint.Name = "occupiedCoolingSetpoint";
            this.occupiedCoolingSetpoint.Size = new System.Drawing.Size(62, 20);
            this.occupiedCoolingSetpoint.TabIndex = 70;
            this.occupiedCoolingSetpoint.Value = new decimal(new int[] {
            2600,
            0,
            0,
            131072});
            // 
            // minSetpointDeadband
            // 
            this.minSetpointDeadband.DecimalPlaces = 1;
            this.minSetpointDeadband.Enabled = false;
            this.minSetpointDeadband.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.minSetpointDeadband.Location = new System.Drawing.Point(444, 153);
            this.minSetpointDeadband.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            this.minSetpointDeadband.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.minSetpointDeadband.Name = "minSetpointDeadband";
            this.minSetpointDeadband.Size = new System.Drawing.Size(62, 20);
            this.minSetpointDeadband.TabIndex = 88;
            this.minSetpointDeadband.Value = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(287, 55);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(151, 13);
            this.label118.TabIndex = 50;
            this.label118.Text = "Unoccupied Heating Set Point";
            // 
            // localTemperatureCalibration
            // 
            this.localTemperatureCalibration.DecimalPlaces = 1;
            this.localTemperatureCalibration.Enabled = false;
            this.localTemperatureCalibration.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.localTemperatureCalibration.Location = new System.Drawing.Point(156, 153);
            this.localTemperatureCalibration.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            this.localTemperatureCalibration.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            -2147418112});
            this.localTemperatureCalibration.Name = "localTemperatureCalibration";
            this.localTemperatureCalibration.Size = new System.Drawing.Size(62, 20);
            this.localTemperatureCalibration.TabIndex = 78;
            // 
            // unoccupiedCoolingSetpoint
            // 
            this.unoccupiedCoolingSetpoint.DecimalPlaces = 2;
            this.unoccupiedCoolingSetpoint.Enabled = false;
            this.unoccupiedCoolingSetpoint.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.unoccupiedCoolingSetpoint.Location = new System.Drawing.Point(444, 27);
            this.unoccupiedCoolingSetpoint.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
            this.unoccupiedCoolingSetpoint.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
            this.unoccupiedCoolingSetpoint.Name = "unoccupiedCoolingSetpoint";
            this.unoccupiedCoolingSetpoint.Size = new System.Drawing.Size(62, 20);
            this.unoccupiedCoolingSetpoint.TabIndex = 80;
            this.unoccupiedCoolingSetpoint.Value = new decimal(new int[] {
            2600,
            0,
            0,
            131072});
            // 
            // unoccupiedHeatingSetpoint
            // 
            this.unoccupiedHeatingSetpoint.DecimalPlaces = 2;
            this.unoccupiedHeatingSetpoint.Enabled = false;
            this.unoccupiedHeatingSetpoint.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.unoccupiedHeatingSetpoint.Location = new System.Drawing.Point(444, 53);
            this.unoccupiedHeatingSetpoint.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
            this.unoccupiedHeatingSetpoint.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
            this.unoccupiedHeatingSetpoint.Name = "unoccupiedHeatingSetpoint";
            this.unoccupiedHeatingSetpoint.Size = new System.Drawing.Size(62, 20);
            this.unoccupiedHeatingSetpoint.TabIndex = 82;
            this.unoccupiedHeatingSetpoint.Value = new decimal(new int[] {
            2000,
            0,
            0,
            131072});
            // 
            // occupiedHeatingSetpoint
            // 
            this.occupiedHeatingSetpoint.DecimalPlaces = 2;
            this.occupiedHeatingSetpoint.Enabled = false;
            this.occupiedHeatingSetpoint.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.occupiedHeatingSetpoint.Location = new System.Drawing.Point(156, 53);
            this.occupiedHeatingSetpoint.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
            this.occupiedHeatingSetpoint.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
            this.occupiedHeatingSetpoint.Name = "occupiedHeatingSetpoint";
            this.occupiedHeatingSetpoint.Size = new System.Drawing.Size(62, 20);
            this.occupiedHeatingSetpoint.TabIndex = 72;
            this.occupiedHeatingSetpoint.Value = new decimal(new int[] {
            2000,
            0,
            0,
            131072});
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(30, 119);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(120, 13);
            this.label117.TabIndex = 52;
            this.label117.Text = "Min Heat Set Point Limit";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(32, 93);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(118, 13);
            this.label111.TabIndex = 56;
            this.label111.Text = "Min Cool Set Point Limit";
            // 
            // minCoolSetpointLimit
            // 
            this.minCoolSetpointLimit.DecimalPlaces = 2;
            this.minCoolSetpointLimit.Enabled = false;
            this.minCoolSetpointLimit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.minCoolSetpointLimit.Location = new System.Drawing.Point(156, 91);
            this.minCoolSetpointLimit.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
            this.minCoolSetpointLimit.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
            this.minCoolSetpointLimit.Name = "minCoolSetpointLimit";
            this.minCoolSetpointLimit.Size = new System.Drawing.Size(62, 20);
            this.minCoolSetpointLimit.TabIndex = 74;
            this.minCoolSetpointLimit.Value = new decimal(new int[] {
            700,
            0,
            0,
            131072});
            // 
            // maxHeatSetpointLimit
            // 
            this.maxHeatSetpointLimit.DecimalPlaces = 2;
            this.maxHeatSetpointLimit.Enabled = false;
            this.maxHeatSetpointLimit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.maxHeatSetpointLimit.Location = new System.Drawing.Point(444, 117);
            this.maxHeatSetpointLimit.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
            this.maxHeatSetpointLimit.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
            this.maxHeatSetpointLimit.Name = "maxHeatSetpointLimit";
            this.maxHeatSetpointLimit.Size = new System.Drawing.Size(62, 20);
            this.maxHeatSetpointLimit.TabIndex = 86;
            this.maxHeatSetpointLimit.Value = new decimal(new int[] {
            3000,
            0,
            0,
            131072});
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(315, 155);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(123, 13);
            this.label114.TabIndex = 60;
            this.label114.Text = "Min Set Point Deadband";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(317, 93);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(121, 13);
            this.label112.TabIndex = 58;
            this.label112.Text = "Max Cool Set Point Limit";
            // 
            // maxCoolSetpointLimit
            // 
            this.maxCoolSetpointLimit.DecimalPlaces = 2;
            this.maxCoolSetpointLimit.Enabled = false;
            this.maxCoolSetpointLimit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.maxCoolSetpointLimit.Location = new System.Drawing.Point(444, 91);
            this.maxCoolSetpointLimit.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
            this.maxCoolSetpointLimit.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
            this.maxCoolSetpointLimit.Name = "maxCoolSetpointLimit";
            this.maxCoolSetpointLimit.Size = new System.Drawing.Size(62, 20);
            this.maxCoolSetpointLimit.TabIndex = 84;
            this.maxCoolSetpointLimit.Value = new decimal(new int[] {
            3000,
            0,
            0,
            131072});
            // 
            // minHeatSetpointLimit
            // 
            this.minHeatSetpointLimit.DecimalPlaces = 2;
            this.minHeatSetpointLimit.Enabled = false;
            this.minHeatSetpointLimit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.minHeatSetpointLimit.Location = new System.Drawing.Point(156, 117);
            this.minHeatSetpointLimit.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
            this.minHeatSetpointLimit.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
            this.minHeatSetpointLimit.Name = "minHeatSetpointLimit";
            this.minHeatSetpointLimit.Size = new System.Drawing.Size(62, 20);
            this.minHeatSetpointLimit.TabIndex = 76;
            this.minHeatSetpointLimit.Value = new decimal(new int[] {
            700,
            0,
            0,
            131072});
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(315, 119);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(123, 13);
            this.label113.TabIndex = 54;
            this.label113.Text = "Max Heat Set Point Limit";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label109.Location = new System.Drawing.Point(114, 48);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(82, 13);
            this.label109.TabIndex = 81;
            this.label109.Text = "System Mode";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label110.Location = new System.Drawing.Point(14, 21);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(182, 13);
            this.label110.TabIndex = 80;
            this.label110.Text = "Control Sequence of Operation";
            // 
            // writeThermostatSettings
            // 
            this.writeThermostatSettings.Location = new System.Drawing.Point(830, 41);
            this.writeThermostatSettings.Name = "writeThermostatSettings";
            this.writeThermostatSettings.Size = new System.Drawing.Size(139, 23);
            this.writeThermostatSettings.TabIndex = 169;
            this.writeThermostatSettings.Text = "Write Settings";
            this.writeThermostatSettings.UseVisualStyleBackColor = true;
            this.writeThermostatSettings.Click += new System.EventHandler(this.writeThermostatSettings_Click);
            // 
            // readThermostatSettings
            // 
            this.readThermostatSettings.Location = new System.Drawing.Point(830, 14);
            this.readThermostatSettings.Name = "readThermostatSettings";
            this.readThermostatSettings.Size = new System.Drawing.Size(139, 23);
            this.readThermostatSettings.TabIndex = 168;
            this.readThermostatSettings.Text = "Read Settings";
            this.readThermostatSettings.UseVisualStyleBackColor = true;
            this.readThermostatSettings.Click += new System.EventHandler(this.readThermostatSettings_Click);
            // 
            // controlSequenceOfOperation
            // 
            this.controlSequenceOfOperation.DisplayMember = "0";
            this.controlSequenceOfOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlSequenceOfOperation.Enabled = false;
            this.controlSequenceOfOperation.FormattingEnabled = true;
            this.controlSequenceOfOperation.Items.AddRange(new object[] {
            "Cooling Only",
            "Cooling with Reheat",
            "Heating Only",
            "Heating with Reheat",
            "Cooling and Heating (4-pipes)",
            "Cooling and Heating (4-pipes with Reheat)"});
            this.controlSequenceOfOperation.Location = new System.Drawing.Point(202, 18);
            this.controlSequenceOfOperation.Name = "controlSequenceOfOperation";
            this.controlSequenceOfOperation.Size = new System.Drawing.Size(245, 21);
            this.controlSequenceOfOperation.TabIndex = 64;
            // 
            // systemMode
            // 
            this.systemMode.DisplayMember = "0";
            this.systemMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.systemMode.Enabled = false;
            this.systemMode.FormattingEnabled = true;
            this.systemMode.Items.AddRange(new object[] {
            "Off",
            "Auto",
            "Cool",
            "Heat",
            "Emergency Heating",
            "Pre-cooling",
            "Fan Only"});
            this.systemMode.Location = new System.Drawing.Point(202, 45);
            this.systemMode.Name = "systemMode";
            this.systemMode.Size = new System.Drawing.Size(245, 21);
            this.systemMode.TabIndex = 66;
            // 
            // thermostatInfo
            // 
            this.thermostatInfo.Controls.Add(this.groupBox15);
            this.thermostatInfo.Location = new System.Drawing.Point(4, 22);
            this.thermostatInfo.Name = "thermostatInfo";
            this.thermostatInfo.Padding = new System.Windows.Forms.Padding(3);
            this.thermostatInfo.Size = new System.Drawing.Size(984, 329);
            this.thermostatInfo.TabIndex = 1;
            this.thermostatInfo.Text = "Thermostat Information";
            this.thermostatInfo.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.piHeatingDemand);
            this.groupBox15.Controls.Add(this.piCoolingDemand);
            this.groupBox15.Controls.Add(this.label133);
            this.groupBox15.Controls.Add(this.label132);
            this.groupBox15.Controls.Add(this.occupied);
            this.groupBox15.Controls.Add(this.readThermostatInformation);
            this.groupBox15.Controls.Add(this.label131);
            this.groupBox15.Controls.Add(this.label124);
            this.groupBox15.Controls.Add(this.absMaxCoolSetpointLimit);
            this.groupBox15.Controls.Add(this.label125);
            this.groupBox15.Controls.Add(this.absMinCoolSetpointLimit);
            this.groupBox15.Controls.Add(this.absMaxHeatSetpointLimit);
            this.groupBox15.Controls.Add(this.label126);
            this.groupBox15.Controls.Add(this.absMinHeatSetpointLimit);
            this.groupBox15.Controls.Add(this.label127);
            this.groupBox15.Controls.Add(this.outdoorTemperature);
            this.groupBox15.Controls.Add(this.label128);
            this.groupBox15.Controls.Add(this.localTemperature);
            this.groupBox15.Controls.Add(this.label129);
            this.groupBox15.Controls.Add(this.label130);
            this.groupBox15.Location = new System.Drawing.Point(3, 6);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(602, 317);
            this.groupBox15.TabIndex = 0;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Request Thermostat Information";
            // 
            // piHeatingDemand
            // 
            this.piHeatingDemand.AutoSize = true;
            this.piHeatingDemand.Location = new System.Drawing.Point(252, 242);
            this.piHeatingDemand.Name = "piHeatingDemand";
            this.piHeatingDemand.Size = new System.Drawing.Size(13, 13);
            this.piHeatingDemand.TabIndex = 39;
            this.piHeatingDemand.Text = "0";
            // 
            // piCoolingDemand
            // 
            this.piCoolingDemand.AutoSize = true;
            this.piCoolingDemand.Location = new System.Drawing.Point(252, 216);
            this.piCoolingDemand.Name = "piCoolingDemand";
            this.piCoolingDemand.Size = new System.Drawing.Size(13, 13);
            this.piCoolingDemand.TabIndex = 38;
            this.piCoolingDemand.Text = "0";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label133.Location = new System.Drawing.Point(112, 242);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(138, 13);
            this.label133.TabIndex = 37;
            this.label133.Text = "PI Heating Demand (%)";
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label132.Location = new System.Drawing.Point(114, 216);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(136, 13);
            this.label132.TabIndex = 36;
            this.label132.Text = "PI Cooling Demand (%)";
            // 
            // occupied
            // 
            this.occupied.AutoSize = true;
            this.occupied.Location = new System.Drawing.Point(252, 190);
            this.occupied.Name = "occupied";
            this.occupied.Size = new System.Drawing.Size(21, 13);
            this.occupied.TabIndex = 35;
            this.occupied.Text = "No";
            // 
            // readThermostatInformation
            // 
            this.readThermostatInformation.Location = new System.Drawing.Point(457, 76);
            this.readThermostatInformation.Name = "readThermostatInformation";
            this.readThermostatInformation.Size = new System.Drawing.Size(139, 23);
            this.readThermostatInformation.TabIndex = 34;
            this.readThermostatInformation.Text = "Read Information";
            this.readThermostatInformation.UseVisualStyleBackColor = true;
            this.readThermostatInformation.Click += new System.EventHandler(this.readThermostatInformation_Click);
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(311, 34);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(285, 39);
            this.label131.TabIndex = 1;
            this.label131.Text = "If upon receiving a read information response an attribute is\r\nmarked as N/A, it" +
                " means that the given attribute is not \r\nsupported by the host. ";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label124.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label124.Location = new System.Drawing.Point(137, 34);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(113, 13);
            this.label124.TabIndex = 20;
            this.label124.Text = "Local Temperature";
            // 
            // absMaxCoolSetpointLimit
            // 
            this.absMaxCoolSetpointLimit.AutoSize = true;
            this.absMaxCoolSetpointLimit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.absMaxCoolSetpointLimit.Location = new System.Drawing.Point(252, 164);
            this.absMaxCoolSetpointLimit.Name = "absMaxCoolSetpointLimit";
            this.absMaxCoolSetpointLimit.Size = new System.Drawing.Size(28, 13);
            this.absMaxCoolSetpointLimit.TabIndex = 33;
            this.absMaxCoolSetpointLimit.Text = "0.00";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label125.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label125.Location = new System.Drawing.Point(25, 86);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(225, 13);
            this.label125.TabIndex = 24;
            this.label125.Text = "Absolute Minimum Heat Set Point Limit";
            // 
            // absMinCoolSetpointLimit
            // 
            this.absMinCoolSetpointLimit.AutoSize = true;
            this.absMinCoolSetpointLimit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.absMinCoolSetpointLimit.Location = new System.Drawing.Point(252, 138);
            this.absMinCoolSetpointLimit.Name = "absMinCoolSetpointLimit";
            this.absMinCoolSetpointLimit.Size = new System.Drawing.Size(28, 13);
            this.absMinCoolSetpointLimit.TabIndex = 32;
            this.absMinCoolSetpointLimit.Text = "0.00";
            // 
            // absMaxHeatSetpointLimit
            // 
            this.absMaxHeatSetpointLimit.AutoSize = true;
            this.absMaxHeatSetpointLimit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.absMaxHeatSetpointLimit.Location = new System.Drawing.Point(252, 112);
            this.absMaxHeatSetpointLimit.Name = "absMaxHeatSetpointLimit";
            this.absMaxHeatSetpointLimit.Size = new System.Drawing.Size(28, 13);
            this.absMaxHeatSetpointLimit.TabIndex = 31;
            this.absMaxHeatSetpointLimit.Text = "0.00";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label126.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label126.Location = new System.Drawing.Point(22, 112);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(228, 13);
            this.label126.TabIndex = 25;
            this.label126.Text = "Absolute Maximum Heat Set Point Limit";
            // 
            // absMinHeatSetpointLimit
            // 
            this.absMinHeatSetpointLimit.AutoSize = true;
            this.absMinHeatSetpointLimit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.absMinHeatSetpointLimit.Location = new System.Drawing.Point(252, 86);
            this.absMinHeatSetpointLimit.Name = "absMinHeatSetpointLimit";
            this.absMinHeatSetpointLimit.Size = new System.Drawing.Size(28, 13);
            this.absMinHeatSetpointLimit.TabIndex = 30;
            this.absMinHeatSetpointLimit.Text = "0.00";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label127.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label127.Location = new System.Drawing.Point(189, 190);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(61, 13);
            this.label127.TabIndex = 22;
            this.label127.Text = "Occupied";
            // 
            // outdoorTemperature
            // 
            this.outdoorTemperature.AutoSize = true;
            this.outdoorTemperature.ForeColor = System.Drawing.SystemColors.ControlText;
            this.outdoorTemperature.Location = new System.Drawing.Point(252, 60);
            this.outdoorTemperature.Name = "outdoorTemperature";
            this.outdoorTemperature.Size = new System.Drawing.Size(28, 13);
            this.outdoorTemperature.TabIndex = 29;
            this.outdoorTemperature.Text = "0.00";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label128.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label128.Location = new System.Drawing.Point(27, 138);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(223, 13);
            this.label128.TabIndex = 26;
            this.label128.Text = "Absolute Minimum Cool Set Point Limit";
            // 
            // localTemperature
            // 
            this.localTemperature.AutoSize = true;
            this.localTemperature.ForeColor = System.Drawing.SystemColors.ControlText;
            this.localTemperature.Location = new System.Drawing.Point(252, 34);
            this.localTemperature.Name = "localTemperature";
            this.localTemperature.Size = new System.Drawing.Size(28, 13);
            this.localTemperature.TabIndex = 28;
            this.localTemperature.Text = "0.00";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label129.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label129.Location = new System.Drawing.Point(24, 164);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(226, 13);
            this.label129.TabIndex = 27;
            this.label129.Text = "Absolute Maximum Cool Set Point Limit";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label130.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label130.Location = new System.Drawing.Point(123, 60);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(127, 13);
            this.label130.TabIndex = 21;
            this.label130.Text = "Outdoor Temperature";
            // 
            // seConfig
            // 
            this.seConfig.Controls.Add(this.groupBox43);
            this.seConfig.Location = new System.Drawing.Point(4, 23);
            this.seConfig.Name = "seConfig";
            this.seConfig.Size = new System.Drawing.Size(997, 360);
            this.seConfig.TabIndex = 11;
            this.seConfig.Text = "SE Configuration";
            this.seConfig.UseVisualStyleBackColor = true;
            // 
            // groupBox43
            // 
            this.groupBox43.Controls.Add(this.writeSeConfiguration);
            this.groupBox43.Controls.Add(this.readSeConfiguration);
            this.groupBox43.Controls.Add(this.seConfigurationOptions);
            this.groupBox43.Location = new System.Drawing.Point(3, 6);
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.Size = new System.Drawing.Size(374, 76);
            this.groupBox43.TabIndex = 0;
            this.groupBox43.TabStop = false;
            this.groupBox43.Text = "Smart Energy Configuration";
            // 
            // writeSeConfiguration
            // 
            this.writeSeConfiguration.Location = new System.Drawing.Point(185, 44);
            this.writeSeConfiguration.Name = "writeSeConfiguration";
            this.writeSeConfiguration.Size = new System.Drawing.Size(180, 23);
            this.writeSeConfiguration.TabIndex = 7;
            this.writeSeConfiguration.Text = "Write Smart Energy Configuration";
            this.writeSeConfiguration.UseVisualStyleBackColor = true;
            this.writeSeConfiguration.Click += new System.EventHandler(this.writeSeConfiguration_Click);
            // 
            // readSeConfiguration
            // 
            this.readSeConfiguration.Location = new System.Drawing.Point(185, 15);
            this.readSeConfiguration.Name = "readSeConfiguration";
            this.readSeConfiguration.Size = new System.Drawing.Size(180, 23);
            this.readSeConfiguration.TabIndex = 6;
            this.readSeConfiguration.Text = "Read Smart Energy Configuration";
            this.readSeConfiguration.UseVisualStyleBackColor = true;
            this.readSeConfiguration.Click += new System.EventHandler(this.readSeConfiguration_Click);
            // 
            // seConfigurationOptions
            // 
            this.seConfigurationOptions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.seConfigurationOptions.FormattingEnabled = true;
            this.seConfigurationOptions.Items.AddRange(new object[] {
            "Host Report Mode"});
            this.seConfigurationOptions.Location = new System.Drawing.Point(6, 19);
            this.seConfigurationOptions.Name = "seConfigurationOptions";
            this.seConfigurationOptions.Size = new System.Drawing.Size(173, 15);
            this.seConfigurationOptions.TabIndex = 0;
            // 
            // seSimpleMetering
            // 
            this.seSimpleMetering.Controls.Add(this.seSimpleMeteringTabControl);
            this.seSimpleMetering.ImageIndex = 6;
            this.seSimpleMetering.Location = new System.Drawing.Point(4, 23);
            this.seSimpleMetering.Name = "seSimpleMetering";
            this.seSimpleMetering.Size = new System.Drawing.Size(997, 360);
            this.seSimpleMetering.TabIndex = 4;
            this.seSimpleMetering.Text = "SE Metering";
            this.seSimpleMetering.UseVisualStyleBackColor = true;
            // 
            // seSimpleMeteringTabControl
            // 
            this.seSimpleMeteringTabControl.Controls.Add(this.attribute);
            this.seSimpleMeteringTabControl.Controls.Add(this.formatting);
            this.seSimpleMeteringTabControl.Controls.Add(this.fastPolling);
            this.seSimpleMeteringTabControl.Controls.Add(this.meteringServerTab);
            this.seSimpleMeteringTabControl.Location = new System.Drawing.Point(5, 3);
            this.seSimpleMeteringTabControl.Name = "seSimpleMeteringTabControl";
            this.seSimpleMeteringTabControl.SelectedIndex = 0;
            this.seSimpleMeteringTabControl.Size = new System.Drawing.Size(992, 355);
            this.seSimpleMeteringTabControl.TabIndex = 0;
            // 
            // attribute
            // 
            this.attribute.Controls.Add(this.groupBox49);
            this.attribute.Controls.Add(this.groupBox7);
            this.attribute.Controls.Add(this.groupBox47);
            this.attribute.Location = new System.Drawing.Point(4, 22);
            this.attribute.Name = "attribute";
            this.attribute.Padding = new System.Windows.Forms.Padding(3);
            this.attribute.Size = new System.Drawing.Size(984, 329);
            this.attribute.TabIndex = 3;
            this.attribute.Text = "Attributes";
            this.attribute.UseVisualStyleBackColor = true;
            // 
            // groupBox49
            // 
            this.groupBox49.Controls.Add(this.maMeterEntriesRefresh);
            this.groupBox49.Controls.Add(this.maMeterEntries);
            this.groupBox49.Location = new System.Drawing.Point(3, 3);
            this.groupBox49.Name = "groupBox49";
            this.groupBox49.Size = new System.Drawing.Size(309, 134);
            this.groupBox49.TabIndex = 10;
            this.groupBox49.TabStop = false;
            this.groupBox49.Text = "Meter Discovery";
            // 
            // maMeterEntriesRefresh
            // 
            this.maMeterEntriesRefresh.Location = new System.Drawing.Point(216, 103);
            this.maMeterEntriesRefresh.Name = "maMeterEntriesRefresh";
            this.maMeterEntriesRefresh.Size = new System.Drawing.Size(87, 23);
            this.maMeterEntriesRefresh.TabIndex = 8;
            this.maMeterEntriesRefresh.Text = "Refresh";
            this.maMeterEntriesRefresh.UseVisualStyleBackColor = true;
            this.maMeterEntriesRefresh.Click += new System.EventHandler(this.meterRefresh_Click);
            // 
            // maMeterEntries
            // 
            this.maMeterEntries.AllowUserToAddRows = false;
            this.maMeterEntries.AllowUserToDeleteRows = false;
            this.maMeterEntries.AllowUserToResizeColumns = false;
            this.maMeterEntries.AllowUserToResizeRows = false;
            this.maMeterEntries.BackgroundColor = System.Drawing.SystemColors.Window;
            this.maMeterEntries.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.maMeterEntries.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.maMeterEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.maMeterEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.maMeterEntries.DefaultCellStyle = dataGridViewCellStyle2;
            this.maMeterEntries.Location = new System.Drawing.Point(6, 16);
            this.maMeterEntries.MultiSelect = false;
            this.maMeterEntries.Name = "maMeterEntries";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.maMeterEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.maMeterEntries.RowHeadersVisible = false;
            this.maMeterEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.maMeterEntries.Size = new System.Drawing.Size(297, 81);
            this.maMeterEntries.TabIndex = 7;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label83);
            this.groupBox7.Controls.Add(this.clearSmAttributeResponse);
            this.groupBox7.Controls.Add(this.smAttributeResponseEntries);
            this.groupBox7.Location = new System.Drawing.Point(318, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(660, 323);
            this.groupBox7.TabIndex = 12;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Metering Attribute Request Responses";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(17, 31);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(364, 13);
            this.label83.TabIndex = 6;
            this.label83.Text = "For each Metering attribute requested you will receive an attribute response.";
            // 
            // clearSmAttributeResponse
            // 
            this.clearSmAttributeResponse.Location = new System.Drawing.Point(575, 294);
            this.clearSmAttributeResponse.Name = "clearSmAttributeResponse";
            this.clearSmAttributeResponse.Size = new System.Drawing.Size(75, 23);
            this.clearSmAttributeResponse.TabIndex = 5;
            this.clearSmAttributeResponse.Text = "Clear";
            this.clearSmAttributeResponse.UseVisualStyleBackColor = true;
            // 
            // smAttributeResponseEntries
            // 
            this.smAttributeResponseEntries.AllowUserToResizeColumns = false;
            this.smAttributeResponseEntries.AllowUserToResizeRows = false;
            this.smAttributeResponseEntries.BackgroundColor = System.Drawing.SystemColors.Window;
            this.smAttributeResponseEntries.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.smAttributeResponseEntries.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.smAttributeResponseEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.smAttributeResponseEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.smAttributeResponseEntries.DefaultCellStyle = dataGridViewCellStyle5;
            this.smAttributeResponseEntries.Location = new System.Drawing.Point(20, 71);
            this.smAttributeResponseEntries.MultiSelect = false;
            this.smAttributeResponseEntries.Name = "smAttributeResponseEntries";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.smAttributeResponseEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.smAttributeResponseEntries.RowHeadersVisible = false;
            this.smAttributeResponseEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.smAttributeResponseEntries.Size = new System.Drawing.Size(630, 217);
            this.smAttributeResponseEntries.TabIndex = 4;
            // 
            // groupBox47
            // 
            this.groupBox47.Controls.Add(this.smAttribute1);
            this.groupBox47.Controls.Add(this.smRequestAttributes);
            this.groupBox47.Controls.Add(this.smAttribute2);
            this.groupBox47.Controls.Add(this.smAttribute5);
            this.groupBox47.Controls.Add(this.smAttribute3);
            this.groupBox47.Controls.Add(this.smAttribute4);
            this.groupBox47.Location = new System.Drawing.Point(3, 143);
            this.groupBox47.Name = "groupBox47";
            this.groupBox47.Size = new System.Drawing.Size(309, 183);
            this.groupBox47.TabIndex = 11;
            this.groupBox47.TabStop = false;
            this.groupBox47.Text = "Metering Attribute Request";
            // 
            // smAttribute1
            // 
            this.smAttribute1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.smAttribute1.FormattingEnabled = true;
            this.smAttribute1.Location = new System.Drawing.Point(24, 19);
            this.smAttribute1.Name = "smAttribute1";
            this.smAttribute1.Size = new System.Drawing.Size(260, 21);
            this.smAttribute1.TabIndex = 0;
            // 
            // smRequestAttributes
            // 
            this.smRequestAttributes.Location = new System.Drawing.Point(209, 154);
            this.smRequestAttributes.Name = "smRequestAttributes";
            this.smRequestAttributes.Size = new System.Drawing.Size(75, 23);
            this.smRequestAttributes.TabIndex = 5;
            this.smRequestAttributes.Text = "Request";
            this.smRequestAttributes.UseVisualStyleBackColor = true;
            this.smRequestAttributes.Click += new System.EventHandler(this.smRequestAttributes_Click);
            // 
            // smAttribute2
            // 
            this.smAttribute2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.smAttribute2.FormattingEnabled = true;
            this.smAttribute2.Location = new System.Drawing.Point(24, 46);
            this.smAttribute2.Name = "smAttribute2";
            this.smAttribute2.Size = new System.Drawing.Size(260, 21);
            this.smAttribute2.TabIndex = 1;
            // 
            // smAttribute5
            // 
            this.smAttribute5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.smAttribute5.FormattingEnabled = true;
            this.smAttribute5.Location = new System.Drawing.Point(24, 127);
            this.smAttribute5.Name = "smAttribute5";
            this.smAttribute5.Size = new System.Drawing.Size(260, 21);
            this.smAttribute5.TabIndex = 4;
            // 
            // smAttribute3
            // 
            this.smAttribute3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.smAttribute3.FormattingEnabled = true;
            this.smAttribute3.Location = new System.Drawing.Point(24, 73);
            this.smAttribute3.Name = "smAttribute3";
            this.smAttribute3.Size = new System.Drawing.Size(260, 21);
            this.smAttribute3.TabIndex = 2;
            // 
            // smAttribute4
            // 
            this.smAttribute4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.smAttribute4.FormattingEnabled = true;
            this.smAttribute4.Location = new System.Drawing.Point(24, 100);
            this.smAttribute4.Name = "smAttribute4";
            this.smAttribute4.Size = new System.Drawing.Size(260, 21);
            this.smAttribute4.TabIndex = 3;
            // 
            // formatting
            // 
            this.formatting.Controls.Add(this.groupBox5);
            this.formatting.Controls.Add(this.groupBox9);
            this.formatting.Location = new System.Drawing.Point(4, 22);
            this.formatting.Name = "formatting";
            this.formatting.Padding = new System.Windows.Forms.Padding(3);
            this.formatting.Size = new System.Drawing.Size(984, 329);
            this.formatting.TabIndex = 1;
            this.formatting.Text = "Formatting";
            this.formatting.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.meterRefresh);
            this.groupBox5.Controls.Add(this.discoveredMeterEntries);
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(309, 134);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Meter Discovery";
            // 
            // meterRefresh
            // 
            this.meterRefresh.Location = new System.Drawing.Point(216, 103);
            this.meterRefresh.Name = "meterRefresh";
            this.meterRefresh.Size = new System.Drawing.Size(87, 23);
            this.meterRefresh.TabIndex = 8;
            this.meterRefresh.Text = "Refresh";
            this.meterRefresh.UseVisualStyleBackColor = true;
            this.meterRefresh.Click += new System.EventHandler(this.meterRefresh_Click);
            // 
            // discoveredMeterEntries
            // 
            this.discoveredMeterEntries.AllowUserToAddRows = false;
            this.discoveredMeterEntries.AllowUserToDeleteRows = false;
            this.discoveredMeterEntries.AllowUserToResizeColumns = false;
            this.discoveredMeterEntries.AllowUserToResizeRows = false;
            this.discoveredMeterEntries.BackgroundColor = System.Drawing.SystemColors.Window;
            this.discoveredMeterEntries.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.discoveredMeterEntries.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.discoveredMeterEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.discoveredMeterEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.discoveredMeterEntries.DefaultCellStyle = dataGridViewCellStyle8;
            this.discoveredMeterEntries.Location = new System.Drawing.Point(6, 16);
            this.discoveredMeterEntries.MultiSelect = false;
            this.discoveredMeterEntries.Name = "discoveredMeterEntries";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.discoveredMeterEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.discoveredMeterEntries.RowHeadersVisible = false;
            this.discoveredMeterEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.discoveredMeterEntries.Size = new System.Drawing.Size(297, 81);
            this.discoveredMeterEntries.TabIndex = 7;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.diviSupported);
            this.groupBox9.Controls.Add(this.multiSupported);
            this.groupBox9.Controls.Add(this.uomSupported);
            this.groupBox9.Controls.Add(this.mdtSupported);
            this.groupBox9.Controls.Add(this.requestFormattingInformation);
            this.groupBox9.Controls.Add(this.smDivisor);
            this.groupBox9.Controls.Add(this.smMultiplier);
            this.groupBox9.Controls.Add(this.smUnitOfMeasure);
            this.groupBox9.Controls.Add(this.smMeteringDeviceType);
            this.groupBox9.Controls.Add(this.groupBox12);
            this.groupBox9.Controls.Add(this.groupBox11);
            this.groupBox9.Controls.Add(this.groupBox10);
            this.groupBox9.Controls.Add(this.label89);
            this.groupBox9.Controls.Add(this.label88);
            this.groupBox9.Controls.Add(this.label85);
            this.groupBox9.Controls.Add(this.label84);
            this.groupBox9.Location = new System.Drawing.Point(318, 3);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(608, 317);
            this.groupBox9.TabIndex = 2;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Current Formatting Information";
            // 
            // diviSupported
            // 
            this.diviSupported.AutoSize = true;
            this.diviSupported.Location = new System.Drawing.Point(316, 105);
            this.diviSupported.Name = "diviSupported";
            this.diviSupported.Size = new System.Drawing.Size(75, 17);
            this.diviSupported.TabIndex = 16;
            this.diviSupported.Text = "Supported";
            this.diviSupported.UseVisualStyleBackColor = true;
            // 
            // multiSupported
            // 
            this.multiSupported.AutoSize = true;
            this.multiSupported.Location = new System.Drawing.Point(316, 80);
            this.multiSupported.Name = "multiSupported";
            this.multiSupported.Size = new System.Drawing.Size(75, 17);
            this.multiSupported.TabIndex = 15;
            this.multiSupported.Text = "Supported";
            this.multiSupported.UseVisualStyleBackColor = true;
            // 
            // uomSupported
            // 
            this.uomSupported.AutoSize = true;
            this.uomSupported.Location = new System.Drawing.Point(316, 55);
            this.uomSupported.Name = "uomSupported";
            this.uomSupported.Size = new System.Drawing.Size(75, 17);
            this.uomSupported.TabIndex = 14;
            this.uomSupported.Text = "Supported";
            this.uomSupported.UseVisualStyleBackColor = true;
            // 
            // mdtSupported
            // 
            this.mdtSupported.AutoSize = true;
            this.mdtSupported.Location = new System.Drawing.Point(316, 30);
            this.mdtSupported.Name = "mdtSupported";
            this.mdtSupported.Size = new System.Drawing.Size(75, 17);
            this.mdtSupported.TabIndex = 13;
            this.mdtSupported.Text = "Supported";
            this.mdtSupported.UseVisualStyleBackColor = true;
            // 
            // requestFormattingInformation
            // 
            this.requestFormattingInformation.Location = new System.Drawing.Point(419, 26);
            this.requestFormattingInformation.Name = "requestFormattingInformation";
            this.requestFormattingInformation.Size = new System.Drawing.Size(173, 23);
            this.requestFormattingInformation.TabIndex = 30;
            this.requestFormattingInformation.Text = "Request Formatting Information";
            this.requestFormattingInformation.UseVisualStyleBackColor = true;
            this.requestFormattingInformation.Click += new System.EventHandler(this.requestFormattingInformation_Click);
            // 
            // smDivisor
            // 
            this.smDivisor.AutoSize = true;
            this.smDivisor.Location = new System.Drawing.Point(151, 106);
            this.smDivisor.Name = "smDivisor";
            this.smDivisor.Size = new System.Drawing.Size(13, 13);
            this.smDivisor.TabIndex = 11;
            this.smDivisor.Text = "0";
            // 
            // smMultiplier
            // 
            this.smMultiplier.AutoSize = true;
            this.smMultiplier.Location = new System.Drawing.Point(151, 81);
            this.smMultiplier.Name = "smMultiplier";
            this.smMultiplier.Size = new System.Drawing.Size(13, 13);
            this.smMultiplier.TabIndex = 8;
            this.smMultiplier.Text = "0";
            // 
            // smUnitOfMeasure
            // 
            this.smUnitOfMeasure.AutoSize = true;
            this.smUnitOfMeasure.Location = new System.Drawing.Point(151, 56);
            this.smUnitOfMeasure.Name = "smUnitOfMeasure";
            this.smUnitOfMeasure.Size = new System.Drawing.Size(91, 13);
            this.smUnitOfMeasure.TabIndex = 10;
            this.smUnitOfMeasure.Text = "kW && kWh (0x00)";
            // 
            // smMeteringDeviceType
            // 
            this.smMeteringDeviceType.AutoSize = true;
            this.smMeteringDeviceType.Location = new System.Drawing.Point(151, 31);
            this.smMeteringDeviceType.Name = "smMeteringDeviceType";
            this.smMeteringDeviceType.Size = new System.Drawing.Size(118, 13);
            this.smMeteringDeviceType.TabIndex = 9;
            this.smMeteringDeviceType.Text = "Electric Metering (0x00)";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.hisSupported);
            this.groupBox12.Controls.Add(this.hisForValue);
            this.groupBox12.Controls.Add(this.label95);
            this.groupBox12.Controls.Add(this.hisForSuppress);
            this.groupBox12.Controls.Add(this.hisForDigRight);
            this.groupBox12.Controls.Add(this.hisForDigLeft);
            this.groupBox12.Controls.Add(this.label105);
            this.groupBox12.Controls.Add(this.label106);
            this.groupBox12.Controls.Add(this.label108);
            this.groupBox12.Location = new System.Drawing.Point(408, 134);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(195, 177);
            this.groupBox12.TabIndex = 19;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Historical Consumption Formatting";
            // 
            // hisSupported
            // 
            this.hisSupported.AutoSize = true;
            this.hisSupported.Location = new System.Drawing.Point(6, 19);
            this.hisSupported.Name = "hisSupported";
            this.hisSupported.Size = new System.Drawing.Size(75, 17);
            this.hisSupported.TabIndex = 18;
            this.hisSupported.Text = "Supported";
            this.hisSupported.UseVisualStyleBackColor = true;
            // 
            // hisForValue
            // 
            this.hisForValue.AutoSize = true;
            this.hisForValue.Location = new System.Drawing.Point(164, 52);
            this.hisForValue.Name = "hisForValue";
            this.hisForValue.Size = new System.Drawing.Size(19, 13);
            this.hisForValue.TabIndex = 15;
            this.hisForValue.Text = "00";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label95.Location = new System.Drawing.Point(43, 52);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(115, 13);
            this.label95.TabIndex = 14;
            this.label95.Text = "Bitmap Value (Hex)";
            // 
            // hisForSuppress
            // 
            this.hisForSuppress.AutoSize = true;
            this.hisForSuppress.Location = new System.Drawing.Point(164, 124);
            this.hisForSuppress.Name = "hisForSuppress";
            this.hisForSuppress.Size = new System.Drawing.Size(21, 13);
            this.hisForSuppress.TabIndex = 6;
            this.hisForSuppress.Text = "No";
            // 
            // hisForDigRight
            // 
            this.hisForDigRight.AutoSize = true;
            this.hisForDigRight.Location = new System.Drawing.Point(164, 100);
            this.hisForDigRight.Name = "hisForDigRight";
            this.hisForDigRight.Size = new System.Drawing.Size(13, 13);
            this.hisForDigRight.TabIndex = 7;
            this.hisForDigRight.Text = "0";
            // 
            // hisForDigLeft
            // 
            this.hisForDigLeft.AutoSize = true;
            this.hisForDigLeft.Location = new System.Drawing.Point(164, 76);
            this.hisForDigLeft.Name = "hisForDigLeft";
            this.hisForDigLeft.Size = new System.Drawing.Size(13, 13);
            this.hisForDigLeft.TabIndex = 5;
            this.hisForDigLeft.Text = "0";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new System.Drawing.Point(14, 124);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(144, 13);
            this.label105.TabIndex = 6;
            this.label105.Text = "Suppress Leading Zeros";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label106.Location = new System.Drawing.Point(17, 76);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(141, 13);
            this.label106.TabIndex = 0;
            this.label106.Text = "# Digits Left of Decimal";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label108.Location = new System.Drawing.Point(9, 100);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(149, 13);
            this.label108.TabIndex = 5;
            this.label108.Text = "# Digits Right of Decimal";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.demSupported);
            this.groupBox11.Controls.Add(this.demForValue);
            this.groupBox11.Controls.Add(this.label94);
            this.groupBox11.Controls.Add(this.demForSuppress);
            this.groupBox11.Controls.Add(this.demForDigRight);
            this.groupBox11.Controls.Add(this.demForDigLeft);
            this.groupBox11.Controls.Add(this.label99);
            this.groupBox11.Controls.Add(this.label100);
            this.groupBox11.Controls.Add(this.label101);
            this.groupBox11.Location = new System.Drawing.Point(207, 134);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(195, 177);
            this.groupBox11.TabIndex = 18;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Demand Formatting";
            // 
            // demSupported
            // 
            this.demSupported.AutoSize = true;
            this.demSupported.Location = new System.Drawing.Point(6, 19);
            this.demSupported.Name = "demSupported";
            this.demSupported.Size = new System.Drawing.Size(75, 17);
            this.demSupported.TabIndex = 18;
            this.demSupported.Text = "Supported";
            this.demSupported.UseVisualStyleBackColor = true;
            // 
            // demForValue
            // 
            this.demForValue.AutoSize = true;
            this.demForValue.Location = new System.Drawing.Point(163, 52);
            this.demForValue.Name = "demForValue";
            this.demForValue.Size = new System.Drawing.Size(19, 13);
            this.demForValue.TabIndex = 15;
            this.demForValue.Text = "00";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.Location = new System.Drawing.Point(42, 52);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(115, 13);
            this.label94.TabIndex = 14;
            this.label94.Text = "Bitmap Value (Hex)";
            // 
            // demForSuppress
            // 
            this.demForSuppress.AutoSize = true;
            this.demForSuppress.Location = new System.Drawing.Point(163, 124);
            this.demForSuppress.Name = "demForSuppress";
            this.demForSuppress.Size = new System.Drawing.Size(21, 13);
            this.demForSuppress.TabIndex = 6;
            this.demForSuppress.Text = "No";
            // 
            // demForDigRight
            // 
            this.demForDigRight.AutoSize = true;
            this.demForDigRight.Location = new System.Drawing.Point(163, 100);
            this.demForDigRight.Name = "demForDigRight";
            this.demForDigRight.Size = new System.Drawing.Size(13, 13);
            this.demForDigRight.TabIndex = 7;
            this.demForDigRight.Text = "0";
            // 
            // demForDigLeft
            // 
            this.demForDigLeft.AutoSize = true;
            this.demForDigLeft.Location = new System.Drawing.Point(163, 76);
            this.demForDigLeft.Name = "demForDigLeft";
            this.demForDigLeft.Size = new System.Drawing.Size(13, 13);
            this.demForDigLeft.TabIndex = 5;
            this.demForDigLeft.Text = "0";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
