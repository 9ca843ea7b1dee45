/*
 * Shows the quick demo settings held by MainScreen.qdc and writes edits back to it. The
 * constructor copies each setting into a control: channel mask bits become checked list items,
 * AutoOptions flags and SecurityOptions bits become check boxes, and the identifiers and keys
 * become hex text. ok_Click reverses that mapping, but it first checks every field and stops at
 * the first bad one with a message, so nothing is written unless all fields pass. The install code
 * is only displayed, and ok_Click never reads it back.
 */
using System;
using System.Windows.Forms;
using VelvoBex.Data;
using Zigbee;

namespace VelvoBex
{
    /// <summary>
    /// Edits the quick demo configuration of the main form (ms.qdc). OK writes the fields back
    /// only when they are all valid; Cancel leaves the configuration as it was.
    /// </summary>
    public class QuickDemoProperties : Form
    {
        private MainScreen ms;
        private CheckedListBox channels;
        private TextBox extendedPanId;
        private CheckBox autoExtendedPanId;
        private TextBox shortPanId;
        private CheckBox autoShortPanId;
        private CheckBox autoJoin;
        private TextBox linkKey;
        private CheckBox keyEstablishment;
        private CheckBox apsEncryption;
        private CheckBox useInstallCode;
        private TextBox installCode;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Button ok;
        private Button cancel;
        private System.ComponentModel.IContainer components = null;

        public QuickDemoProperties(MainScreen ms)
        {
            InitializeComponent();

            this.ms = ms;
            QuickDemoConfiguration qdc = ms.qdc;

            // Item i of the list is channel 11 + i, which is bit 11 + i of the mask.
            for (int i = 0; i < ChannelMask.INPUT_LENGTH; i++)
            {
                // Shift the mask right so bit INPUT_START_INDEX + i lands in bit 0; for example, a
                // mask with only bit INPUT_START_INDEX + 2 set checks just the third item.
                channels.SetItemChecked(i, ((qdc.ChannelMask.IntValue >> (ChannelMask.INPUT_START_INDEX + i)) & 1) == 1);
            }
            extendedPanId.Text = qdc.EPanId.ToString();
            shortPanId.Text = qdc.PanId.ToString();
            autoExtendedPanId.Checked = 0 != (qdc.AutoOptions & (int)ScanandJoinOptions.ConstantValue.XPANID);
            autoShortPanId.Checked = 0 != (qdc.AutoOptions & (int)ScanandJoinOptions.ConstantValue.SPANID);
            autoJoin.Checked = 0 != (qdc.AutoOptions & (int)ScanandJoinOptions.ConstantValue.AUTOJOIN);
            linkKey.Text = qdc.LinkKey.ToString();
            // Bits 0x01, 0x02 and 0x04 must match the ones ok_Click sets, or saving without edits
            // would change the options.
            keyEstablishment.Checked = 0 != (qdc.SecurityOptions & 0x01);
            apsEncryption.Checked = 0 != (qdc.SecurityOptions & 0x02);
            useInstallCode.Checked = 0 != (qdc.SecurityOptions & 0x04);
            // A configuration without an install code shows "N/A" in the read-only box.
            installCode.Text = (qdc.InstallationCode == null) ? "N/A" : qdc.InstallationCode.ToString();
        }

        /// <summary>
        /// A failed check returns before anything is assigned, so the dialog stays open and the
        /// configuration is left as it was.
        /// </summary>
        private void ok_Click(object sender, EventArgs e)
        {
            int mask = 0;
            for (int i = 0; i < ChannelMask.INPUT_LENGTH; i++)
            {
                if (channels.GetItemChecked(i))
                {
                    // This is the reverse of the constructor's shift, so checked items map back to
                    // the same bits.
                    mask |= 1 << (ChannelMask.INPUT_START_INDEX + i);
                }
            }

            // An empty selection gives mask 0 and is rejected.
            if (0 == mask)
            {
                MessageBox.Show("Please select at least one channel.");
                return;
            }
            // MaxLength only caps how much can be typed, so shorter entries are caught here by the
            // exact-length test.
            if (!ZigBeeUtilities.isHexString(extendedPanId.Text) || extendedPanId.Text.Length != EPanId.EXTENDED_PAN_ID_STRING_LENGTH)
            {
                MessageBox.Show("The Extended PAN ID must be 16 hexadecimal digits.");
                return;
            }
            if (!ZigBeeUtilities.isHexString(shortPanId.Text) || shortPanId.Text.Length != PanId.SHORT_PAN_ID_STRING_LENGTH)
            {
                MessageBox.Show("The Short PAN ID must be 4 hexadecimal digits.");
                return;
            }
            if (!ZigBeeUtilities.isHexString(linkKey.Text) || linkKey.Text.Length != LinkKey.LINK_KEY_STRING_LENGTH)
            {
                MessageBox.Show("The Link Key must be 32 hexadecimal digits.");
                return;
            }

            int autoOptions = 0;
            if (autoExtendedPanId.Checked)
            {
                autoOptions |= (int)ScanandJoinOptions.ConstantValue.XPANID;
            }
            if (autoShortPanId.Checked)
            {
                autoOptions |= (int)ScanandJoinOptions.ConstantValue.SPANID;
            }
            if (autoJoin.Checked)
            {
                autoOptions |= (int)ScanandJoinOptions.ConstantValue.AUTOJOIN;
            }

            byte securityOptions = 0;
            if (keyEstablishment.Checked)
            {
                securityOptions |= 0x01;
            }
            if (apsEncryption.Checked)
            {
                securityOptions |= 0x02;
            }
            if (useInstallCode.Checked)
            {
                securityOptions |= 0x04;
            }

            // All values are assigned only after every check has passed.
            QuickDemoConfiguration qdc = ms.qdc;
            qdc.ChannelMask = new ChannelMask(mask);
            // ToUpper stores the hex in upper case whatever case was typed.
            qdc.EPanId = new EPanId(extendedPanId.Text.ToUpper());
            qdc.PanId = new PanId(shortPanId.Text.ToUpper());
            qdc.AutoOptions = autoOptions;
            qdc.LinkKey = new LinkKey(linkKey.Text.ToUpper());
            qdc.SecurityOptions = securityOptions;

            // This sets the result the caller sees from the dialog, then closes it.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            // Nothing is written, so the configuration keeps its earlier values; Escape does the
            // same through CancelButton.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The channel items are built from the same ChannelMask constants as the loops, so item
        /// index i and mask bit INPUT_START_INDEX + i always match. AcceptButton and CancelButton
        /// route Enter to ok_Click and Escape to cancel_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.channels = new System.Windows.Forms.CheckedListBox();
            this.extendedPanId = new System.Windows.Forms.TextBox();
            this.autoExtendedPanId = new System.Windows.Forms.CheckBox();
            this.shortPanId = new System.Windows.Forms.TextBox();
            this.autoShortPanId = new System.Windows.Forms.CheckBox();
            this.autoJoin = new System.Windows.Forms.CheckBox();
            this.linkKey = new System.Windows.Forms.TextBox();
            this.keyEstablishment = new System.Windows.Forms.CheckBox();
            this.apsEncryption = new System.Windows.Forms.CheckBox();
            this.useInstallCode = new System.Windows.Forms.CheckBox();
            this.installCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ok = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Channels";
            // 
            // channels
            // 
            this.channels.CheckOnClick = true;
            for (int i = 0; i < ChannelMask.INPUT_LENGTH; i++)
            {
                this.channels.Items.Add("Channel " + (ChannelMask.INPUT_START_INDEX + i));
            }
            this.channels.Location = new System.Drawing.Point(12, 30);
            this.channels.Name = "channels";
            this.channels.Size = new System.Drawing.Size(110, 244);
            this.channels.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(140, 12);
            this.label2.Name = "label2";
            this.label2.Text = "Extended PAN ID";
            // 
            // extendedPanId
            // 
            this.extendedPanId.Location = new System.Drawing.Point(140, 30);
            this.extendedPanId.MaxLength = 16;
            this.extendedPanId.Name = "extendedPanId";
            this.extendedPanId.Size = new System.Drawing.Size(150, 20);
            this.extendedPanId.TabIndex = 1;
            // 
            // autoExtendedPanId
            // 
            this.autoExtendedPanId.AutoSize = true;
            this.autoExtendedPanId.Location = new System.Drawing.Point(300, 32);
            this.autoExtendedPanId.Name = "autoExtendedPanId";
            this.autoExtendedPanId.TabIndex = 2;
            this.autoExtendedPanId.Text = "Automatic";
            this.autoExtendedPanId.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(140, 60);
            this.label3.Name = "label3";
            this.label3.Text = "Short PAN ID";
            // 
            // shortPanId
            // 
            this.shortPanId.Location = new System.Drawing.Point(140, 78);
            this.shortPanId.MaxLength = 4;
            this.shortPanId.Name = "shortPanId";
            this.shortPanId.Size = new System.Drawing.Size(150, 20);
            this.shortPanId.TabIndex = 3;
            // 
            // autoShortPanId
            // 
            this.autoShortPanId.AutoSize = true;
            this.autoShortPanId.Location = new System.Drawing.Point(300, 80);
            this.autoShortPanId.Name = "autoShortPanId";
            this.autoShortPanId.TabIndex = 4;
            this.autoShortPanId.Text = "Automatic";
            this.autoShortPanId.UseVisualStyleBackColor = true;
            // 
            // autoJoin
            // 
            this.autoJoin.AutoSize = true;
            this.autoJoin.Location = new System.Drawing.Point(140, 108);
            this.autoJoin.Name = "autoJoin";
            this.autoJoin.TabIndex = 5;
            this.autoJoin.Text = "Automatic Join";
            this.autoJoin.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(140, 138);
            this.label4.Name = "label4";
            this.label4.Text = "Link Key";
            // 
            // linkKey
            // 
            this.linkKey.Location = new System.Drawing.Point(140, 156);
            this.linkKey.MaxLength = 32;
            this.linkKey.Name = "linkKey";
            this.linkKey.Size = new System.Drawing.Size(240, 20);
            this.linkKey.TabIndex = 6;
            // 
            // keyEstablishment
            // 
            this.keyEstablishment.AutoSize = true;
            this.keyEstablishment.Location = new System.Drawing.Point(140, 186);
            this.keyEstablishment.Name = "keyEstablishment";
            this.keyEstablishment.TabIndex = 7;
            this.keyEstablishment.Text = "Key Establishment";
            this.keyEstablishment.UseVisualStyleBackColor = true;
            // 
            // apsEncryption
            // 
            this.apsEncryption.AutoSize = true;
            this.apsEncryption.Location = new System.Drawing.Point(140, 209);
            this.apsEncryption.Name = "apsEncryption";
            this.apsEncryption.TabIndex = 8;
            this.apsEncryption.Text = "APS Encryption";
            this.apsEncryption.UseVisualStyleBackColor = true;
            // 
            // useInstallCode
            // 
            this.useInstallCode.AutoSize = true;
            this.useInstallCode.Location = new System.Drawing.Point(140, 232);
            this.useInstallCode.Name = "useInstallCode";
            this.useInstallCode.TabIndex = 9;
            this.useInstallCode.Text = "Use Install Code";
            this.useInstallCode.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 286);
            this.label5.Name = "label5";
            this.label5.Text = "Install Code";
            // 
            // installCode
            // 
            this.installCode.Location = new System.Drawing.Point(90, 283);
            this.installCode.Name = "installCode";
            this.installCode.ReadOnly = true;
            this.installCode.Size = new System.Drawing.Size(290, 20);
            this.installCode.TabStop = false;
            // 
            // ok
            // 
            this.ok.Location = new System.Drawing.Point(224, 316);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(75, 23);
            this.ok.TabIndex = 10;
            this.ok.Text = "OK";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(305, 316);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 11;
            this.cancel.Text = "Cancel";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // QuickDemoProperties
            // 
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new System.Drawing.Size(392, 351);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.channels);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.extendedPanId);
            this.Controls.Add(this.autoExtendedPanId);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.shortPanId);
            this.Controls.Add(this.autoShortPanId);
            this.Controls.Add(this.autoJoin);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.linkKey);
            this.Controls.Add(this.keyEstablishment);
            this.Controls.Add(this.apsEncryption);
            this.Controls.Add(this.useInstallCode);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.installCode);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QuickDemoProperties";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Quick Demo Properties";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
