namespace EnglishSsid
{
    partial class UserControl1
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
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxonoff = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxGBonoff = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxssidname = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxsafe = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxwifipassword = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxmaxap = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "SSID Settings";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Wifi On/Off";
            // 
            // comboBoxonoff
            // 
            this.comboBoxonoff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxonoff.FormattingEnabled = true;
            this.comboBoxonoff.Items.AddRange(new object[] {
            "On",
            "Off"});
            this.comboBoxonoff.Location = new System.Drawing.Point(130, 40);
            this.comboBoxonoff.Name = "comboBoxonoff";
            this.comboBoxonoff.Size = new System.Drawing.Size(120, 20);
            this.comboBoxonoff.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(270, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "Broadcast SSID";
            // 
            // comboBoxGBonoff
            // 
            this.comboBoxGBonoff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGBonoff.FormattingEnabled = true;
            this.comboBoxGBonoff.Items.AddRange(new object[] {
            "On",
            "Off"});
            this.comboBoxGBonoff.Location = new System.Drawing.Point(380, 40);
            this.comboBoxGBonoff.Name = "comboBoxGBonoff";
            this.comboBoxGBonoff.Size = new System.Drawing.Size(120, 20);
            this.comboBoxGBonoff.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "SSID";
            // 
            // textBoxssidname
            // 
            this.textBoxssidname.Location = new System.Drawing.Point(130, 80);
            this.textBoxssidname.Name = "textBoxssidname";
            this.textBoxssidname.Size = new System.Drawing.Size(120, 21);
            this.textBoxssidname.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(270, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "Encryption";
            // 
            // comboBoxsafe
            // 
            this.comboBoxsafe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxsafe.FormattingEnabled = true;
            this.comboBoxsafe.Items.AddRange(new object[] {
            "WPA-PSK",
            "WPA2-PSK2",
            "NONE"});
            this.comboBoxsafe.Location = new System.Drawing.Point(380, 80);
            this.comboBoxsafe.Name = "comboBoxsafe";
            this.comboBoxsafe.Size = new System.Drawing.Size(120, 20);
            this.comboBoxsafe.TabIndex = 8;
            this.comboBoxsafe.SelectedIndexChanged += new System.EventHandler(this.comboBoxsafe_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 123);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "Wifi-Password";
            // 
            // textBoxwifipassword
            // 
            this.textBoxwifipassword.Location = new System.Drawing.Point(130, 120);
            this.textBoxwifipassword.Name = "textBoxwifipassword";
            this.textBoxwifipassword.Size = new System.Drawing.Size(120, 21);
            this.textBoxwifipassword.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(270, 123);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "Max Connections";
            // 
            // textBoxmaxap
            // 
            this.textBoxmaxap.Location = new System.Drawing.Point(380, 120);
            this.textBoxmaxap.Name = "textBoxmaxap";
            this.textBoxmaxap.Size = new System.Drawing.Size(120, 21);
            this.textBoxmaxap.TabIndex = 12;
            // 
            // UserControl1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.textBoxmaxap);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxwifipassword);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboBoxsafe);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxssidname);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBoxGBonoff);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxonoff);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label7);
            this.Name = "UserControl1";
            this.Size = new System.Drawing.Size(513, 205);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxonoff;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxGBonoff;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxssidname;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxsafe;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxwifipassword;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxmaxap;
    }
}
