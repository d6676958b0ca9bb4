namespace RouteManager
{
    partial class FormBasicConfig
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonCommit = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.buttonAddssid = new System.Windows.Forms.Button();
            this.buttonDeletessid = new System.Windows.Forms.Button();
            this.tabControlSSID = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.labelMainInterface = new System.Windows.Forms.Label();
            this.ssidlabel = new System.Windows.Forms.Label();
            this.buttontestaddssid = new System.Windows.Forms.Button();
            this.wirelessSSID1 = new EnglishSsid.UserControl1();
            this.wirelessSSID2 = new EnglishSsid.UserControl1();
            this.wirelessSSID3 = new EnglishSsid.UserControl1();
            this.wirelessSSID4 = new EnglishSsid.UserControl1();
            this.wirelessSSID5 = new EnglishSsid.UserControl1();
            this.wirelessSSID6 = new EnglishSsid.UserControl1();
            this.wirelessSSID7 = new EnglishSsid.UserControl1();
            this.wirelessSSID8 = new EnglishSsid.UserControl1();
            this.tabControlSSID.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCommit
            // 
            this.buttonCommit.Location = new System.Drawing.Point(58, 266);
            this.buttonCommit.Name = "buttonCommit";
            this.buttonCommit.Size = new System.Drawing.Size(136, 35);
            this.buttonCommit.TabIndex = 49;
            this.buttonCommit.Text = "Submit";
            this.buttonCommit.UseVisualStyleBackColor = true;
            this.buttonCommit.Click += new System.EventHandler(this.buttonCommit_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(245, 266);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(136, 35);
            this.buttonClear.TabIndex = 50;
            this.buttonClear.Text = "Cancel";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonAddssid
            // 
            this.buttonAddssid.Location = new System.Drawing.Point(130, 307);
            this.buttonAddssid.Name = "buttonAddssid";
            this.buttonAddssid.Size = new System.Drawing.Size(97, 34);
            this.buttonAddssid.TabIndex = 60;
            this.buttonAddssid.Text = "添加SSID设置";
            this.buttonAddssid.UseVisualStyleBackColor = true;
            this.buttonAddssid.Visible = false;
            this.buttonAddssid.Click += new System.EventHandler(this.buttonAddssid_Click);
            // 
            // buttonDeletessid
            // 
            this.buttonDeletessid.Location = new System.Drawing.Point(366, 307);
            this.buttonDeletessid.Name = "buttonDeletessid";
            this.buttonDeletessid.Size = new System.Drawing.Size(97, 34);
            this.buttonDeletessid.TabIndex = 61;
            this.buttonDeletessid.Text = "删除SSID设置";
            this.buttonDeletessid.UseVisualStyleBackColor = true;
            this.buttonDeletessid.Visible = false;
            this.buttonDeletessid.Click += new System.EventHandler(this.buttonDeletessid_Click);
            // 
            // tabControlSSID
            // 
            this.tabControlSSID.Controls.Add(this.tabPage1);
            this.tabControlSSID.Controls.Add(this.tabPage2);
            this.tabControlSSID.Controls.Add(this.tabPage3);
            this.tabControlSSID.Controls.Add(this.tabPage4);
            this.tabControlSSID.Controls.Add(this.tabPage5);
            this.tabControlSSID.Controls.Add(this.tabPage6);
            this.tabControlSSID.Controls.Add(this.tabPage7);
            this.tabControlSSID.Controls.Add(this.tabPage8);
            this.tabControlSSID.Controls.Add(this.tabPage9);
            this.tabControlSSID.Controls.Add(this.tabPage10);
            this.tabControlSSID.Location = new System.Drawing.Point(8, 12);
            this.tabControlSSID.Name = "tabControlSSID";
            this.tabControlSSID.SelectedIndex = 0;
            this.tabControlSSID.Size = new System.Drawing.Size(534, 242);
            this.tabControlSSID.TabIndex = 62;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.wirelessSSID1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(526, 216);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.wirelessSSID2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(526, 216);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.wirelessSSID3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(526, 216);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.wirelessSSID4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(526, 216);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.wirelessSSID5);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(526, 216);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.wirelessSSID6);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(526, 216);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.wirelessSSID7);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(526, 216);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.wirelessSSID8);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(526, 216);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(526, 216);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "tabPage9";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // tabPage10
            // 
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(526, 216);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "tabPage10";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // labelMainInterface
            // 
            this.labelMainInterface.AutoSize = true;
            this.labelMainInterface.Location = new System.Drawing.Point(22, 319);
            this.labelMainInterface.Name = "labelMainInterface";
            this.labelMainInterface.Size = new System.Drawing.Size(59, 12);
            this.labelMainInterface.TabIndex = 63;
            this.labelMainInterface.Text = "interface";
            this.labelMainInterface.Visible = false;
            // 
            // ssidlabel
            // 
            this.ssidlabel.AutoSize = true;
            this.ssidlabel.Location = new System.Drawing.Point(129, 319);
            this.ssidlabel.Name = "ssidlabel";
            this.ssidlabel.Size = new System.Drawing.Size(0, 12);
            this.ssidlabel.TabIndex = 64;
            this.ssidlabel.Visible = false;
            // 
            // buttontestaddssid
            // 
            this.buttontestaddssid.Location = new System.Drawing.Point(245, 308);
            this.buttontestaddssid.Name = "buttontestaddssid";
            this.buttontestaddssid.Size = new System.Drawing.Size(97, 34);
            this.buttontestaddssid.TabIndex = 65;
            this.buttontestaddssid.Text = "test_add";
            this.buttontestaddssid.UseVisualStyleBackColor = true;
            this.buttontestaddssid.Visible = false;
            this.buttontestaddssid.Click += new System.EventHandler(this.buttontestaddssid_Click);
            // 
            // wirelessSSID1
            // 
            this.wirelessSSID1.Location = new System.Drawing.Point(7, 3);
            this.wirelessSSID1.Name = "wirelessSSID1";
            this.wirelessSSID1.Size = new System.Drawing.Size(513, 205);
            this.wirelessSSID1.TabIndex = 0;
            // 
            // wirelessSSID2
            // 
            this.wirelessSSID2.Location = new System.Drawing.Point(7, 6);
            this.wirelessSSID2.Name = "wirelessSSID2";
            this.wirelessSSID2.Size = new System.Drawing.Size(513, 205);
            this.wirelessSSID2.TabIndex = 1;
            // 
            // wirelessSSID3
            // 
            this.wirelessSSID3.Location = new System.Drawing.Point(7, 6);
            this.wirelessSSID3.Name = "wirelessSSID3";
            this.wirelessSSID3.Size = new System.Drawing.Size(513, 205);
            this.wirelessSSID3.TabIndex = 1;
            // 
            // wirelessSSID4
            // 
            this.wirelessSSID4.Location = new System.Drawing.Point(7, 6);
            this.wirelessSSID4.Name = "wirelessSSID4";
            this.wirelessSSID4.Size = new System.Drawing.Size(513, 205);
            this.wirelessSSID4.TabIndex = 1;
            // 
            // wirelessSSID5
            // 
            this.wirelessSSID5.Location = new System.Drawing.Point(7, 6);
            this.wirelessSSID5.Name = "wirelessSSID5";
            this.wirelessSSID5.Size = new System.Drawing.Size(513, 205);
            this.wirelessSSID5.TabIndex = 1;
            // 
            // wirelessSSID6
            // 
            this.wirelessSSID6.Location = new System.Drawing.Point(7, 6);
            this.wirelessSSID6.Name = "wirelessSSID6";
            this.wirelessSSID6.Size = new System.Drawing.Size(513, 205);
            this.wirelessSSID6.TabIndex = 1;
            // 
            // wirelessSSID7
            // 
            this.wirelessSSID7.Location = new System.Drawing.Point(7, 6);
            this.wirelessSSID7.Name = "wirelessSSID7";
            this.wirelessSSID7.Size = new System.Drawing.Size(513, 205);
            this.wirelessSSID7.TabIndex = 1;
            // 
            // wirelessSSID8
            // 
            this.wirelessSSID8.Location = new System.Drawing.Point(7, 6);
            this.wirelessSSID8.Name = "wirelessSSID8";
            this.wirelessSSID8.Size = new System.Drawing.Size(513, 205);
            this.wirelessSSID8.TabIndex = 1;
            // 
            // FormBasicConfig
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.buttontestaddssid);
            this.Controls.Add(this.ssidlabel);
            this.Controls.Add(this.labelMainInterface);
            this.Controls.Add(this.tabControlSSID);
            this.Controls.Add(this.buttonDeletessid);
            this.Controls.Add(this.buttonAddssid);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonCommit);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(600, 400);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "FormBasicConfig";
            this.Text = "Basic";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormBasicConfig_Closed);
            this.Load += new System.EventHandler(this.FormBasicConfig_Load);
            this.tabControlSSID.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button buttonCommit;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Button buttonAddssid;
        private System.Windows.Forms.Button buttonDeletessid;
        private System.Windows.Forms.TabControl tabControlSSID;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.Label labelMainInterface;
        private System.Windows.Forms.Label ssidlabel;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button buttontestaddssid;
        private EnglishSsid.UserControl1 wirelessSSID1;
        private EnglishSsid.UserControl1 wirelessSSID2;
        private EnglishSsid.UserControl1 wirelessSSID3;
        private EnglishSsid.UserControl1 wirelessSSID4;
        private EnglishSsid.UserControl1 wirelessSSID5;
        private EnglishSsid.UserControl1 wirelessSSID6;
        private EnglishSsid.UserControl1 wirelessSSID7;
        private EnglishSsid.UserControl1 wirelessSSID8;
    }
}
