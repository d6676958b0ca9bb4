using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RouteManager
{
    //Shows a router's live status, read once over a short SSH session when the form loads
    public partial class FormMachineStatus : Form
    {
        string thisHost;
        string thisUser;
        string thisPassword;

        public FormMachineStatus(string host, string user, string password, int index)
        {
            InitializeComponent();
            thisHost = host;
            thisUser = user;
            thisPassword = password;
        }

        /// <summary>
        /// Slots 1, 2, 3 and 5 give one value each; slots 7, 9 and 10 may hold one uci line per
        /// wireless interface and are shown whole, one per line.
        /// </summary>
        private void FormMachineStatus_Load(object sender, EventArgs e)
        {
            string[] status = new ShortSSHStream(thisHost, thisUser, thisPassword).GetMachineStatus();
            if (status == null)
            {
                // GetMachineStatus has already shown its message.
                this.Close();
                return;
            }
            textBoxUptime.Text = GetSlotText(status[1], "uptime");
            textBoxMac.Text = GetSlotText(status[2], "macaddr");
            textBoxIp.Text = GetSlotText(status[3], "ipaddr");
            textBoxVersion.Text = GetSlotText(status[5], "version");
            textBoxSsid.Text = GetSlotText(status[7], null);
            textBoxChannel.Text = GetSlotText(status[9], null);
            textBoxEncryption.Text = GetSlotText(status[10], null);
        }

        /// <summary>
        /// A slot holds the echoed command line, the output and the prompt. Only output lines of
        /// the form key=value match: the echoed line starts with "echo " or "uci " and the prompt
        /// has no '=' before its first space. With a key, returns the value after "key="; without
        /// one, returns every key=value line, joined with CRLF.
        /// </summary>
        private string GetSlotText(string text, string key)
        {
            List<string> found = new List<string>();
            foreach (Match match in Regex.Matches(text ?? "", @"^([^\s=]+)=(.*?)\r?$", RegexOptions.Multiline))
            {
                if (key == null)
                {
                    found.Add(match.Groups[1].Value + "=" + match.Groups[2].Value);
                }
                else if (match.Groups[1].Value == key)
                {
                    return match.Groups[2].Value;
                }
            }
            return string.Join("\r\n", found);
        }
    }
}
