/*
 * A read-only log view whose Hide and Clear buttons report back to the MainScreen given through
 * setMainForm. logTextBox is public, so outside code can write to it directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VelvoBex
{
    public class LogWindow : Form
    {
        private MainScreen ms;
        public RichTextBox logTextBox;
        private Button hideLog;
        private Button clearLog;
        private System.ComponentModel.IContainer components = null;
            
        public LogWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before either button is clicked, since both handlers call into ms.
        /// </summary>
        public void setMainForm(MainScreen ms)
        {
            this.ms = ms;
        }

        private void clearLog_Click(object sender, EventArgs e)
        {
            logTextBox.Text = "";
            ms.resetLogLineCount();
        }

        private void hideLog_Click(object sender, EventArgs e)
        {
            // Hiding rather than closing keeps the window and its text, and the main screen is
            // told the log is no longer open.
            this.Visible = false;
            ms.setLogWindowOpen(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
                
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogWindow));
            this.logTextBox = new System.Windows.Forms.RichTextBox();
            this.hideLog = new System.Windows.Forms.Button();
            this.clearLog = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // logTextBox
            // 
            this.logTextBox.BackColor = System.Drawing.SystemColors.WindowText;
            this.logTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.logTextBox.ForeColor = System.Drawing.Color.LawnGreen;
            this.logTextBox.Location = new System.Drawing.Point(12, 12);
            this.logTextBox.Name = "logTextBox";
            this.logTextBox.ReadOnly = true;
            this.logTextBox.Size = new System.Drawing.Size(563, 398);
            this.logTextBox.TabIndex = 2;
            this.logTextBox.Text = "";
            // 
            // hideLog
            // 
            this.hideLog.Location = new System.Drawing.Point(420, 422);
            this.hideLog.Name = "hideLog";
            this.hideLog.Size = new System.Drawing.Size(75, 23);
            this.hideLog.TabIndex = 6;
            this.hideLog.Text = "Hide Log";
            this.hideLog.UseVisualStyleBackColor = true;
            this.hideLog.Click += new System.EventHandler(this.hideLog_Click);
            // 
            // clearLog
            // 
            this.clearLog.Location = new System.Drawing.Point(501, 422);
            this.clearLog.Name = "clearLog";
            this.clearLog.Size = new System.Drawing.Size(75, 23);
            this.clearLog.TabIndex = 5;
            this.clearLog.Text = "Clear Log";
            this.clearLog.UseVisualStyleBackColor = true;
            this.clearLog.Click += new System.EventHandler(this.clearLog_Click);
            // 
            // LogWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 451);
            this.ControlBox = false;
            this.Controls.Add(this.hideLog);
            this.Controls.Add(this.clearLog);
            this.Controls.Add(this.logTextBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LogWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Application Log";
            this.ResumeLayout(false);
        }
    }
}
