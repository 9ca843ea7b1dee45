namespace VelvoBex
{
    partial class ScanJoinNetwork
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ProgressBar progress;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Label statusLabelFirstLine;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScanJoinNetwork));
            this.progress = new System.Windows.Forms.ProgressBar();
            this.statusLabel = new System.Windows.Forms.Label();
            this.cancel = new System.Windows.Forms.Button();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.statusLabelFirstLine = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progress
            // 
            this.progress.Location = new System.Drawing.Point(12, 12);
            this.progress.MarqueeAnimationSpeed = 1000;
            this.progress.Maximum = 60;
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(356, 23);
            this.progress.Step = 1;
            this.progress.TabIndex = 1;
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(12, 58);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(157, 13);
            this.statusLabel.TabIndex = 4;
            this.statusLabel.Text = "Scanning for a network to join...";
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(291, 53);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 3;
            this.cancel.Text = "Cancel";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // statusLabelFirstLine
            // 
            this.statusLabelFirstLine.AutoSize = true;
            this.statusLabelFirstLine.Location = new System.Drawing.Point(12, 45);
            this.statusLabelFirstLine.Name = "statusLabelFirstLine";
            this.statusLabelFirstLine.Size = new System.Drawing.Size(0, 13);
            this.statusLabelFirstLine.TabIndex = 5;
            // 
            // ScanJoinNetwork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 87);
            this.ControlBox = false;
            this.Controls.Add(this.statusLabelFirstLine);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.progress);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ScanJoinNetwork";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scanning for Network";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
