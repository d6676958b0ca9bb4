/*
 * Displays one router's stored data in read-only boxes when the window loads, reading the
 * ListOperation.machineList element at the index given to the constructor. The host, user and
 * password are never used here; they are only handed on, with the same index, to the wireless and
 * user list dialogs.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace RouteManager
{
    //Shows one router: details, LAN and wireless settings; opens the wireless and user list windows
    public partial class FormMain : Form
    {
        string thisHost;
        string thisUser;
        string thisPassword;
        /// <summary>
        /// This is the position in ListOperation.machineList that FormMain_Load reads and both
        /// dialogs receive. An index past the end makes ElementAt throw when the form loads.
        /// </summary>
        int thisIndex;

        public FormMain(string host, string user, string password, int index)
        {
            InitializeComponent();
            thisHost = host;
            thisUser = user;
            thisPassword = password;
            thisIndex = index;
        }

        /// <summary>
        /// Copies this machine's fields into the read-only boxes while holding the entry's lock,
        /// the same lock LongSSHStream takes when it writes them.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            lock (ListOperation.machineList.ElementAt(thisIndex))
            {
                MachineDataStruct machine = ListOperation.machineList.ElementAt(thisIndex);
                textBoxName.Text = machine.MachineName ?? "";
                textBoxLocation.Text = machine.Location ?? "";
                textBoxIp.Text = machine.IpAddr ?? "";
                textBoxMac.Text = machine.MacAddr ?? "";
                textBoxHostName.Text = machine.MachineType ?? "";
                textBoxRunTime.Text = machine.RunTime ?? "";
                textBoxVersion.Text = machine.SoftwareVersion ?? "";

                textBoxNetMask.Text = machine.NetMask ?? "";
                textBoxDns.Text = machine.DNS ?? "";
                // DhcpOn is a bool, so unlike the neighbouring string fields it needs no null
                // fallback and always shows as On or Off.
                textBoxDhcp.Text = machine.DhcpOn ? "On" : "Off";
                textBoxDhcpStart.Text = machine.DhcpStart ?? "";
                textBoxDhcpEnd.Text = machine.DhcpEnd ?? "";
                textBoxLeaseTime.Text = machine.DhcpTime ?? "";

                textBoxSsid.Text = machine.MainSSID ?? "";
                textBoxEncryption.Text = machine.EncryptionMode ?? "";
                textBoxChannel.Text = machine.CurrentWirelessChannel ?? "";
                // AllWirelessChannel holds quoted entries joined with "$$$".
                if (!string.IsNullOrEmpty(machine.AllWirelessChannel))
                {
                    // StringSplitOptions.None keeps empty pieces, so a value ending in "$$$" adds
                    // a blank row. For example, "\"1\"$$$\"6\"" gives the rows 1 and 6 once the
                    // quotes are stripped below.
                    foreach (string channel in machine.AllWirelessChannel.Split(new string[] { "$$$" }, StringSplitOptions.None))
                    {
                        listBoxChannels.Items.Add(channel.Replace("\"", ""));
                    }
                }
                textBoxMode.Text = machine.WirelessMode ?? "";
                textBoxPower.Text = machine.Power ?? "";
            }
        }

        private void buttonWireless_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks this form until the dialog closes. The dialog is handed the same
            // credentials and index that this form received.
            new FormBasicConfig(thisHost, thisUser, thisPassword, thisIndex).ShowDialog();
        }

        private void buttonUserList_Click(object sender, EventArgs e)
        {
            new FormUserList(thisHost, thisUser, thisPassword, thisIndex).ShowDialog();
        }
    }
}
