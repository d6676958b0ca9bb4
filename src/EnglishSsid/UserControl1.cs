using System;
using System.Windows.Forms;

namespace EnglishSsid
{
    //The settings panel for one SSID, shown on each tab of FormBasicConfig
    public partial class UserControl1 : UserControl
    {
        /// <summary>
        /// FormBasicConfig finds the child controls by part of their Name, so the names
        /// label7, comboBoxonoff, comboBoxGBonoff, textBoxssidname, comboBoxsafe,
        /// textBoxwifipassword and textBoxmaxap must not change or appear in other names.
        /// </summary>
        public UserControl1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Also raised when FormBasicConfig sets comboBoxsafe.Text to one of the items, so the
        /// password box follows both the user's choice and the loaded value.
        /// </summary>
        private void comboBoxsafe_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxwifipassword.Enabled = comboBoxsafe.Text != "NONE";
        }
    }
}
