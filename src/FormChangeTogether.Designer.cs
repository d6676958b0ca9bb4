namespace RouteManager
{
    partial class FormChangeTogether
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
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.labelSSID = new System.Windows.Forms.Label();
            this.labelEncryption = new System.Windows.Forms.Label();
            this.labelAPNum = new System.Windows.Forms.Label();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxDisplay = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxSSID = new System.Windows.Forms.TextBox();
            this.buttonSSID = new System.Windows.Forms.Button();
            this.buttonEncryption = new System.Windows.Forms.Button();
            this.buttonPassword = new System.Windows.Forms.Button();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.buttonAPNum = new System.Windows.Forms.Button();
            this.textBoxAPNum = new System.Windows.Forms.TextBox();
            this.buttonAll = new System.Windows.Forms.Button();
            this.comboBoxEncryption = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(27, 117);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(221, 419);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
            // 
            // labelSSID
            // 
            this.labelSSID.AutoSize = true;
            this.labelSSID.Location = new System.Drawing.Point(301, 161);
            this.labelSSID.Name = "labelSSID";
            this.labelSSID.Size = new System.Drawing.Size(29, 12);
            this.labelSSID.TabIndex = 1;
            this.labelSSID.Text = "SSID";
            // 
            // labelEncryption
            // 
            this.labelEncryption.AutoSize = true;
            this.labelEncryption.Location = new System.Drawing.Point(301, 196);
            this.labelEncryption.Name = "labelEncryption";
            this.labelEncryption.Size = new System.Drawing.Size(65, 12);
            this.labelEncryption.TabIndex = 2;
            this.labelEncryption.Text = "Encryption";
            // 
            // labelAPNum
            // 
            this.labelAPNum.AutoSize = true;
            this.labelAPNum.Location = new System.Drawing.Point(301, 271);
            this.labelAPNum.Name = "labelAPNum";
            this.labelAPNum.Size = new System.Drawing.Size(95, 12);
            this.labelAPNum.TabIndex = 4;
            this.labelAPNum.Text = "Max Connections";
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(301, 234);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(83, 12);
            this.labelPassword.TabIndex = 3;
            this.labelPassword.Text = "Wifi-Password";
            // 
            // textBoxDisplay
            // 
            this.textBoxDisplay.Location = new System.Drawing.Point(303, 372);
            this.textBoxDisplay.Multiline = true;
            this.textBoxDisplay.Name = "textBoxDisplay";
            this.textBoxDisplay.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxDisplay.Size = new System.Drawing.Size(413, 164);
            this.textBoxDisplay.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(301, 357);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(323, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "Result (No other operation before update is finished)";
            // 
            // textBoxSSID
            // 
            this.textBoxSSID.Location = new System.Drawing.Point(419, 161);
            this.textBoxSSID.Name = "textBoxSSID";
            this.textBoxSSID.Size = new System.Drawing.Size(201, 21);
            this.textBoxSSID.TabIndex = 7;
            // 
            // buttonSSID
            // 
            this.buttonSSID.Location = new System.Drawing.Point(641, 159);
            this.buttonSSID.Name = "buttonSSID";
            this.buttonSSID.Size = new System.Drawing.Size(75, 23);
            this.buttonSSID.TabIndex = 8;
            this.buttonSSID.Text = "Submit";
            this.buttonSSID.UseVisualStyleBackColor = true;
            this.buttonSSID.Click += new System.EventHandler(this.buttonSSID_Click);
            // 
            // buttonEncryption
            // 
            this.buttonEncryption.Location = new System.Drawing.Point(641, 196);
            this.buttonEncryption.Name = "buttonEncryption";
            this.buttonEncryption.Size = new System.Drawing.Size(75, 23);
            this.buttonEncryption.TabIndex = 10;
            this.buttonEncryption.Text = "Submit";
            this.buttonEncryption.UseVisualStyleBackColor = true;
            this.buttonEncryption.Click += new System.EventHandler(this.buttonEncryption_Click);
            // 
            // buttonPassword
            // 
            this.buttonPassword.Location = new System.Drawing.Point(641, 234);
            this.buttonPassword.Name = "buttonPassword";
            this.buttonPassword.Size = new System.Drawing.Size(75, 23);
            this.buttonPassword.TabIndex = 12;
            this.buttonPassword.Text = "Submit";
            this.buttonPassword.UseVisualStyleBackColor = true;
            this.buttonPassword.Click += new System.EventHandler(this.buttonPassword_Click);
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(419, 231);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(201, 21);
            this.textBoxPassword.TabIndex = 11;
            // 
            // buttonAPNum
            // 
            this.buttonAPNum.Location = new System.Drawing.Point(641, 271);
            this.buttonAPNum.Name = "buttonAPNum";
            this.buttonAPNum.Size = new System.Drawing.Size(75, 23);
            this.buttonAPNum.TabIndex = 14;
            this.buttonAPNum.Text = "Submit";
            this.buttonAPNum.UseVisualStyleBackColor = true;
            this.buttonAPNum.Click += new System.EventHandler(this.buttonAPNum_Click);
            // 
            // textBoxAPNum
            // 
            this.textBoxAPNum.Location = new System.Drawing.Point(419, 271);
            this.textBoxAPNum.Name = "textBoxAPNum";
            this.textBoxAPNum.Size = new System.Drawing.Size(201, 21);
            this.textBoxAPNum.TabIndex = 13;
            // 
            // buttonAll
            // 
            this.buttonAll.Location = new System.Drawing.Point(404, 315);
            this.buttonAll.Name = "buttonAll";
            this.buttonAll.Size = new System.Drawing.Size(150, 39);
            this.buttonAll.TabIndex = 16;
            this.buttonAll.Text = "Submit All";
            this.buttonAll.UseVisualStyleBackColor = true;
            this.buttonAll.Click += new System.EventHandler(this.buttonAll_Click);
            // 
            // comboBoxEncryption
            // 
            this.comboBoxEncryption.FormattingEnabled = true;
            this.comboBoxEncryption.Items.AddRange(new object[] {
            "WPA-PSK",
            "WPA2-PSK2",
            "NONE"});
            this.comboBoxEncryption.Location = new System.Drawing.Point(419, 193);
            this.comboBoxEncryption.Name = "comboBoxEncryption";
            this.comboBoxEncryption.Size = new System.Drawing.Size(201, 20);
            this.comboBoxEncryption.TabIndex = 18;
            // 
            // FormChangeTogether
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.comboBoxEncryption);
            this.Controls.Add(this.buttonAll);
            this.Controls.Add(this.buttonAPNum);
            this.Controls.Add(this.textBoxAPNum);
            this.Controls.Add(this.buttonPassword);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.buttonEncryption);
            this.Controls.Add(this.buttonSSID);
            this.Controls.Add(this.textBoxSSID);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxDisplay);
            this.Controls.Add(this.labelAPNum);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.labelEncryption);
            this.Controls.Add(this.labelSSID);
            this.Controls.Add(this.treeView1);
            this.Name = "FormChangeTogether";
            this.Text = "Batch Edit";
            this.Load += new System.EventHandler(this.FormChangeTogether_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Label labelSSID;
        private System.Windows.Forms.Label labelEncryption;
        private System.Windows.Forms.Label labelAPNum;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxDisplay;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxSSID;
        private System.Windows.Forms.Button buttonSSID;
        private System.Windows.Forms.Button buttonEncryption;
        private System.Windows.Forms.Button buttonPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Button buttonAPNum;
        private System.Windows.Forms.TextBox textBoxAPNum;
        private System.Windows.Forms.Button buttonAll;
        private System.Windows.Forms.ComboBox comboBoxEncryption;
    }
}
