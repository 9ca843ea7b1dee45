namespace VelvoBex
{
    partial class MainScreen
    {
        private void InitializeComponentPart10()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            // thermostatSetpoint
            thermostatSetpoint.Location = new System.Drawing.Point(169, 78);
            thermostatSetpoint.Name = "thermostatSetpoint";
            thermostatSetpoint.Size = new System.Drawing.Size(96, 56);
            thermostatSetpoint.TabIndex = 22;
            thermostatSetpoint.Text = "74º";
            // thermostatAmbientTemp
            thermostatAmbientTemp.AutoSize = true;
            thermostatAmbientTemp.BackColor = System.Drawing.Color.Transparent;
            thermostatAmbientTemp.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            thermostatAmbientTemp.Location = new System.Drawing.Point(34, 78);
            thermostatAmbientTemp.Name = "thermostatAmbientTemp";
            thermostatAmbientTemp.Size = new System.Drawing.Size(96, 56);
            thermostatAmbientTemp.TabIndex = 21;
            thermostatAmbientTemp.Text = "72º";
            // thermostatDown
            thermostatDown.Enabled = false;
            thermostatDown.Image = global::VelvoBex.Properties.Resources.Thermo_Down;
            thermostatDown.Location = new System.Drawing.Point(24, 252);
            thermostatDown.Name = "thermostatDown";
            thermostatDown.Size = new System.Drawing.Size(97, 41);
            thermostatDown.TabIndex = 3;
            thermostatDown.TabStop = false;
            thermostatDown.Click += new System.EventHandler(this.thermostatDown_Click);
            // thermostatUp
            thermostatUp.Enabled = false;
            thermostatUp.Image = global::VelvoBex.Properties.Resources.Thermo_Up;
            thermostatUp.Location = new System.Drawing.Point(24, 212);
            thermostatUp.Name = "thermostatUp";
            thermostatUp.Size = new System.Drawing.Size(97, 41);
            thermostatUp.TabIndex = 3;
            thermostatUp.TabStop = false;
            thermostatUp.Click += new System.EventHandler(this.thermostatUp_Click);
            // thermostatConfirmButton
            thermostatConfirmButton.Enabled = false;
            thermostatConfirmButton.Image = global::VelvoBex.Properties.Resources.Thermo_Confirm_Button;
            thermostatConfirmButton.Location = new System.Drawing.Point(435, 138);
            thermostatConfirmButton.Name = "thermostatConfirmButton";
            thermostatConfirmButton.Size = new System.Drawing.Size(35, 40);
            thermostatConfirmButton.TabIndex = 3;
            thermostatConfirmButton.TabStop = false;
            thermostatConfirmButton.Click += new System.EventHandler(this.thermostatConfirmButton_Click);
            // thermostatEventOverride
            thermostatEventOverride.Enabled = false;
            thermostatEventOverride.Image = global::VelvoBex.Properties.Resources.Thermo_EventOverride;
            thermostatEventOverride.Location = new System.Drawing.Point(435, 58);
            thermostatEventOverride.Name = "thermostatEventOverride";
            thermostatEventOverride.Size = new System.Drawing.Size(35, 40);
            thermostatEventOverride.TabIndex = 3;
            thermostatEventOverride.TabStop = false;
            thermostatEventOverride.Click += new System.EventHandler(this.thermostatEventOverride_Click);
            // thermostatOptIn
            thermostatOptIn.Image = global::VelvoBex.Properties.Resources.Thermo_OptIn;
            thermostatOptIn.Location = new System.Drawing.Point(305, 63);
            thermostatOptIn.Name = "thermostatOptIn";
            thermostatOptIn.Size = new System.Drawing.Size(130, 29);
            thermostatOptIn.TabIndex = 3;
            thermostatOptIn.TabStop = false;
            // thermostatOptOut
            thermostatOptOut.Image = global::VelvoBex.Properties.Resources.Thermo_OptOut;
            thermostatOptOut.Location = new System.Drawing.Point(305, 63);
            thermostatOptOut.Name = "thermostatOptOut";
            thermostatOptOut.Size = new System.Drawing.Size(130, 29);
            thermostatOptOut.TabIndex = 3;
            thermostatOptOut.TabStop = false;
            // thermostatConfirm
            thermostatConfirm.Image = global::VelvoBex.Properties.Resources.Thermo_Confirm;
            thermostatConfirm.Location = new System.Drawing.Point(372, 143);
            thermostatConfirm.Name = "thermostatConfirm";
            thermostatConfirm.Size = new System.Drawing.Size(63, 29);
            thermostatConfirm.TabIndex = 3;
            thermostatConfirm.TabStop = false;
            // thermostatLEDRed
            thermostatLEDRed.Image = global::VelvoBex.Properties.Resources.Thermo_LEDRed;
            thermostatLEDRed.Location = new System.Drawing.Point(375, 270);
            thermostatLEDRed.Name = "thermostatLEDRed";
            thermostatLEDRed.Size = new System.Drawing.Size(75, 42);
            thermostatLEDRed.TabIndex = 3;
            thermostatLEDRed.TabStop = false;
            // thermostatLEDYellow
            thermostatLEDYellow.Image = global::VelvoBex.Properties.Resources.Thermo_LEDYellow;
            thermostatLEDYellow.Location = new System.Drawing.Point(375, 270);
            thermostatLEDYellow.Name = "thermostatLEDYellow";
            thermostatLEDYellow.Size = new System.Drawing.Size(75, 42);
            thermostatLEDYellow.TabIndex = 3;
            thermostatLEDYellow.TabStop = false;
            // thermostatLEDGreen
            thermostatLEDGreen.Image = global::VelvoBex.Properties.Resources.Thermo_LEDGreen;
            thermostatLEDGreen.Location = new System.Drawing.Point(375, 270);
            thermostatLEDGreen.Name = "thermostatLEDGreen";
            thermostatLEDGreen.Size = new System.Drawing.Size(75, 42);
            thermostatLEDGreen.TabIndex = 3;
            thermostatLEDGreen.TabStop = false;
            // thermostatBackground
            thermostatBackground.BackColor = System.Drawing.Color.White;
            thermostatBackground.Image = global::VelvoBex.Properties.Resources.Thermo_Background;
            thermostatBackground.Location = new System.Drawing.Point(0, 0);
            thermostatBackground.Name = "thermostatBackground";
            thermostatBackground.Size = new System.Drawing.Size(485, 328);
            thermostatBackground.TabIndex = 0;
            thermostatBackground.TabStop = false;
            // relay
            relay.BackColor = System.Drawing.Color.White;
            relay.Controls.Add(this.relayCriticalityLevel);
            relay.Controls.Add(this.relayLoadAdjustmentPercentage);
            relay.Controls.Add(this.relayDutyCyclePercentage);
            relay.Controls.Add(this.relayToggle);
            relay.Controls.Add(this.relayLEDRed);
            relay.Controls.Add(this.relayLEDYellow);
            relay.Controls.Add(this.relayLEDGreen);
            relay.Controls.Add(this.relayDutyCycle100);
            relay.Controls.Add(this.relayDutyCycle90);
            relay.Controls.Add(this.relayDutyCycle80);
            relay.Controls.Add(this.relayDutyCycle70);
            relay.Controls.Add(this.relayDutyCycle60);
            relay.Controls.Add(this.relayDutyCycle50);
            relay.Controls.Add(this.relayDutyCycle40);
            relay.Controls.Add(this.relayDutyCycle30);
            relay.Controls.Add(this.relayDutyCycle20);
            relay.Controls.Add(this.relayDutyCycle10);
            relay.Controls.Add(this.relayBackground);
            relay.Location = new System.Drawing.Point(4, 22);
            relay.Name = "relay";
            relay.Size = new System.Drawing.Size(485, 328);
            relay.TabIndex = 2;
            relay.Text = "Load Control Device";
            relay.UseVisualStyleBackColor = true;
            // 
            // relayCriticalityLevel
            // 
            this.relayCriticalityLevel.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.relayCriticalityLevel.Location = new System.Drawing.Point(329, 15);
            this.relayCriticalityLevel.Name = "relayCriticalityLevel";
            this.relayCriticalityLevel.Size = new System.Drawing.Size(153, 46);
            this.relayCriticalityLevel.TabIndex = 6;
            this.relayCriticalityLevel.Text = "1";
            // 
            // relayLoadAdjustmentPercentage
            // 
            this.relayLoadAdjustmentPercentage.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.relayLoadAdjustmentPercentage.Location = new System.Drawing.Point(329, 61);
            this.relayLoadAdjustmentPercentage.Name = "relayLoadAdjustmentPercentage";
            this.relayLoadAdjustmentPercentage.Size = new System.Drawing.Size(153, 19);
            this.relayLoadAdjustmentPercentage.TabIndex = 5;
            this.relayLoadAdjustmentPercentage.Text = "0%";
            this.relayLoadAdjustmentPercentage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // relayDutyCyclePercentage
            // 
            this.relayDutyCyclePercentage.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.relayDutyCyclePercentage.Location = new System.Drawing.Point(329, 266);
            this.relayDutyCyclePercentage.Name = "relayDutyCyclePercentage";
            this.relayDutyCyclePercentage.Size = new System.Drawing.Size(153, 19);
            this.relayDutyCyclePercentage.TabIndex = 4;
            this.relayDutyCyclePercentage.Text = "0%";
            this.relayDutyCyclePercentage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // relayToggle
            // 
            this.relayToggle.BackColor = System.Drawing.Color.Transparent;
            this.relayToggle.Image = global::VelvoBex.Properties.Resources.LCD_Toggle_3;
            this.relayToggle.Location = new System.Drawing.Point(16, 52);
            this.relayToggle.Name = "relayToggle";
            this.relayToggle.Size = new System.Drawing.Size(118, 43);
            this.relayToggle.TabIndex = 3;
            this.relayToggle.TabStop = false;
            // 
            // relayLEDRed
            // 
            this.relayLEDRed.Image = global::VelvoBex.Properties.Resources.LCD_LED_Red;
            this.relayLEDRed.Location = new System.Drawing.Point(21, 7);
            this.relayLEDRed.Name = "relayLEDRed";
            this.relayLEDRed.Size = new System.Drawing.Size(45, 25);
            this.relayLEDRed.TabIndex = 3;
            this.relayLEDRed.TabStop = false;
            // 
            // relayLEDYellow
            // 
            this.relayLEDYellow.Image = global::VelvoBex.Properties.Resources.LCD_LED_Yellow;
            this.relayLEDYellow.Location = new System.Drawing.Point(21, 7);
            this.relayLEDYellow.Name = "relayLEDYellow";
            this.relayLEDYellow.Size = new System.Drawing.Size(45, 25);
            this.relayLEDYellow.TabIndex = 3;
            this.relayLEDYellow.TabStop = false;
            // 
            // relayLEDGreen
            // 
            this.relayLEDGreen.Image = global::VelvoBex.Properties.Resources.LCD_LED_Green;
            this.relayLEDGreen.Location = new System.Drawing.Point(21, 7);
            this.relayLEDGreen.Name = "relayLEDGreen";
            this.relayLEDGreen.Size = new System.Drawing.Size(45, 25);
            this.relayLEDGreen.TabIndex = 3;
            this.relayLEDGreen.TabStop = false;
            // 
            // relayDutyCycle100
            // 
            this.relayDutyCycle100.Image = global::VelvoBex.Properties.Resources.LCD_Duty_100;
            this.relayDutyCycle100.Location = new System.Drawing.Point(23, 265);
            this.relayDutyCycle100.Name = "relayDutyCycle100";
            this.relayDutyCycle100.Size = new System.Drawing.Size(108, 23);
            this.relayDutyCycle100.TabIndex = 3;
            this.relayDutyCycle100.TabStop = false;
            // 
            // relayDutyCycle90
            // 
            this.relayDutyCycle90.Image = global::VelvoBex.Properties.Resources.LCD_Duty_90;
            this.relayDutyCycle90.Location = new System.Drawing.Point(23, 265);
            this.relayDutyCycle90.Name = "relayDutyCycle90";
            this.relayDutyCycle90.Size = new System.Drawing.Size(108, 23);
            this.relayDutyCycle90.TabIndex = 3;
            this.relayDutyCycle90.TabStop = false;
            // 
            // relayDutyCycle80
            // 
            this.relayDutyCycle80.Image = global::VelvoBex.Properties.Resources.LCD_Duty_80;
            this.relayDutyCycle80.Location = new System.Drawing.Point(23, 265);
            this.relayDutyCycle80.Name = "relayDutyCycle80";
            this.relayDutyCycle80.Size = new System.Drawing.Size(108, 23);
            this.relayDutyCycle80.TabIndex = 3;
            this.relayDutyCycle80.TabStop = false;
            // 
            // relayDutyCycle70
            // 
            this.relayDutyCycle70.Image = global::VelvoBex.Properties.Resources.LCD_Duty_70;
            this.relayDutyCycle70.Location = new System.Drawing.Point(23, 265);
            this.relayDutyCycle70.Name = "relayDutyCycle70";
            this.relayDutyCycle70.Size = new System.Drawing.Size(108, 23);
            this.relayDutyCycle70.TabIndex = 3;
            this.relayDutyCycle70.TabStop = false;
            // 
            // relayDutyCycle60
            // 
            this.relayDutyCycle60.Image = global::VelvoBex.Properties.Resources.LCD_Duty_60;
            this.relayDutyCycle60.Location = new System.Drawing.Point(23, 265);
            this.relayDutyCycle60.Name = "relayDutyCycle60";
            this.relayDutyCycle60.Size = new System.Drawing.Size(108, 23);
            this.relayDutyCycle60.TabIndex = 3;
            this.relayDutyCycle60.TabStop = false;
            // 
            // relayDutyCycle50
            // 
            this.relayDutyCycle50.Image = global::VelvoBex.Properties.Resources.LCD_Duty_50;
            this.relayDutyCycle50.Location = new System.Drawing.Point(23, 265);
            this.relayDutyCycle50.Name = "relayDutyCycle50";
            this.relayDutyCycle50.Size = new System.Drawing.Size(108, 23);
            this.relayDutyCycle50.TabIndex = 3;
            this.relayDutyCycle50.TabStop = false;
            // 
            // relayDutyCycle40
            // 
            this.relayDutyCycle40.Image = global::VelvoBex.Properties.Resources.LCD_Duty_40;
            this.relayDutyCycle40.Location = new System.Drawing.Point(23, 265);
            this.relayDutyCycle40.Name = "relayDutyCycle40";
            this.relayDutyCycle40.Size = new System.Drawing.Size(108, 23);
            this.relayDutyCycle40.TabIndex = 3;
            this.relayDutyCycle40.TabStop = false;
            // 
            // relayDutyCycle30
            // 
            this.relayDutyCycle30.Image = global::VelvoBex.Properties.Resources.LCD_Duty_30;
            this.relayDutyCycle30.Location = new System.Drawing.Point(23, 265);
            this.relayDutyCycle30.Name = "relayDutyCycle30";
            this.relayDutyCycle30.Size = new System.Drawing.Size(108, 23);
            this.relayDutyCycle30.TabIndex = 3;
            this.relayDutyCycle30.TabStop = false;
            // 
            // relayDutyCycle20
            // 
            this.relayDutyCycle20.Image = global::VelvoBex.Properties.Resources.LCD_Duty_20;
            this.relayDutyCycle20.Location = new System.Drawing.Point(23, 265);
            this.relayDutyCycle20.Name = "relayDutyCycle20";
            this.relayDutyCycle20.Size = new System.Drawing.Size(108, 23);
            this.relayDutyCycle20.TabIndex = 2;
            this.relayDutyCycle20.TabStop = false;
            // 
            // relayDutyCycle10
            // 
            this.relayDutyCycle10.Image = global::VelvoBex.Properties.Resources.LCD_Duty_10;
            this.relayDutyCycle10.Location = new System.Drawing.Point(23, 265);
            this.relayDutyCycle10.Name = "relayDutyCycle10";
            this.relayDutyCycle10.Size = new System.Drawing.Size(108, 23);
            this.relayDutyCycle10.TabIndex = 1;
            this.relayDutyCycle10.TabStop = false;
            // 
            // relayBackground
            // 
            this.relayBackground.Image = global::VelvoBex.Properties.Resources.LCD_Background;
            this.relayBackground.Location = new System.Drawing.Point(0, 0);
            this.relayBackground.Name = "relayBackground";
            this.relayBackground.Size = new System.Drawing.Size(372, 319);
            this.relayBackground.TabIndex = 0;
            this.relayBackground.TabStop = false;
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.quickDemo);
            this.mainTabControl.Controls.Add(this.zigBeeNetworkTab);
            this.mainTabControl.Controls.Add(this.seDRandLC);
            this.mainTabControl.Controls.Add(this.seMessage);
            this.mainTabControl.Controls.Add(this.sePrice);
            this.mainTabControl.Controls.Add(this.seSimpleMetering);
            this.mainTabControl.Controls.Add(this.seConfig);
            this.mainTabControl.Controls.Add(this.zclHVAC);
            this.mainTabControl.Controls.Add(this.zclGeneral);
            this.mainTabControl.Controls.Add(this.zigBeeAPS);
            this.mainTabControl.Controls.Add(this.ota);
            this.mainTabControl.Controls.Add(this.custom);
            this.mainTabControl.Controls.Add(this.diagnosticTab);
            this.mainTabControl.Controls.Add(this.dalrotorTab);
            this.mainTabControl.Controls.Add(this.mmbDeveloper);
            this.mainTabControl.ImageList = this.tabControlImageList;
            this.mainTabControl.Location = new System.Drawing.Point(6, 322);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.Size = new System.Drawing.Size(1005, 387);
            this.mainTabControl.TabIndex = 5;
            // 
            // diagnosticTab
            // 
                this.diagnosticTab.Controls.Add(this.dClearNetworkBeaconResponseList);
                this.diagnosticTab.Controls.Add(this.networkBeaconResponseDataGridView);
                this.diagnosticTab.Controls.Add(this.dChannelCheck);
                this.diagnosticTab.Controls.Add(this.networkDiscoverRequestButton);
                this.diagnosticTab.Controls.Add(this.label251);
                this.diagnosticTab.Controls.Add(this.diagnosticScanDurationComboBox);
                this.diagnosticTab.Location = new System.Drawing.Point(4, 23);
                this.diagnosticTab.Name = "diagnosticTab";
                this.diagnosticTab.Padding = new System.Windows.Forms.Padding(3);
                this.diagnosticTab.Size = new System.Drawing.Size(997, 360);
                this.diagnosticTab.TabIndex = 13;
                this.diagnosticTab.Text = "Diagnostic";
                this.diagnosticTab.UseVisualStyleBackColor = true;
                // 
                // dClearNetworkBeaconResponseList
                // 
                this.dClearNetworkBeaconResponseList.Location = new System.Drawing.Point(916, 331);
                this.dClearNetworkBeaconResponseList.Name = "dClearNetworkBeaconResponseList";
                this.dClearNetworkBeaconResponseList.Size = new System.Drawing.Size(75, 23);
                this.dClearNetworkBeaconResponseList.TabIndex = 26;
                this.dClearNetworkBeaconResponseList.Text = "Clear";
                this.dClearNetworkBeaconResponseList.UseVisualStyleBackColor = true;
                this.dClearNetworkBeaconResponseList.Click += new System.EventHandler(this.dClearNetworkBeaconResponseList_Click);
                // 
                // networkBeaconResponseDataGridView
                // 
                this.networkBeaconResponseDataGridView.AllowUserToAddRows = false;
                this.networkBeaconResponseDataGridView.AllowUserToDeleteRows = false;
                this.networkBeaconResponseDataGridView.AllowUserToResizeColumns = false;
                this.networkBeaconResponseDataGridView.AllowUserToResizeRows = false;
                this.networkBeaconResponseDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
                this.networkBeaconResponseDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
                this.networkBeaconResponseDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
                dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.networkBeaconResponseDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
                this.networkBeaconResponseDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
                dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
                dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.networkBeaconResponseDataGridView.DefaultCellStyle = dataGridViewCellStyle5;
                this.networkBeaconResponseDataGridView.Location = new System.Drawing.Point(373, 6);
                this.networkBeaconResponseDataGridView.MultiSelect = false;
                this.networkBeaconResponseDataGridView.Name = "networkBeaconResponseDataGridView";
                dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.networkBeaconResponseDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
                this.networkBeaconResponseDataGridView.RowHeadersVisible = false;
                this.networkBeaconResponseDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                this.networkBeaconResponseDataGridView.Size = new System.Drawing.Size(618, 319);
                this.networkBeaconResponseDataGridView.TabIndex = 25;
                // 
                // dChannelCheck
                // 
                this.dChannelCheck.Controls.Add(this.dClearChannels);
                this.dChannelCheck.Controls.Add(this.dCheckAllChannels);
                this.dChannelCheck.Controls.Add(this.dCheckSEChannels);
                this.dChannelCheck.Controls.Add(this.label253);
                this.dChannelCheck.Controls.Add(this.dCh11);
                this.dChannelCheck.Controls.Add(this.dCh12);
                this.dChannelCheck.Controls.Add(this.dCh13);
                this.dChannelCheck.Controls.Add(this.dCh14);
                this.dChannelCheck.Controls.Add(this.dCh15);
                this.dChannelCheck.Controls.Add(this.dCh16);
                this.dChannelCheck.Controls.Add(this.dCh17);
                this.dChannelCheck.Controls.Add(this.label254);
                this.dChannelCheck.Controls.Add(this.dCh18);
                this.dChannelCheck.Controls.Add(this.label255);
                this.dChannelCheck.Controls.Add(this.dCh19);
                this.dChannelCheck.Controls.Add(this.label256);
                this.dChannelCheck.Controls.Add(this.dCh20);
                this.dChannelCheck.Controls.Add(this.label257);
                this.dChannelCheck.Controls.Add(this.dCh21);
                this.dChannelCheck.Controls.Add(this.label258);
                this.dChannelCheck.Controls.Add(this.dCh22);
                this.dChannelCheck.Controls.Add(this.label259);
                this.dChannelCheck.Controls.Add(this.label260);
                this.dChannelCheck.Controls.Add(this.label261);
                this.dChannelCheck.Controls.Add(this.label262);
                this.dChannelCheck.Controls.Add(this.label263);
                this.dChannelCheck.Controls.Add(this.label264);
                this.dChannelCheck.Controls.Add(this.label265);
                this.dChannelCheck.Controls.Add(this.label266);
                this.dChannelCheck.Controls.Add(this.label267);
                this.dChannelCheck.Controls.Add(this.label268);
                this.dChannelCheck.Controls.Add(this.dCh23);
                this.dChannelCheck.Controls.Add(this.dCh24);
                this.dChannelCheck.Controls.Add(this.dCh25);
                this.dChannelCheck.Controls.Add(this.dCh26);
                this.dChannelCheck.Location = new System.Drawing.Point(6, 6);
                this.dChannelCheck.Name = "dChannelCheck";
                this.dChannelCheck.Size = new System.Drawing.Size(361, 94);
                this.dChannelCheck.TabIndex = 12;
                this.dChannelCheck.TabStop = false;
                this.dChannelCheck.Text = "Channels";
                // 
                // dClearChannels
                // 
                this.dClearChannels.Location = new System.Drawing.Point(242, 65);
                this.dClearChannels.Name = "dClearChannels";
                this.dClearChannels.Size = new System.Drawing.Size(110, 23);
                this.dClearChannels.TabIndex = 21;
                this.dClearChannels.Text = "Clear Channels";
                this.dClearChannels.UseVisualStyleBackColor = true;
                this.dClearChannels.Click += new System.EventHandler(this.dClearChannels_Click);
                // this.dCheckAllChannels
                this.dCheckAllChannels.Location = new System.Drawing.Point(10, 65);
                this.dCheckAllChannels.Name = "dCheckAllChannels";
                this.dCheckAllChannels.Size = new System.Drawing.Size(110, 23);
                this.dCheckAllChannels.TabIndex = 19;
                this.dCheckAllChannels.Text = "All Channels";
                this.dCheckAllChannels.UseVisualStyleBackColor = true;
                this.dCheckAllChannels.Click += new System.EventHandler(this.dCheckAllChannels_Click);
                // 
                // dCheckSEChannels
                this.dCheckSEChannels.Location = new System.Drawing.Point(126, 65);
                this.dCheckSEChannels.Name = "dCheckSEChannels";
                this.dCheckSEChannels.Size = new System.Drawing.Size(110, 23);
                this.dCheckSEChannels.TabIndex = 20;
                this.dCheckSEChannels.Text = "SE Channels";
                this.dCheckSEChannels.UseVisualStyleBackColor = true;
                this.dCheckSEChannels.Click += new System.EventHandler(this.dCheckSEChannels_Click);
                // 
                // label253
                this.label253.AutoSize = true;
                this.label253.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label253.Location = new System.Drawing.Point(326, 19);
                this.label253.Name = "label253";
                this.label253.Size = new System.Drawing.Size(19, 13);
                this.label253.TabIndex = 134;
                this.label253.Text = "26";
                // 
                // dCh11
                this.dCh11.AutoSize = true;
                this.dCh11.Location = new System.Drawing.Point(14, 35);
                this.dCh11.Name = "dCh11";
                this.dCh11.Size = new System.Drawing.Size(15, 14);
                this.dCh11.TabIndex = 3;
                this.dCh11.UseVisualStyleBackColor = true;
                // dCh12
                this.dCh12.AutoSize = true;
                this.dCh12.Location = new System.Drawing.Point(35, 35);
                this.dCh12.Name = "dCh12";
                this.dCh12.Size = new System.Drawing.Size(15, 14);
                this.dCh12.TabIndex = 4;
                this.dCh12.UseVisualStyleBackColor = true;
                // dCh13
                this.dCh13.AutoSize = true;
                this.dCh13.Location = new System.Drawing.Point(56, 35);
                this.dCh13.Name = "dCh13";
                this.dCh13.Size = new System.Drawing.Size(15, 14);
                this.dCh13.TabIndex = 5;
                this.dCh13.UseVisualStyleBackColor = true;
                // this.dCh14
                this.dCh14.AutoSize = true;
                this.dCh14.Location = new System.Drawing.Point(77, 35);
                this.dCh14.Name = "dCh14";
                this.dCh14.Size = new System.Drawing.Size(15, 14);
                this.dCh14.TabIndex = 6;
                this.dCh14.UseVisualStyleBackColor = true;
                // this.dCh15
                this.dCh15.AutoSize = true;
                this.dCh15.Location = new System.Drawing.Point(98, 35);
                this.dCh15.Name = "dCh15";
                this.dCh15.Size = new System.Drawing.Size(15, 14);
                this.dCh15.TabIndex = 7;
                this.dCh15.UseVisualStyleBackColor = true;
                // this.dCh16
                this.dCh16.AutoSize = true;
                this.dCh16.Location = new System.Drawing.Point(119, 35);
                this.dCh16.Name = "dCh16";
                this.dCh16.Size = new System.Drawing.Size(15, 14);
                this.dCh16.TabIndex = 8;
                this.dCh16.UseVisualStyleBackColor = true;
                // this.dCh17
                this.dCh17.AutoSize = true;
                this.dCh17.Location = new System.Drawing.Point(140, 35);
                this.dCh17.Name = "dCh17";
                this.dCh17.Size = new System.Drawing.Size(15, 14);
                this.dCh17.TabIndex = 9;
                this.dCh17.UseVisualStyleBackColor = true;
                // 
                // label254
                this.label254.AutoSize = true;
                this.label254.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label254.Location = new System.Drawing.Point(305, 19);
                this.label254.Name = "label254";
                this.label254.Size = new System.Drawing.Size(19, 13);
                this.label254.TabIndex = 133;
                this.label254.Text = "25";
                // 
                // dCh18
                this.dCh18.AutoSize = true;
                this.dCh18.Location = new System.Drawing.Point(161, 35);
                this.dCh18.Name = "dCh18";
                this.dCh18.Size = new System.Drawing.Size(15, 14);
                this.dCh18.TabIndex = 10;
                this.dCh18.UseVisualStyleBackColor = true;
                // 
                // label255
                this.label255.AutoSize = true;
                this.label255.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label255.Location = new System.Drawing.Point(284, 19);
                this.label255.Name = "label255";
                this.label255.Size = new System.Drawing.Size(19, 13);
                this.label255.TabIndex = 132;
                this.label255.Text = "24";
                // 
                // dCh19
                this.dCh19.AutoSize = true;
                this.dCh19.Location = new System.Drawing.Point(182, 35);
                this.dCh19.Name = "dCh19";
                this.dCh19.Size = new System.Drawing.Size(15, 14);
                this.dCh19.TabIndex = 11;
                this.dCh19.UseVisualStyleBackColor = true;
                // 
                // label256
                this.label256.AutoSize = true;
                this.label256.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label256.Location = new System.Drawing.Point(263, 19);
                this.label256.Name = "label256";
                this.label256.Size = new System.Drawing.Size(19, 13);
                this.label256.TabIndex = 131;
                this.label256.Text = "23";
                // 
                // dCh20
                this.dCh20.AutoSize = true;
                this.dCh20.Location = new System.Drawing.Point(203, 35);
                this.dCh20.Name = "dCh20";
                this.dCh20.Size = new System.Drawing.Size(15, 14);
                this.dCh20.TabIndex = 12;
                this.dCh20.UseVisualStyleBackColor = true;
                // 
                // label257
                this.label257.AutoSize = true;
                this.label257.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label257.Location = new System.Drawing.Point(242, 19);
                this.label257.Name = "label257";
                this.label257.Size = new System.Drawing.Size(19, 13);
                this.label257.TabIndex = 130;
                this.label257.Text = "22";
                // 
                // dCh21
                this.dCh21.AutoSize = true;
                this.dCh21.Location = new System.Drawing.Point(224, 35);
                this.dCh21.Name = "dCh21";
                this.dCh21.Size = new System.Drawing.Size(15, 14);
                this.dCh21.TabIndex = 13;
                this.dCh21.UseVisualStyleBackColor = true;
                // 
                // label258
                this.label258.AutoSize = true;
                this.label258.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label258.Location = new System.Drawing.Point(221, 19);
                this.label258.Name = "label258";
                this.label258.Size = new System.Drawing.Size(19, 13);
                this.label258.TabIndex = 129;
                this.label258.Text = "21";
                // 
                // dCh22
                this.dCh22.AutoSize = true;
                this.dCh22.Location = new System.Drawing.Point(245, 35);
                this.dCh22.Name = "dCh22";
                this.dCh22.Size = new System.Drawing.Size(15, 14);
                this.dCh22.TabIndex = 14;
                this.dCh22.UseVisualStyleBackColor = true;
                // 
                // label259
                this.label259.AutoSize = true;
                this.label259.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label259.Location = new System.Drawing.Point(200, 19);
                this.label259.Name = "label259";
                this.label259.Size = new System.Drawing.Size(19, 13);
                this.label259.TabIndex = 128;
                this.label259.Text = "20";
                // 
                // label260
                this.label260.AutoSize = true;
                this.label260.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label260.Location = new System.Drawing.Point(11, 19);
                this.label260.Name = "label260";
                this.label260.Size = new System.Drawing.Size(19, 13);
                this.label260.TabIndex = 115;
                this.label260.Text = "11";
                // 
                // label261
                this.label261.AutoSize = true;
                this.label261.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label261.Location = new System.Drawing.Point(179, 19);
                this.label261.Name = "label261";
                this.label261.Size = new System.Drawing.Size(19, 13);
                this.label261.TabIndex = 127;
                this.label261.Text = "19";
                // 
                // label262
                this.label262.AutoSize = true;
                this.label262.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label262.Location = new System.Drawing.Point(31, 19);
                this.label262.Name = "label262";
                this.label262.Size = new System.Drawing.Size(19, 13);
                this.label262.TabIndex = 116;
                this.label262.Text = "12";
                // 
                // label263
                this.label263.AutoSize = true;
                this.label263.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label263.Location = new System.Drawing.Point(158, 19);
                this.label263.Name = "label263";
                this.label263.Size = new System.Drawing.Size(19, 13);
                this.label263.TabIndex = 126;
                this.label263.Text = "18";
                // 
                // label264
                this.label264.AutoSize = true;
                this.label264.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label264.Location = new System.Drawing.Point(52, 19);
                this.label264.Name = "label264";
                this.label264.Size = new System.Drawing.Size(19, 13);
                this.label264.TabIndex = 117;
                this.label264.Text = "13";
                // 
                // label265
                this.label265.AutoSize = true;
                this.label265.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label265.Location = new System.Drawing.Point(137, 19);
                this.label265.Name = "label265";
                this.label265.Size = new System.Drawing.Size(19, 13);
                this.label265.TabIndex = 125;
                this.label265.Text = "17";
                // 
                // label266
                this.label266.AutoSize = true;
                this.label266.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label266.Location = new System.Drawing.Point(74, 19);
                this.label266.Name = "label266";
                this.label266.Size = new System.Drawing.Size(19, 13);
                this.label266.TabIndex = 118;
                this.label266.Text = "14";
                // 
                // label267
                this.label267.AutoSize = true;
                this.label267.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label267.Location = new System.Drawing.Point(116, 19);
                this.label267.Name = "label267";
                this.label267.Size = new System.Drawing.Size(19, 13);
                this.label267.TabIndex = 124;
                this.label267.Text = "16";
                // 
                // label268
                this.label268.AutoSize = true;
                this.label268.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label268.Location = new System.Drawing.Point(94, 19);
                this.label268.Name = "label268";
                this.label268.Size = new System.Drawing.Size(19, 13);
                this.label268.TabIndex = 119;
                this.label268.Text = "15";
                // 
                // dCh23
                this.dCh23.AutoSize = true;
                this.dCh23.Location = new System.Drawing.Point(266, 35);
                this.dCh23.Name = "dCh23";
                this.dCh23.Size = new System.Drawing.Size(15, 14);
                this.dCh23.TabIndex = 15;
                this.dCh23.UseVisualStyleBackColor = true;
                // 
                // dCh24
                this.dCh24.AutoSize = true;
                this.dCh24.Location = new System.Drawing.Point(287, 35);
                this.dCh24.Name = "dCh24";
                this.dCh24.Size = new System.Drawing.Size(15, 14);
                this.dCh24.TabIndex = 16;
                this.dCh24.UseVisualStyleBackColor = true;
                // 
                // dCh25
                this.dCh25.AutoSize = true;
                this.dCh25.Location = new System.Drawing.Point(308, 35);
                this.dCh25.Name = "dCh25";
                this.dCh25.Size = new System.Drawing.Size(15, 14);
                this.dCh25.TabIndex = 17;
                this.dCh25.UseVisualStyleBackColor = true;
                // 
                // dCh26
                this.dCh26.AutoSize = true;
                this.dCh26.Location = new System.Drawing.Point(329, 35);
                this.dCh26.Name = "dCh26";
                this.dCh26.Size = new System.Drawing.Size(15, 14);
                this.dCh26.TabIndex = 18;
                this.dCh26.UseVisualStyleBackColor = true;
                // 
                // networkDiscoverRequestButton
                this.networkDiscoverRequestButton.Location = new System.Drawing.Point(121, 133);
                this.networkDiscoverRequestButton.Name = "networkDiscoverRequestButton";
                this.networkDiscoverRequestButton.Size = new System.Drawing.Size(126, 23);
                this.networkDiscoverRequestButton.TabIndex = 4;
                this.networkDiscoverRequestButton.Text = "Network Discovery";
                this.networkDiscoverRequestButton.UseVisualStyleBackColor = true;
                this.networkDiscoverRequestButton.Click += new System.EventHandler(this.networkDiscoverRequestButton_Click);
                // 
                // label251
                this.label251.AutoSize = true;
                this.label251.Location = new System.Drawing.Point(17, 109);
                this.label251.Name = "label251";
                this.label251.Size = new System.Drawing.Size(146, 13);
                this.label251.TabIndex = 2;
                this.label251.Text = "Scan Duration (per channel): ";
                this.diagnosticScanDurationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.diagnosticScanDurationComboBox.FormattingEnabled = true;
                this.diagnosticScanDurationComboBox.Items.AddRange(new object[] {
                "31 ms",
                "46 ms",
                "77 ms",
                "138 ms",
                "261 ms",
                "507 ms",
                "998 ms"});
                this.diagnosticScanDurationComboBox.Location = new System.Drawing.Point(167, 106);
                this.diagnosticScanDurationComboBox.Name = "diagnosticScanDurationComboBox";
                this.diagnosticScanDurationComboBox.Size = new System.Drawing.Size(121, 21);
                this.diagnosticScanDurationComboBox.TabIndex = 1;
                // 
                // dalrotorTab
                // 
                this.dalrotorTab.Controls.Add(this.dalrotorPoolPumpConfig);
                this.dalrotorTab.Controls.Add(this.dalrotorAutoCorrect);
                this.dalrotorTab.Controls.Add(this.groupBox124);
                this.dalrotorTab.Controls.Add(this.dalrotorCustomControls);
                this.dalrotorTab.Controls.Add(this.groupBox123);
                this.dalrotorTab.Controls.Add(this.groupBox121);
                this.dalrotorTab.Location = new System.Drawing.Point(4, 23);
                this.dalrotorTab.Name = "dalrotorTab";
                this.dalrotorTab.Padding = new System.Windows.Forms.Padding(3);
                this.dalrotorTab.Size = new System.Drawing.Size(997, 360);
                this.dalrotorTab.TabIndex = 14;
                this.dalrotorTab.Text = "Pool Pump";
                this.dalrotorTab.UseVisualStyleBackColor = true;
                // 
                // dalrotorPoolPumpConfig
                // 
                this.dalrotorPoolPumpConfig.Controls.Add(this.dalrotorDeviceDropDown);
                this.dalrotorPoolPumpConfig.Controls.Add(this.refreshDalrotorEuiDropdown);
                this.dalrotorPoolPumpConfig.Controls.Add(this.label442);
                this.dalrotorPoolPumpConfig.Location = new System.Drawing.Point(751, 6);
                this.dalrotorPoolPumpConfig.Name = "dalrotorPoolPumpConfig";
                this.dalrotorPoolPumpConfig.Size = new System.Drawing.Size(240, 86);
                this.dalrotorPoolPumpConfig.TabIndex = 90;
                this.dalrotorPoolPumpConfig.TabStop = false;
                this.dalrotorPoolPumpConfig.Text = "Select Device";
                // 
                // dalrotorDeviceDropDown
                // 
                this.dalrotorDeviceDropDown.DisplayMember = "0";
                this.dalrotorDeviceDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.dalrotorDeviceDropDown.FormattingEnabled = true;
                this.dalrotorDeviceDropDown.Location = new System.Drawing.Point(49, 23);
                this.dalrotorDeviceDropDown.Name = "dalrotorDeviceDropDown";
                this.dalrotorDeviceDropDown.Size = new System.Drawing.Size(182, 21);
                this.dalrotorDeviceDropDown.TabIndex = 97;
                // 
                // refreshDalrotorEuiDropdown
                // 
                this.refreshDalrotorEuiDropdown.Location = new System.Drawing.Point(83, 49);
                this.refreshDalrotorEuiDropdown.Name = "refreshDalrotorEuiDropdown";
                this.refreshDalrotorEuiDropdown.Size = new System.Drawing.Size(75, 23);
                this.refreshDalrotorEuiDropdown.TabIndex = 96;
                this.refreshDalrotorEuiDropdown.Text = "Refresh";
                this.refreshDalrotorEuiDropdown.UseVisualStyleBackColor = true;
                this.refreshDalrotorEuiDropdown.Click += new System.EventHandler(this.refreshDalrotorEuiDropdown_Click);
                // 
                // label442
                // 
                this.label442.AutoSize = true;
                this.label442.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label442.Location = new System.Drawing.Point(6, 26);
                this.label442.Name = "label442";
                this.label442.Size = new System.Drawing.Size(37, 13);
                this.label442.TabIndex = 10;
                this.label442.Text = "EUI64";
                // 
                // dalrotorAutoCorrect
                // 
                this.dalrotorAutoCorrect.AutoSize = true;
                this.dalrotorAutoCorrect.Checked = true;
                this.dalrotorAutoCorrect.CheckState = System.Windows.Forms.CheckState.Checked;
                this.dalrotorAutoCorrect.Location = new System.Drawing.Point(906, 337);
                this.dalrotorAutoCorrect.Name = "dalrotorAutoCorrect";
                this.dalrotorAutoCorrect.Size = new System.Drawing.Size(85, 17);
                this.dalrotorAutoCorrect.TabIndex = 89;
                this.dalrotorAutoCorrect.Text = "Auto Correct";
                this.dalrotorAutoCorrect.UseVisualStyleBackColor = true;
                // 
                // groupBox124
                // 
                this.groupBox124.Controls.Add(this.dalrotorEventsClear);
                this.groupBox124.Controls.Add(this.dalrotorEventsDataGrid);
                this.groupBox124.Location = new System.Drawing.Point(6, 259);
                this.groupBox124.Name = "groupBox124";
                this.groupBox124.Size = new System.Drawing.Size(711, 95);
                this.groupBox124.TabIndex = 88;
                this.groupBox124.TabStop = false;
                this.groupBox124.Text = "Event Log";
                // 
                // dalrotorEventsClear
                // 
                this.dalrotorEventsClear.Location = new System.Drawing.Point(648, 18);
                this.dalrotorEventsClear.Name = "dalrotorEventsClear";
                this.dalrotorEventsClear.Size = new System.Drawing.Size(57, 23);
                this.dalrotorEventsClear.TabIndex = 25;
                this.dalrotorEventsClear.Text = "Clear";
                this.dalrotorEventsClear.UseVisualStyleBackColor = true;
                this.dalrotorEventsClear.Click += new System.EventHandler(this.dalrotorEventsClear_Click);
                // 
                // dalrotorEventsDataGrid
                // 
                this.dalrotorEventsDataGrid.AccessibleRole = System.Windows.Forms.AccessibleRole.ScrollBar;
                this.dalrotorEventsDataGrid.AllowUserToResizeColumns = false;
                this.dalrotorEventsDataGrid.AllowUserToResizeRows = false;
                this.dalrotorEventsDataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
                this.dalrotorEventsDataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
                this.dalrotorEventsDataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
                dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.dalrotorEventsDataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
                this.dalrotorEventsDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
                dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
                dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.dalrotorEventsDataGrid.DefaultCellStyle = dataGridViewCellStyle2;
                this.dalrotorEventsDataGrid.Location = new System.Drawing.Point(12, 19);
                this.dalrotorEventsDataGrid.MultiSelect = false;
                this.dalrotorEventsDataGrid.Name = "dalrotorEventsDataGrid";
                dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.dalrotorEventsDataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
                this.dalrotorEventsDataGrid.RowHeadersVisible = false;
                this.dalrotorEventsDataGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                this.dalrotorEventsDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                this.dalrotorEventsDataGrid.Size = new System.Drawing.Size(630, 70);
                this.dalrotorEventsDataGrid.TabIndex = 24;
                // 
                // dalrotorCustomControls
                // 
                this.dalrotorCustomControls.Controls.Add(this.dalrotorGetPumpControlButton);
                this.dalrotorCustomControls.Controls.Add(this.dalrotorOverrideReleaseButton);
                this.dalrotorCustomControls.Controls.Add(this.dalrotorReleasePumpControlButton);
                this.dalrotorCustomControls.Controls.Add(this.dalrotorOverrideModeButton);
                this.dalrotorCustomControls.Location = new System.Drawing.Point(902, 98);
                this.dalrotorCustomControls.Name = "dalrotorCustomControls";
                this.dalrotorCustomControls.Size = new System.Drawing.Size(89, 139);
                this.dalrotorCustomControls.TabIndex = 87;
                this.dalrotorCustomControls.TabStop = false;
                this.dalrotorCustomControls.Text = "Controls";
                // 
                // dalrotorGetPumpControlButton
                // 
                this.dalrotorGetPumpControlButton.Location = new System.Drawing.Point(6, 19);
                this.dalrotorGetPumpControlButton.Name = "dalrotorGetPumpControlButton";
                this.dalrotorGetPumpControlButton.Size = new System.Drawing.Size(74, 23);
                this.dalrotorGetPumpControlButton.TabIndex = 80;
                this.dalrotorGetPumpControlButton.Text = "Get Control";
                this.dalrotorGetPumpControlButton.UseVisualStyleBackColor = true;
                this.dalrotorGetPumpControlButton.Click += new System.EventHandler(this.dalrotorGetPumpControlButton_Click);
                // 
                // dalrotorOverrideReleaseButton
                // 
                this.dalrotorOverrideReleaseButton.Location = new System.Drawing.Point(6, 106);
                this.dalrotorOverrideReleaseButton.Name = "dalrotorOverrideReleaseButton";
                this.dalrotorOverrideReleaseButton.Size = new System.Drawing.Size(74, 23);
                this.dalrotorOverrideReleaseButton.TabIndex = 83;
                this.dalrotorOverrideReleaseButton.Text = "Override Off";
                this.dalrotorOverrideReleaseButton.UseVisualStyleBackColor = true;
                this.dalrotorOverrideReleaseButton.Click += new System.EventHandler(this.dalrotorOverrideReleaseButton_Click);
                // 
                // dalrotorReleasePumpControlButton
                // 
                this.dalrotorReleasePumpControlButton.Location = new System.Drawing.Point(6, 48);
                this.dalrotorReleasePumpControlButton.Name = "dalrotorReleasePumpControlButton";
                this.dalrotorReleasePumpControlButton.Size = new System.Drawing.Size(74, 23);
                this.dalrotorReleasePumpControlButton.TabIndex = 81;
                this.dalrotorReleasePumpControlButton.Text = "Drop Control";
                this.dalrotorReleasePumpControlButton.UseVisualStyleBackColor = true;
                this.dalrotorReleasePumpControlButton.Click += new System.EventHandler(this.dalrotorReleasePumpControlButton_Click);
                // 
                // dalrotorOverrideModeButton
                // 
                this.dalrotorOverrideModeButton.Location = new System.Drawing.Point(6, 77);
                this.dalrotorOverrideModeButton.Name = "dalrotorOverrideModeButton";
                this.dalrotorOverrideModeButton.Size = new System.Drawing.Size(74, 23);
                this.dalrotorOverrideModeButton.TabIndex = 82;
                this.dalrotorOverrideModeButton.Text = "Override On";
                this.dalrotorOverrideModeButton.UseVisualStyleBackColor = true;
                this.dalrotorOverrideModeButton.Click += new System.EventHandler(this.dalrotorOverrideModeButton_Click);
                // 
                // groupBox123
                // 
                this.groupBox123.Controls.Add(this.dalrotorSendPriceTier);
                this.groupBox123.Controls.Add(this.label447);
                this.groupBox123.Controls.Add(this.dalrotorPriceTier8);
                this.groupBox123.Controls.Add(this.label448);
                this.groupBox123.Controls.Add(this.dalrotorPriceTier7);
                this.groupBox123.Controls.Add(this.label449);
                this.groupBox123.Controls.Add(this.dalrotorPriceTier6);
                this.groupBox123.Controls.Add(this.label450);
                this.groupBox123.Controls.Add(this.dalrotorPriceTier5);
                this.groupBox123.Controls.Add(this.label446);
                this.groupBox123.Controls.Add(this.dalrotorPriceTier4);
                this.groupBox123.Controls.Add(this.label445);
                this.groupBox123.Controls.Add(this.dalrotorPriceTier3);
                this.groupBox123.Controls.Add(this.label444);
                this.groupBox123.Controls.Add(this.dalrotorPriceTier2);
                this.groupBox123.Controls.Add(this.label443);
                this.groupBox123.Controls.Add(this.dalrotorPriceTier1);
                this.groupBox123.Location = new System.Drawing.Point(751, 98);
                this.groupBox123.Name = "groupBox123";
                this.groupBox123.Size = new System.Drawing.Size(145, 256);
                this.groupBox123.TabIndex = 86;
                this.groupBox123.TabStop = false;
                this.groupBox123.Text = "Price Tiers";
                // 
                // dalrotorSendPriceTier
                // 
                this.dalrotorSendPriceTier.Location = new System.Drawing.Point(8, 223);
                this.dalrotorSendPriceTier.Name = "dalrotorSendPriceTier";
                this.dalrotorSendPriceTier.Size = new System.Drawing.Size(128, 23);
                this.dalrotorSendPriceTier.TabIndex = 16;
                this.dalrotorSendPriceTier.Text = "Send Price Tiers";
                this.dalrotorSendPriceTier.UseVisualStyleBackColor = true;
                this.dalrotorSendPriceTier.Click += new System.EventHandler(this.dalrotorSendPriceTier_Click);
                // 
                // label447
                // 
                this.label447.AutoSize = true;
                this.label447.Location = new System.Drawing.Point(6, 201);
                this.label447.Name = "label447";
                this.label447.Size = new System.Drawing.Size(62, 13);
                this.label447.TabIndex = 15;
                this.label447.Text = "Tier 8 Start:";
                // 
                // dalrotorPriceTier8
                // 
                this.dalrotorPriceTier8.DecimalPlaces = 2;
                this.dalrotorPriceTier8.Increment = new decimal(new int[] {
                1,
                0,
                0,
                131072});
                this.dalrotorPriceTier8.Location = new System.Drawing.Point(74, 197);
                this.dalrotorPriceTier8.Maximum = new decimal(new int[] {
                -1,
                0,
                0,
                131072});
                this.dalrotorPriceTier8.Name = "dalrotorPriceTier8";
                this.dalrotorPriceTier8.Size = new System.Drawing.Size(61, 20);
                this.dalrotorPriceTier8.TabIndex = 14;
                this.dalrotorPriceTier8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.dalrotorPriceTier8.Value = new decimal(new int[] {
                71,
                0,
                0,
                131072});
                this.dalrotorPriceTier8.ValueChanged += new System.EventHandler(this.dalrotorPriceTier8_ValueChanged);
                // 
                // label448
                // 
                this.label448.AutoSize = true;
                this.label448.Location = new System.Drawing.Point(6, 175);
                this.label448.Name = "label448";
                this.label448.Size = new System.Drawing.Size(62, 13);
                this.label448.TabIndex = 13;
                this.label448.Text = "Tier 7 Start:";
                // 
                // dalrotorPriceTier7
                // 
                this.dalrotorPriceTier7.DecimalPlaces = 2;
                this.dalrotorPriceTier7.Increment = new decimal(new int[] {
                1,
                0,
                0,
                131072});
                this.dalrotorPriceTier7.Location = new System.Drawing.Point(74, 171);
                this.dalrotorPriceTier7.Maximum = new decimal(new int[] {
                -1,
                0,
                0,
                131072});
                this.dalrotorPriceTier7.Name = "dalrotorPriceTier7";
                this.dalrotorPriceTier7.Size = new System.Drawing.Size(61, 20);
                this.dalrotorPriceTier7.TabIndex = 12;
                this.dalrotorPriceTier7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.dalrotorPriceTier7.Value = new decimal(new int[] {
                61,
                0,
                0,
                131072});
                this.dalrotorPriceTier7.ValueChanged += new System.EventHandler(this.dalrotorPriceTier7_ValueChanged);
                // 
                // label449
                // 
                this.label449.AutoSize = true;
                this.label449.Location = new System.Drawing.Point(6, 149);
                this.label449.Name = "label449";
                this.label449.Size = new System.Drawing.Size(62, 13);
                this.label449.TabIndex = 11;
                this.label449.Text = "Tier 6 Start:";
                // 
                // dalrotorPriceTier6
                // 
                this.dalrotorPriceTier6.DecimalPlaces = 2;
                this.dalrotorPriceTier6.Increment = new decimal(new int[] {
                1,
                0,
                0,
                131072});
                this.dalrotorPriceTier6.Location = new System.Drawing.Point(74, 145);
                this.dalrotorPriceTier6.Maximum = new decimal(new int[] {
                -1,
                0,
                0,
                131072});
                this.dalrotorPriceTier6.Name = "dalrotorPriceTier6";
                this.dalrotorPriceTier6.Size = new System.Drawing.Size(61, 20);
                this.dalrotorPriceTier6.TabIndex = 10;
                this.dalrotorPriceTier6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.dalrotorPriceTier6.Value = new decimal(new int[] {
                51,
                0,
                0,
                131072});
                this.dalrotorPriceTier6.ValueChanged += new System.EventHandler(this.dalrotorPriceTier6_ValueChanged);
                // 
                // label450
                // 
                this.label450.AutoSize = true;
                this.label450.Location = new System.Drawing.Point(6, 123);
                this.label450.Name = "label450";
                this.label450.Size = new System.Drawing.Size(62, 13);
                this.label450.TabIndex = 9;
                this.label450.Text = "Tier 5 Start:";
                // 
                // dalrotorPriceTier5
                // 
                this.dalrotorPriceTier5.DecimalPlaces = 2;
                this.dalrotorPriceTier5.Increment = new decimal(new int[] {
                1,
                0,
                0,
                131072});
                this.dalrotorPriceTier5.Location = new System.Drawing.Point(74, 119);
                this.dalrotorPriceTier5.Maximum = new decimal(new int[] {
                -1,
                0,
                0,
                131072});
                this.dalrotorPriceTier5.Name = "dalrotorPriceTier5";
                this.dalrotorPriceTier5.Size = new System.Drawing.Size(61, 20);
                this.dalrotorPriceTier5.TabIndex = 8;
                this.dalrotorPriceTier5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.dalrotorPriceTier5.Value = new decimal(new int[] {
                41,
                0,
                0,
                131072});
                this.dalrotorPriceTier5.ValueChanged += new System.EventHandler(this.dalrotorPriceTier5_ValueChanged);
                // 
                // label446
                // 
                this.label446.AutoSize = true;
                this.label446.Location = new System.Drawing.Point(6, 97);
                this.label446.Name = "label446";
                this.label446.Size = new System.Drawing.Size(62, 13);
                this.label446.TabIndex = 7;
                this.label446.Text = "Tier 4 Start:";
                // 
                // dalrotorPriceTier4
                // 
                this.dalrotorPriceTier4.DecimalPlaces = 2;
                this.dalrotorPriceTier4.Increment = new decimal(new int[] {
                1,
                0,
                0,
                131072});
                this.dalrotorPriceTier4.Location = new System.Drawing.Point(74, 93);
                this.dalrotorPriceTier4.Maximum = new decimal(new int[] {
                -1,
                0,
                0,
                131072});
                this.dalrotorPriceTier4.Name = "dalrotorPriceTier4";
                this.dalrotorPriceTier4.Size = new System.Drawing.Size(61, 20);
                this.dalrotorPriceTier4.TabIndex = 6;
                this.dalrotorPriceTier4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.dalrotorPriceTier4.Value = new decimal(new int[] {
                31,
                0,
                0,
                131072});
                this.dalrotorPriceTier4.ValueChanged += new System.EventHandler(this.dalrotorPriceTier4_ValueChanged);
                // 
                // label445
                // 
                this.label445.AutoSize = true;
                this.label445.Location = new System.Drawing.Point(6, 71);
                this.label445.Name = "label445";
                this.label445.Size = new System.Drawing.Size(62, 13);
                this.label445.TabIndex = 5;
                this.label445.Text = "Tier 3 Start:";
                // 
                // dalrotorPriceTier3
                // 
                this.dalrotorPriceTier3.DecimalPlaces = 2;
                this.dalrotorPriceTier3.Increment = new decimal(new int[] {
                1,
                0,
                0,
                131072});
                this.dalrotorPriceTier3.Location = new System.Drawing.Point(74, 67);
                this.dalrotorPriceTier3.Maximum = new decimal(new int[] {
                -1,
                0,
                0,
                131072});
                this.dalrotorPriceTier3.Name = "dalrotorPriceTier3";
                this.dalrotorPriceTier3.Size = new System.Drawing.Size(61, 20);
                this.dalrotorPriceTier3.TabIndex = 4;
                this.dalrotorPriceTier3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.dalrotorPriceTier3.Value = new decimal(new int[] {
                21,
                0,
                0,
                131072});
                this.dalrotorPriceTier3.ValueChanged += new System.EventHandler(this.dalrotorPriceTier3_ValueChanged);
                // 
                // label444
                // 
                this.label444.AutoSize = true;
                this.label444.Location = new System.Drawing.Point(6, 45);
                this.label444.Name = "label444";
                this.label444.Size = new System.Drawing.Size(62, 13);
                this.label444.TabIndex = 3;
                this.label444.Text = "Tier 2 Start:";
                // 
                // dalrotorPriceTier2
                // 
                this.dalrotorPriceTier2.DecimalPlaces = 2;
                this.dalrotorPriceTier2.Increment = new decimal(new int[] {
                1,
                0,
                0,
                131072});
                this.dalrotorPriceTier2.Location = new System.Drawing.Point(74, 41);
                this.dalrotorPriceTier2.Maximum = new decimal(new int[] {
                -1,
                0,
                0,
                131072});
                this.dalrotorPriceTier2.Name = "dalrotorPriceTier2";
                this.dalrotorPriceTier2.Size = new System.Drawing.Size(61, 20);
                this.dalrotorPriceTier2.TabIndex = 2;
                this.dalrotorPriceTier2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.dalrotorPriceTier2.Value = new decimal(new int[] {
                11,
                0,
                0,
                131072});
                this.dalrotorPriceTier2.ValueChanged += new System.EventHandler(this.dalrotorPriceTier2_ValueChanged);
                // 
                // label443
                // 
                this.label443.AutoSize = true;
                this.label443.Location = new System.Drawing.Point(6, 19);
                this.label443.Name = "label443";
                this.label443.Size = new System.Drawing.Size(62, 13);
                this.label443.TabIndex = 1;
                this.label443.Text = "Tier 1 Start:";
                // 
                // dalrotorPriceTier1
                // 
                this.dalrotorPriceTier1.DecimalPlaces = 2;
                this.dalrotorPriceTier1.Increment = new decimal(new int[] {
                1,
                0,
                0,
                131072});
                this.dalrotorPriceTier1.Location = new System.Drawing.Point(74, 15);
                this.dalrotorPriceTier1.Maximum = new decimal(new int[] {
                -1,
                0,
                0,
                131072});
                this.dalrotorPriceTier1.Name = "dalrotorPriceTier1";
                this.dalrotorPriceTier1.Size = new System.Drawing.Size(61, 20);
                this.dalrotorPriceTier1.TabIndex = 0;
                this.dalrotorPriceTier1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.dalrotorPriceTier1.Value = new decimal(new int[] {
                1,
                0,
                0,
                131072});
                this.dalrotorPriceTier1.ValueChanged += new System.EventHandler(this.dalrotorPriceTier1_ValueChanged);
                // 
                // groupBox121
                // 
                this.groupBox121.Controls.Add(this.groupBox122);
                this.groupBox121.Controls.Add(this.label252);
                this.groupBox121.Controls.Add(this.dalrotorDrlcValue3);
                this.groupBox121.Controls.Add(this.dalrotorDrlcTrackBar3);
                this.groupBox121.Controls.Add(this.label440);
                this.groupBox121.Controls.Add(this.dalrotorDrlcValue2);
                this.groupBox121.Controls.Add(this.dalrotorDrlcTrackBar2);
                this.groupBox121.Controls.Add(this.label441);
                this.groupBox121.Controls.Add(this.dalrotorDrlcValue1);
                this.groupBox121.Controls.Add(this.dalrotorDrlcTrackBar1);
                this.groupBox121.Controls.Add(this.dalrotorSendUserDefined);
                this.groupBox121.Controls.Add(this.label269);
                this.groupBox121.Controls.Add(this.dalrotorPriceValue8);
                this.groupBox121.Controls.Add(this.dalrotorPriceTrackBar8);
                this.groupBox121.Controls.Add(this.label270);
                this.groupBox121.Controls.Add(this.dalrotorPriceValue7);
                this.groupBox121.Controls.Add(this.dalrotorPriceTrackBar7);
                this.groupBox121.Controls.Add(this.label271);
                this.groupBox121.Controls.Add(this.dalrotorPriceValue6);
                this.groupBox121.Controls.Add(this.dalrotorPriceTrackBar6);
                this.groupBox121.Controls.Add(this.label272);
                this.groupBox121.Controls.Add(this.dalrotorPriceValue5);
                this.groupBox121.Controls.Add(this.dalrotorPriceTrackBar5);
                this.groupBox121.Controls.Add(this.label273);
                this.groupBox121.Controls.Add(this.dalrotorPriceValue4);
                this.groupBox121.Controls.Add(this.dalrotorPriceTrackBar4);
                this.groupBox121.Controls.Add(this.label274);
                this.groupBox121.Controls.Add(this.dalrotorPriceValue3);
                this.groupBox121.Controls.Add(this.dalrotorPriceTrackBar3);
                this.groupBox121.Controls.Add(this.label275);
                this.groupBox121.Controls.Add(this.dalrotorPriceValue2);
        }
    }
}
