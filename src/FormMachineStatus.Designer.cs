namespace RouteManager
{
    partial class FormMachineStatus
    {
        private System.ComponentModel.IContainer components = null;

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
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxUptime = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxMac = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxIp = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxVersion = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxSsid = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxChannel = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxEncryption = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Uptime";
            // 
            // textBoxUptime
            // 
            this.textBoxUptime.Location = new System.Drawing.Point(110, 20);
            this.textBoxUptime.Name = "textBoxUptime";
            this.textBoxUptime.ReadOnly = true;
            this.textBoxUptime.Size = new System.Drawing.Size(340, 21);
            this.textBoxUptime.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "MAC";
            // 
            // textBoxMac
            // 
            this.textBoxMac.Location = new System.Drawing.Point(110, 50);
            this.textBoxMac.Name = "textBoxMac";
            this.textBoxMac.ReadOnly = true;
            this.textBoxMac.Size = new System.Drawing.Size(340, 21);
            this.textBoxMac.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "IP";
            // 
            // textBoxIp
            // 
            this.textBoxIp.Location = new System.Drawing.Point(110, 80);
            this.textBoxIp.Name = "textBoxIp";
            this.textBoxIp.ReadOnly = true;
            this.textBoxIp.Size = new System.Drawing.Size(340, 21);
            this.textBoxIp.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "Version";
            // 
            // textBoxVersion
            // 
            this.textBoxVersion.Location = new System.Drawing.Point(110, 110);
            this.textBoxVersion.Name = "textBoxVersion";
            this.textBoxVersion.ReadOnly = true;
            this.textBoxVersion.Size = new System.Drawing.Size(340, 21);
            this.textBoxVersion.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 143);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "SSID";
            // 
            // textBoxSsid
            // 
            this.textBoxSsid.Location = new System.Drawing.Point(110, 140);
            this.textBoxSsid.Multiline = true;
            this.textBoxSsid.Name = "textBoxSsid";
            this.textBoxSsid.ReadOnly = true;
            this.textBoxSsid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxSsid.Size = new System.Drawing.Size(340, 60);
            this.textBoxSsid.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 212);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "Channel";
            // 
            // textBoxChannel
            // 
            this.textBoxChannel.Location = new System.Drawing.Point(110, 209);
            this.textBoxChannel.Multiline = true;
            this.textBoxChannel.Name = "textBoxChannel";
            this.textBoxChannel.ReadOnly = true;
            this.textBoxChannel.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxChannel.Size = new System.Drawing.Size(340, 60);
            this.textBoxChannel.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 281);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "Encryption";
            // 
            // textBoxEncryption
            // 
            this.textBoxEncryption.Location = new System.Drawing.Point(110, 278);
            this.textBoxEncryption.Multiline = true;
            this.textBoxEncryption.Name = "textBoxEncryption";
            this.textBoxEncryption.ReadOnly = true;
            this.textBoxEncryption.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxEncryption.Size = new System.Drawing.Size(340, 60);
            this.textBoxEncryption.TabIndex = 13;
            // 
            // FormMachineStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 358);
            this.Controls.Add(this.textBoxEncryption);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBoxChannel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxSsid);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxVersion);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxIp);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxMac);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxUptime);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMachineStatus";
            this.Text = "Device Status";
            this.Load += new System.EventHandler(this.FormMachineStatus_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxUptime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxMac;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxIp;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxVersion;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxSsid;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxChannel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxEncryption;
    }
}
