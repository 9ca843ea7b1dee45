/*
 * Fills a fixed dialog with a read-only, multi-line text summary of the module information held by
 * the main screen. setMainScreen decodes the packed ApplicationInformation integer, partly through
 * an ApplicationInformation object for the feature flags and partly through masks for the type
 * fields. It maps the hardware and bootloader bytes to text through small lookup helpers. Any code
 * a helper does not know is shown as hex rather than rejected. The OK button only closes the
 * window.
 */
using System;
using System.Windows.Forms;
using DorvoNex.Devices.Utility;
using VelvoBex.Data;
using static Zigbee.RSEEnumerations.ApplicationInformation;

namespace VelvoBex
{
    /// <summary>
    /// Shows the module information the main form keeps from the last module information
    /// response. setMainScreen fills the window and must be called before it is shown.
    /// </summary>
    public class ModuleProperties : Form
    {
        private TextBox propertiesTextBox;
        private Button ok;
        private System.ComponentModel.IContainer components = null;

        public ModuleProperties()
        {
            InitializeComponent();
        }

        public void setMainScreen(MainScreen ms)
        {
            RSEModuleInformationResponse mi = ms.ModuleInformation;
            int info = mi.ApplicationInformation;
            ApplicationInformation ai = new ApplicationInformation(info);

            String features = "";
            if (ai.Identify) features += "Identify, ";
            if (ai.PermitJoining) features += "Permit Joining, ";
            if (ai.DeviceDiscovery) features += "Device Discovery, ";
            if (ai.DeviceDescriptors) features += "Device Descriptors, ";
            if (ai.DemandResponseCachedEvents) features += "DRLC Cached Events, ";
            if (ai.PriceCachedEvents) features += "Price Cached Events, ";
            // Each enabled feature is added with a trailing ", ", so the last two characters are
            // cut. For example, Identify plus Permit Joining gives "Identify, Permit Joining, ",
            // which becomes "Identify, Permit Joining"; with no flags set, the text is "None".
            features = (features == "") ? "None" : features.Substring(0, features.Length - 2);

            // The device type bits are shifted right by 4 so they line up with the DeviceType
            // constants. The ushort cast prints the low 16 bits as exactly four hex digits. Serial
            // and CBKE are two-way choices: any value other than UART shows as SPI, and any value
            // other than SUPPPORTED shows as Unsupported.
            propertiesTextBox.Text =
                "Firmware Version: v" + mi.MajorFirmwareVersion + "." + mi.MinorFirmwareVersion + "." + mi.BuildFirmwareVersion + "\r\n" +
                "EUI64: " + ((mi.Eui64 == null) ? "N/A" : mi.Eui64.ToString()) + "\r\n" +
                "Application Information: 0x" + ((ushort)mi.ApplicationInformation).ToString("X4") + "\r\n" +
                "Application Type: " + getApplicationTypeString(info & APPLICATION_TYPE_MASK) + "\r\n" +
                "Device Type: " + getDeviceTypeString((info & DEVICE_TYPE_MASK) >> 4) + "\r\n" +
                "Serial Communication: " + (((info & SERIAL_COMMUNICATION_MASK) == SerialCommunication.UART) ? "UART" : "SPI") + "\r\n" +
                "CBKE/ECC: " + (((info & CBKE_ECC_SUPPORT_MASK) == CbkeEccSupport.SUPPPORTED) ? "Supported" : "Unsupported") + "\r\n" +
                "Supported Features: " + features + "\r\n" +
                "Hardware Type: " + getHardwareTypeString(mi.HardwareType) + "\r\n" +
                "Bootloader Type: " + getBootloaderTypeString(mi.BootloaderType);
        }

        /// <summary>
        /// Like the other lookup helpers, this returns the known display string or an "Unknown" hex
        /// label padded to at least two digits, so a value of 5 gives "Unknown (0x05)".
        /// </summary>
        private static String getApplicationTypeString(int type)
        {
            switch (type)
            {
                case ApplicationType.RAPIDSE_ESI:
                    return ApplicationType.RAPIDSE_ESI_STRING;
                case ApplicationType.RAPIDSE_DEVICES:
                    return ApplicationType.RAPIDSE_DEVICES_STRING;
                default:
                    return "Unknown (0x" + type.ToString("X2") + ")";
            }
        }

        /// <summary>
        /// This expects the value already shifted down by setMainScreen, not the raw masked bits.
        /// </summary>
        private static String getDeviceTypeString(int type)
        {
            switch (type)
            {
                case DeviceType.ROUTER:
                    return DeviceType.ROUTER_STRING;
                case DeviceType.END_DEVICE:
                    return DeviceType.END_DEVICE_STRING;
                case DeviceType.SLEEPY_END_DEVICE:
                    return DeviceType.SLEEPY_END_DEVICE_STRING;
                default:
                    return "Unknown (0x" + type.ToString("X2") + ")";
            }
        }

        private static String getHardwareTypeString(byte type)
        {
            switch (type)
            {
                case HardwareType.EM250:
                    return HardwareType.EM250_STRING;
                case HardwareType.EM357:
                    return HardwareType.EM357_STRING;
                case HardwareType.STM32W108:
                    return HardwareType.STM32W108_STRING;
                default:
                    return "Unknown (0x" + type.ToString("X2") + ")";
            }
        }

        private static String getBootloaderTypeString(byte type)
        {
            switch (type)
            {
                case BootloaderType.STANDALONE_BOOTLOADER:
                    return BootloaderType.STANDALONE_STRING;
                case BootloaderType.APPLICATION_BOOTLOADER:
                    return BootloaderType.APPLICATION_STRING;
                default:
                    return "Unknown (0x" + type.ToString("X2") + ")";
            }
        }

        /// <summary>
        /// The OK button is also the AcceptButton and CancelButton, so Enter and Escape reach this
        /// handler too.
        /// </summary>
        private void ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The components container is released only on an explicit dispose, and the base form
        /// handles the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The text box is read-only and has TabStop off, so keyboard focus starts on OK, the only
        /// tab stop.
        /// </summary>
        private void InitializeComponent()
        {
            this.propertiesTextBox = new System.Windows.Forms.TextBox();
            this.ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // propertiesTextBox
            // 
            this.propertiesTextBox.Location = new System.Drawing.Point(12, 12);
            this.propertiesTextBox.Multiline = true;
            this.propertiesTextBox.Name = "propertiesTextBox";
            this.propertiesTextBox.ReadOnly = true;
            this.propertiesTextBox.Size = new System.Drawing.Size(420, 160);
            this.propertiesTextBox.TabStop = false;
            // 
            // ok
            // 
            this.ok.Location = new System.Drawing.Point(357, 184);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(75, 23);
            this.ok.TabIndex = 0;
            this.ok.Text = "OK";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // ModuleProperties
            // 
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ok;
            this.ClientSize = new System.Drawing.Size(444, 219);
            this.Controls.Add(this.propertiesTextBox);
            this.Controls.Add(this.ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ModuleProperties";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Module Properties";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
