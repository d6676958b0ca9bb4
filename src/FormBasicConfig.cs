/*
 * Edits the wireless settings of one router held in ListOperation.machineList and sends them to it
 * as uci shell commands over SSH. On load, eight panels are filled from the machine entry's main
 * fields and its seven OtherSSID field groups through GetOrSetwirelessSSIDText, which finds a
 * panel's child controls by name. Submit reads the panels in order, checks each one, and hands
 * them one at a time to SendwirelessSSIDTextToSSH. That method stages commands into fixed slots of
 * the shared cmdListWifiOn array, and only its call for the interface named
 * StringCenter.OtherSSID7 sends the whole array and reboots the router. Cancel resets the panels
 * and sends a default set the same way, with clear_flag choosing which button shows progress.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

/*****in this file ,your operation for setting layout****/



namespace RouteManager
{
    public partial class FormBasicConfig : Form
    {
        /*store data you set and send them to machine*/
        string[] cmdListWifiOn = new string[110];
        /*when you press "submit" button,we will send data to machine*/
        private bool clear_flag = false;
        /*set when a panel that is on has an illegal wifi password, so submit sends nothing*/
        private bool password_illegal = false;
        /// <summary>
        /// thisHost, thisUser and thisPassword are only handed to each new ShortSSHStream that a
        /// send opens; a new session is built per send from these three values, so they must stay
        /// valid for as long as the form can submit.
        /// </summary>
        string thisHost;
        string thisUser;
        string thisPassword;
        /// <summary>
        /// Position of this router in ListOperation.machineList. Every read, every lock and every
        /// Connected update goes through ElementAt(thisIndex), so the index must stay valid for the
        /// life of the form; an index at or past the end of the list makes ElementAt throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        int thisIndex;
        /// <summary>
        /// Only read in FormBasicConfig_Closed. The sends in this class each declare a local
        /// ShortSSHStream with the same name, which hides this field inside those blocks, so the
        /// field is not the session those sends open or close.
        /// </summary>
        ShortSSHStream shortSSHStream = null;


        /*define constructor of FormBasicConfig*/
        public FormBasicConfig(string host, string user, string password, int index)
        {
            // InitializeComponent must run before anything else, because it creates the tab pages,
            // the eight panels and the buttons that the load and click handlers reach through
            // their fields.
            InitializeComponent();
            thisHost = host;
            thisUser = user;
            thisPassword = password;
            thisIndex = index; 
            
        }
        /*load message to tabcontrol  and isplay names of tabcontrols*/
        private void FormBasicConfig_Load(object sender, EventArgs e)
        {
            /*initialize tabpages*/
            tabPage1.Text = "SSID1";
            tabPage2.Text = "SSID2";
            tabPage3.Text = "SSID3";
            tabPage4.Text = "SSID4";
            tabPage5.Text = "SSID5";
            tabPage6.Text = "SSID6";
            tabPage7.Text = "SSID7";
            tabPage8.Text = "SSID8";
            tabPage9.Text = "SSID9";
            tabPage10.Text = "SSID10";
            // Setting Parent to null takes a page out of tabControlSSID, so after load only SSID1
            // to SSID8 are shown. buttonAddssid_Click and buttonDeletessid_Click attach and detach
            // pages the same way, by setting Parent to tabControlSSID or to null.
            tabPage9.Parent = null;
            tabPage10.Parent = null;

   
            // The machine entry itself is the lock object. Other code that locks the same entry
            // cannot change its fields while the eight panels are being filled from it, so all
            // panels show one consistent snapshot of the entry.
            lock (ListOperation.machineList.ElementAt(thisIndex))
            {
                /*show message about 8 modules to display and set*/
                ChangewirelessSSID0Text(wirelessSSID1);
                // Panel k+1 is filled from the machine's OtherSSIDk fields, and panel 1 from the
                // main interface fields. The same pairing is used by buttonCommit_Click when the
                // panels are read back and sent with the matching interface names.
                ChangewirelessSSID1Text(wirelessSSID2);
                ChangewirelessSSID2Text(wirelessSSID3);
                ChangewirelessSSID3Text(wirelessSSID4);
                ChangewirelessSSID4Text(wirelessSSID5);
                ChangewirelessSSID5Text(wirelessSSID6);
                ChangewirelessSSID6Text(wirelessSSID7);
                // Each ChangewirelessSSIDnText call overwrites labelMainInterface.Text, so after
                // this sequence the hidden label holds OtherSSID7mainInterfaceName, the value
                // written by the last call.
                ChangewirelessSSID7Text(wirelessSSID8);


            }
        }

        /*if form unloaded and SSH has bult,exit SSH*/
        private void FormBasicConfig_Closed(object sender, EventArgs e)
        {
            // The empty catch drops any exception thrown while ending the session, so closing the
            // form always finishes even if the SSH call fails.
            try{
                shortSSHStream.ExitSSH();
            }catch{}

        }

        /*clear form and send(commit) a command to setting basic and wireless*/
        private void buttonCommit_Click(object sender, EventArgs e)
        {


            // Each panel is read, checked and staged in order. A failed check returns at once, and
            // a refused password returns before the eighth panel; the panels before it stay staged
            // but are never sent.
            string comboBoxOnofftmp = null;
            string comboBoxEncryptiontmp = null;
            string textBoxSSIDtmp = null;
            string textBoxWifiPasswdtmp = null;
            string comboBoxBrocastSSIDtmp = null;
            string textBoxAPNumtmp = null;
            // Every slot is reset to null before staging, so commands left over from an earlier
            // submit or a stopped attempt do not carry into this one. Slots that no staging call
            // writes are still null when the array is sent.
            for (int i = 0; i < cmdListWifiOn.Length; i++)
            {
                cmdListWifiOn[i] = null;
            }
            // Reset here because SendwirelessSSIDTextToSSH sets it when a password is refused, and
            // the check before the eighth panel reads it. Without this reset, one refused submit
            // would block every later submit of this form.
            password_illegal = false;

            /*********set for wireless modules********/
            /******this module is Wireless settings of Route***********/
            comboBoxOnofftmp = GetOrSetwirelessSSIDText(wirelessSSID1,"Wifi On/Off","get",null);
            comboBoxBrocastSSIDtmp = GetOrSetwirelessSSIDText(wirelessSSID1,"Broadcast SSID","get",null);
            // The SSID is refused if it contains an ASCII space or an ideographic space (U+3000).
            // Both patterns are single literal characters, so IsMatch works as a plain contains
            // test. Example: "My Wifi" is refused and stops the submit, while "MyWifi" passes on
            // to the remaining fields.
            textBoxSSIDtmp = GetOrSetwirelessSSIDText(wirelessSSID1,"SSID","get",null);
            /*check SSID is right or not*/
            if (Regex.IsMatch(textBoxSSIDtmp, "\u3000") || Regex.IsMatch(textBoxSSIDtmp, " "))
            {
                MessageBox.Show("SSID is illegal");
                return;
            }
            comboBoxEncryptiontmp = GetOrSetwirelessSSIDText(wirelessSSID1,"Encryption","get",null);
            textBoxWifiPasswdtmp = GetOrSetwirelessSSIDText(wirelessSSID1,"Wifi-Password","get",null);
            textBoxAPNumtmp = GetOrSetwirelessSSIDText(wirelessSSID1,"Max Connections","get",null);
            // The connection count is checked only when the On/Off box reads the literal "On". An
            // Off panel may hold any text in that box, because the Off path in
            // SendwirelessSSIDTextToSSH never reads it. SendwirelessSSIDTextToSSH decides On by
            // comparing with StringCenter.InfoOnTypeOn, so the two must hold the same text for
            // every On panel to be checked here.
            if (comboBoxOnofftmp == "On")
            {
                // apmaxnum shows its own message box on failure, so this return adds none.
                // Example: "300" parses as a number but is not below 255, so the submit stops here
                // before this panel is staged, and no panel after it is read.
                if (!apmaxnum(textBoxAPNumtmp))
                {
                    return;
                }
            }

            // Panel 1 is sent with MainInterfaceName. Unless that name equals one of the
            // StringCenter.OtherSSID constants, the On path stages it in the absolute slots 0 to 5
            // and returns without sending. The Off path stages at most the radio disable in slot
            // 100.
            lock (ListOperation.machineList.ElementAt(thisIndex))
            {
                /*send command to route*/
                SendwirelessSSIDTextToSSH(comboBoxOnofftmp, textBoxSSIDtmp, comboBoxEncryptiontmp,
                textBoxWifiPasswdtmp, comboBoxBrocastSSIDtmp, textBoxAPNumtmp,
                ListOperation.machineList.ElementAt(thisIndex).MainInterfaceName);
            }
            /*the same with above moudule*/
            /*clear value of variables*/
            comboBoxOnofftmp = null;
            comboBoxEncryptiontmp = null;
            textBoxSSIDtmp = null;
            textBoxWifiPasswdtmp = null;
            comboBoxBrocastSSIDtmp = null;
            textBoxAPNumtmp = null;


            /******the second moudule*******/
            comboBoxOnofftmp = GetOrSetwirelessSSIDText(wirelessSSID2,"Wifi On/Off","get",null);
            comboBoxBrocastSSIDtmp = GetOrSetwirelessSSIDText(wirelessSSID2,"Broadcast SSID","get",null);
            textBoxSSIDtmp = GetOrSetwirelessSSIDText(wirelessSSID2,"SSID","get",null);
            if (Regex.IsMatch(textBoxSSIDtmp, "\u3000") || Regex.IsMatch(textBoxSSIDtmp, " "))
            {
                MessageBox.Show("SSID is illegal");
                return;
            }
            comboBoxEncryptiontmp = GetOrSetwirelessSSIDText(wirelessSSID2,"Encryption","get",null);
            textBoxWifiPasswdtmp = GetOrSetwirelessSSIDText(wirelessSSID2,"Wifi-Password","get",null);
            textBoxAPNumtmp = GetOrSetwirelessSSIDText(wirelessSSID2,"Max Connections","get",null); ;
            if (comboBoxOnofftmp == "On")
            {
                if (!apmaxnum(textBoxAPNumtmp))
                {
                    return;
                }
            }

            // Each staging call takes the machine lock afresh, so the interface name and the
            // OtherSSID1wirelessOn flag that SendwirelessSSIDTextToSSH reads cannot change while
            // that one panel is being staged. Between panels the lock is released.
            lock (ListOperation.machineList.ElementAt(thisIndex))
            {
                SendwirelessSSIDTextToSSH(comboBoxOnofftmp, textBoxSSIDtmp, comboBoxEncryptiontmp,
                textBoxWifiPasswdtmp, comboBoxBrocastSSIDtmp, textBoxAPNumtmp,
                ListOperation.machineList.ElementAt(thisIndex).OtherSSID1mainInterfaceName);
            }
            comboBoxOnofftmp = null;
            comboBoxEncryptiontmp = null;
            textBoxSSIDtmp = null;
            textBoxWifiPasswdtmp = null;
            comboBoxBrocastSSIDtmp = null;
            textBoxAPNumtmp = null;
            /******the third moudule*******/
            comboBoxOnofftmp = GetOrSetwirelessSSIDText(wirelessSSID3,"Wifi On/Off","get",null);
            comboBoxBrocastSSIDtmp = GetOrSetwirelessSSIDText(wirelessSSID3,"Broadcast SSID","get",null);
            textBoxSSIDtmp = GetOrSetwirelessSSIDText(wirelessSSID3,"SSID","get",null);
            if (Regex.IsMatch(textBoxSSIDtmp, "\u3000") || Regex.IsMatch(textBoxSSIDtmp, " "))
            {
                MessageBox.Show("SSID is illegal");
                return;
            }
            comboBoxEncryptiontmp = GetOrSetwirelessSSIDText(wirelessSSID3,"Encryption","get",null);
            textBoxWifiPasswdtmp = GetOrSetwirelessSSIDText(wirelessSSID3,"Wifi-Password","get",null);
            textBoxAPNumtmp = GetOrSetwirelessSSIDText(wirelessSSID3,"Max Connections","get",null);
            if (comboBoxOnofftmp == "On")
            {
                if (!apmaxnum(textBoxAPNumtmp))
                {
                    return;
                }
            }

            lock (ListOperation.machineList.ElementAt(thisIndex))
            {
                SendwirelessSSIDTextToSSH(comboBoxOnofftmp, textBoxSSIDtmp, comboBoxEncryptiontmp,
                textBoxWifiPasswdtmp, comboBoxBrocastSSIDtmp, textBoxAPNumtmp,
                ListOperation.machineList.ElementAt(thisIndex).OtherSSID2mainInterfaceName);
            }
            comboBoxOnofftmp = null;
            comboBoxEncryptiontmp = null;
            textBoxSSIDtmp = null;
            textBoxWifiPasswdtmp = null;
            comboBoxBrocastSSIDtmp = null;
            textBoxAPNumtmp = null;
            /******the fourth moudule*******/
            comboBoxOnofftmp = GetOrSetwirelessSSIDText(wirelessSSID4,"Wifi On/Off","get",null);
            comboBoxBrocastSSIDtmp = GetOrSetwirelessSSIDText(wirelessSSID4,"Broadcast SSID","get",null);
            textBoxSSIDtmp = GetOrSetwirelessSSIDText(wirelessSSID4,"SSID","get",null);
            if (Regex.IsMatch(textBoxSSIDtmp, "\u3000") || Regex.IsMatch(textBoxSSIDtmp, " "))
            {
                MessageBox.Show("SSID is illegal");
                return;
            }
            comboBoxEncryptiontmp = GetOrSetwirelessSSIDText(wirelessSSID4,"Encryption","get",null);
            textBoxWifiPasswdtmp = GetOrSetwirelessSSIDText(wirelessSSID4,"Wifi-Password","get",null);
            textBoxAPNumtmp = GetOrSetwirelessSSIDText(wirelessSSID4,"Max Connections","get",null);
            if (comboBoxOnofftmp == "On")
            {
                if (!apmaxnum(textBoxAPNumtmp))
                {
                    return;
                }
            }
            lock (ListOperation.machineList.ElementAt(thisIndex))
            {
                SendwirelessSSIDTextToSSH(comboBoxOnofftmp, textBoxSSIDtmp, comboBoxEncryptiontmp,
                textBoxWifiPasswdtmp, comboBoxBrocastSSIDtmp, textBoxAPNumtmp,
                ListOperation.machineList.ElementAt(thisIndex).OtherSSID3mainInterfaceName);
            }
            comboBoxOnofftmp = null;
            comboBoxEncryptiontmp = null;
            textBoxSSIDtmp = null;
            textBoxWifiPasswdtmp = null;
            comboBoxBrocastSSIDtmp = null;
            textBoxAPNumtmp = null;
            /******the fifth moudule*******/
            comboBoxOnofftmp = GetOrSetwirelessSSIDText(wirelessSSID5,"Wifi On/Off","get",null);
            comboBoxBrocastSSIDtmp = GetOrSetwirelessSSIDText(wirelessSSID5,"Broadcast SSID","get",null);
            textBoxSSIDtmp = GetOrSetwirelessSSIDText(wirelessSSID5,"SSID","get",null);
            if (Regex.IsMatch(textBoxSSIDtmp, "\u3000") || Regex.IsMatch(textBoxSSIDtmp, " "))
            {
                MessageBox.Show("SSID is illegal");
                return;
            }
            comboBoxEncryptiontmp = GetOrSetwirelessSSIDText(wirelessSSID5,"Encryption","get",null);
            textBoxWifiPasswdtmp = GetOrSetwirelessSSIDText(wirelessSSID5,"Wifi-Password","get",null);
            textBoxAPNumtmp = GetOrSetwirelessSSIDText(wirelessSSID5,"Max Connections","get",null);
            if (comboBoxOnofftmp == "On")
            {
                if (!apmaxnum(textBoxAPNumtmp))
                {
                    return;
                }
            }
            lock (ListOperation.machineList.ElementAt(thisIndex))
            {
                SendwirelessSSIDTextToSSH(comboBoxOnofftmp, textBoxSSIDtmp, comboBoxEncryptiontmp,
                textBoxWifiPasswdtmp, comboBoxBrocastSSIDtmp, textBoxAPNumtmp,
                ListOperation.machineList.ElementAt(thisIndex).OtherSSID4mainInterfaceName);
            }
            comboBoxOnofftmp = null;
            comboBoxEncryptiontmp = null;
            textBoxSSIDtmp = null;
            textBoxWifiPasswdtmp = null;
            comboBoxBrocastSSIDtmp = null;
            textBoxAPNumtmp = null;
            /******the sixth moudule*******/
            comboBoxOnofftmp = GetOrSetwirelessSSIDText(wirelessSSID6,"Wifi On/Off","get",null);
            comboBoxBrocastSSIDtmp = GetOrSetwirelessSSIDText(wirelessSSID6,"Broadcast SSID","get",null);
            textBoxSSIDtmp = GetOrSetwirelessSSIDText(wirelessSSID6,"SSID","get",null);
            if (Regex.IsMatch(textBoxSSIDtmp, "\u3000") || Regex.IsMatch(textBoxSSIDtmp, " "))
            {
                MessageBox.Show("SSID is illegal");
                return;
            }
            comboBoxEncryptiontmp = GetOrSetwirelessSSIDText(wirelessSSID6,"Encryption","get",null);
            textBoxWifiPasswdtmp = GetOrSetwirelessSSIDText(wirelessSSID6,"Wifi-Password","get",null);
            textBoxAPNumtmp = GetOrSetwirelessSSIDText(wirelessSSID6,"Max Connections","get",null);
            if (comboBoxOnofftmp == "On")
            {
                if (!apmaxnum(textBoxAPNumtmp))
                {
                    return;
                }
            }
            lock (ListOperation.machineList.ElementAt(thisIndex))
            {
                SendwirelessSSIDTextToSSH(comboBoxOnofftmp, textBoxSSIDtmp, comboBoxEncryptiontmp,
                textBoxWifiPasswdtmp, comboBoxBrocastSSIDtmp, textBoxAPNumtmp,
                ListOperation.machineList.ElementAt(thisIndex).OtherSSID5mainInterfaceName);
            }
            comboBoxOnofftmp = null;
            comboBoxEncryptiontmp = null;
            textBoxSSIDtmp = null;
            textBoxWifiPasswdtmp = null;
            comboBoxBrocastSSIDtmp = null;
            textBoxAPNumtmp = null;
            /******the seventh moudule*******/
            comboBoxOnofftmp = GetOrSetwirelessSSIDText(wirelessSSID7,"Wifi On/Off","get",null);
            comboBoxBrocastSSIDtmp = GetOrSetwirelessSSIDText(wirelessSSID7,"Broadcast SSID","get",null);
            textBoxSSIDtmp = GetOrSetwirelessSSIDText(wirelessSSID7,"SSID","get",null);
            if (Regex.IsMatch(textBoxSSIDtmp, "\u3000") || Regex.IsMatch(textBoxSSIDtmp, " "))
            {
                MessageBox.Show("SSID is illegal");
                return;
            }
            comboBoxEncryptiontmp = GetOrSetwirelessSSIDText(wirelessSSID7,"Encryption","get",null);
            textBoxWifiPasswdtmp = GetOrSetwirelessSSIDText(wirelessSSID7,"Wifi-Password","get",null);
            textBoxAPNumtmp = GetOrSetwirelessSSIDText(wirelessSSID7,"Max Connections","get",null);
            if (comboBoxOnofftmp == "On")
            {
                if (!apmaxnum(textBoxAPNumtmp))
                {
                    return;
                }
            }
            lock (ListOperation.machineList.ElementAt(thisIndex))
            {
                SendwirelessSSIDTextToSSH(comboBoxOnofftmp, textBoxSSIDtmp, comboBoxEncryptiontmp,
                textBoxWifiPasswdtmp, comboBoxBrocastSSIDtmp, textBoxAPNumtmp,
                ListOperation.machineList.ElementAt(thisIndex).OtherSSID6mainInterfaceName);
            }
            comboBoxOnofftmp = null;
            comboBoxEncryptiontmp = null;
            textBoxSSIDtmp = null;
            textBoxWifiPasswdtmp = null;
            comboBoxBrocastSSIDtmp = null;
            textBoxAPNumtmp = null;
            // Only the eighth panel sends, so a password already refused above stops the submit
            // here.
            if (password_illegal)
            {
                // Returning here leaves the array staged but never sent. The eighth panel can also
                // end the submit without a send if its own password is refused, because on that
                // path SendwirelessSSIDTextToSSH only shows a message and sets password_illegal.
                return;
            }
            /******the eighth moudule*******/
            comboBoxOnofftmp = GetOrSetwirelessSSIDText(wirelessSSID8,"Wifi On/Off","get",null);
            comboBoxBrocastSSIDtmp = GetOrSetwirelessSSIDText(wirelessSSID8,"Broadcast SSID","get",null);
            textBoxSSIDtmp = GetOrSetwirelessSSIDText(wirelessSSID8,"SSID","get",null);
            if (Regex.IsMatch(textBoxSSIDtmp, "\u3000") || Regex.IsMatch(textBoxSSIDtmp, " "))
            {
                MessageBox.Show("SSID is illegal");
                return;
            }
            comboBoxEncryptiontmp = GetOrSetwirelessSSIDText(wirelessSSID8,"Encryption","get",null);
            textBoxWifiPasswdtmp = GetOrSetwirelessSSIDText(wirelessSSID8,"Wifi-Password","get",null);
            textBoxAPNumtmp = GetOrSetwirelessSSIDText(wirelessSSID8,"Max Connections","get",null);
            if (comboBoxOnofftmp == "On")
            {
                if (!apmaxnum(textBoxAPNumtmp))
                {
                    return;
                }
            }
            // If the eighth interface name matches no OtherSSID constant, this call only stages
            // slots like the other panels, and nothing reaches the router.
            lock (ListOperation.machineList.ElementAt(thisIndex))
            {
                SendwirelessSSIDTextToSSH(comboBoxOnofftmp, textBoxSSIDtmp, comboBoxEncryptiontmp,
            
                textBoxWifiPasswdtmp, comboBoxBrocastSSIDtmp, textBoxAPNumtmp,
                ListOperation.machineList.ElementAt(thisIndex).OtherSSID7mainInterfaceName);
            }
            // These resets run after the send has returned, and the handler does not read the
            // values again.
            comboBoxOnofftmp = null;
            comboBoxEncryptiontmp = null;
            textBoxSSIDtmp = null;
            textBoxWifiPasswdtmp = null;
            comboBoxBrocastSSIDtmp = null;
            textBoxAPNumtmp = null;
        }

        /*reset form and send default settings to route*/
        private void buttonClear_Click(object sender, EventArgs e)
        {
            // clear_flag tells the Off path for StringCenter.OtherSSID7 to show progress on the
            // Cancel button instead of the Submit button. That path sets the flag back to false
            // once its send has returned.
            clear_flag = true;
             /*reset variables*/
            GetOrSetwirelessSSIDText(wirelessSSID1, "Wifi On/Off", "set", StringCenter.InfoOnTypeOn);
            GetOrSetwirelessSSIDText(wirelessSSID1, "Broadcast SSID", "set", StringCenter.InfoOnTypeOff);
            GetOrSetwirelessSSIDText(wirelessSSID1, "SSID", "set", "Wifi1");
            GetOrSetwirelessSSIDText(wirelessSSID1, "Encryption", "set", StringCenter.InfoIsEncryption);
            // Only the text is written; the Enabled state of the password box is left as it was,
            // so a box disabled at load stays disabled after Cancel.
            GetOrSetwirelessSSIDText(wirelessSSID1, "Wifi-Password", "set", "");
            GetOrSetwirelessSSIDText(wirelessSSID1, "Max Connections", "set", "1");


            // Panels 2 to 8 show Off after the reset, which matches the Off commands sent for
            // their interfaces below; their SSID, encryption and count boxes are filled but are
            // not sent.
            GetOrSetwirelessSSIDText(wirelessSSID2, "Wifi On/Off", "set", StringCenter.InfoOnTypeOff);
            GetOrSetwirelessSSIDText(wirelessSSID2, "Broadcast SSID", "set", StringCenter.InfoOnTypeOff);
            GetOrSetwirelessSSIDText(wirelessSSID2, "SSID", "set", "Wifi1");
            GetOrSetwirelessSSIDText(wirelessSSID2, "Encryption", "set", StringCenter.InfoIsEncryption);
            GetOrSetwirelessSSIDText(wirelessSSID2, "Wifi-Password", "set", "");
            GetOrSetwirelessSSIDText(wirelessSSID2, "Max Connections", "set", "1");


            GetOrSetwirelessSSIDText(wirelessSSID3, "Wifi On/Off", "set", StringCenter.InfoOnTypeOff);
            GetOrSetwirelessSSIDText(wirelessSSID3, "Broadcast SSID", "set", StringCenter.InfoOnTypeOff);
            GetOrSetwirelessSSIDText(wirelessSSID3, "SSID", "set", "Wifi1");
            GetOrSetwirelessSSIDText(wirelessSSID3, "Encryption", "set", StringCenter.InfoIsEncryption);
            GetOrSetwirelessSSIDText(wirelessSSID3, "Wifi-Password", "set", "");
            GetOrSetwirelessSSIDText(wirelessSSID3, "Max Connections", "set", "1");

            GetOrSetwirelessSSIDText(wirelessSSID4, "Wifi On/Off", "set", StringCenter.InfoOnTypeOff);
            GetOrSetwirelessSSIDText(wirelessSSID4, "Broadcast SSID", "set", StringCenter.InfoOnTypeOff);
            GetOrSetwirelessSSIDText(wirelessSSID4, "SSID", "set", "Wifi1");
            GetOrSetwirelessSSIDText(wirelessSSID4, "Encryption", "set", StringCenter.InfoIsEncryption);
            GetOrSetwirelessSSIDText(wirelessSSID4, "Wifi-Password", "set", "");
            GetOrSetwirelessSSIDText(wirelessSSID4, "Max Connections", "set", "1");


            GetOrSetwirelessSSIDText(wirelessSSID5, "Wifi On/Off", "set", StringCenter.InfoOnTypeOff);
            GetOrSetwirelessSSIDText(wirelessSSID5, "Broadcast SSID", "set", StringCenter.InfoOnTypeOff);
            GetOrSetwirelessSSIDText(wirelessSSID5, "SSID", "set", "Wifi1");
            GetOrSetwirelessSSIDText(wirelessSSID5, "Encryption", "set", StringCenter.InfoIsEncryption);
            GetOrSetwirelessSSIDText(wirelessSSID5, "Wifi-Password", "set", "");
            GetOrSetwirelessSSIDText(wirelessSSID5, "Max Connections", "set", "1");


            GetOrSetwirelessSSIDText(wirelessSSID6, "Wifi On/Off", "set", StringCenter.InfoOnTypeOff);
            GetOrSetwirelessSSIDText(wirelessSSID6, "Broadcast SSID", "set", StringCenter.InfoOnTypeOff);
            GetOrSetwirelessSSIDText(wirelessSSID6, "SSID", "set", "Wifi1");
            GetOrSetwirelessSSIDText(wirelessSSID6, "Encryption", "set", StringCenter.InfoIsEncryption);
            GetOrSetwirelessSSIDText(wirelessSSID6, "Wifi-Password", "set", "");
            GetOrSetwirelessSSIDText(wirelessSSID6, "Max Connections", "set", "1");

            GetOrSetwirelessSSIDText(wirelessSSID7, "Wifi On/Off", "set", StringCenter.InfoOnTypeOff);
            GetOrSetwirelessSSIDText(wirelessSSID7, "Broadcast SSID", "set", StringCenter.InfoOnTypeOff);
            GetOrSetwirelessSSIDText(wirelessSSID7, "SSID", "set", "Wifi1");
            GetOrSetwirelessSSIDText(wirelessSSID7, "Encryption", "set", StringCenter.InfoIsEncryption);
            GetOrSetwirelessSSIDText(wirelessSSID7, "Wifi-Password", "set", "");
            GetOrSetwirelessSSIDText(wirelessSSID7, "Max Connections", "set", "1");

            GetOrSetwirelessSSIDText(wirelessSSID8, "Wifi On/Off", "set", StringCenter.InfoOnTypeOff);
            GetOrSetwirelessSSIDText(wirelessSSID8, "Broadcast SSID", "set", StringCenter.InfoOnTypeOff);
            GetOrSetwirelessSSIDText(wirelessSSID8, "SSID", "set", "Wifi1");
            GetOrSetwirelessSSIDText(wirelessSSID8, "Encryption", "set", StringCenter.InfoIsEncryption);
            GetOrSetwirelessSSIDText(wirelessSSID8, "Wifi-Password", "set", "");
            GetOrSetwirelessSSIDText(wirelessSSID8, "Max Connections", "set", "1");


            /*sent variable to route*/
            lock (ListOperation.machineList.ElementAt(thisIndex))
            {


                // The main interface is sent On with SSID "Wifi1", as its panel shows, and the
                // other seven are sent Off, which deletes them, so their names are not used.
                SendwirelessSSIDTextToSSH(StringCenter.InfoOnTypeOn,
                    "Wifi1", StringCenter.InfoIsEncryption, "",
                    StringCenter.InfoOnTypeOff, "1",
                    ListOperation.machineList.ElementAt(thisIndex).MainInterfaceName);

                // Each Off call lands in the switch of SendwirelessSSIDTextToSSH. OtherSSID1
                // stages slot 101 here, OtherSSID2 stages slot 102, and so on up to OtherSSID7 in
                // slot 107. Only the values On/Off and the interface name are read on that path.
                SendwirelessSSIDTextToSSH(StringCenter.InfoOnTypeOff,
                "Wifi2", StringCenter.InfoIsEncryption, "",
                StringCenter.InfoOnTypeOff, "1",
                ListOperation.machineList.ElementAt(thisIndex).OtherSSID1mainInterfaceName);


                SendwirelessSSIDTextToSSH(StringCenter.InfoOnTypeOff,
                "Wifi3", StringCenter.InfoIsEncryption, "",
                StringCenter.InfoOnTypeOff, "1",
                ListOperation.machineList.ElementAt(thisIndex).OtherSSID2mainInterfaceName);


                SendwirelessSSIDTextToSSH(StringCenter.InfoOnTypeOff,
                "Wifi4", StringCenter.InfoIsEncryption, "",
                StringCenter.InfoOnTypeOff, "1",
                ListOperation.machineList.ElementAt(thisIndex).OtherSSID3mainInterfaceName);


                SendwirelessSSIDTextToSSH(StringCenter.InfoOnTypeOff,
                "Wifi5", StringCenter.InfoIsEncryption, "",
                StringCenter.InfoOnTypeOff, "1",
                ListOperation.machineList.ElementAt(thisIndex).OtherSSID4mainInterfaceName);


                SendwirelessSSIDTextToSSH(StringCenter.InfoOnTypeOff,
                "Wifi6", StringCenter.InfoIsEncryption, "",
                StringCenter.InfoOnTypeOff, "1",
                ListOperation.machineList.ElementAt(thisIndex).OtherSSID5mainInterfaceName);


                SendwirelessSSIDTextToSSH(StringCenter.InfoOnTypeOff,
                "Wifi7", StringCenter.InfoIsEncryption, "",
                StringCenter.InfoOnTypeOff, "1",
                ListOperation.machineList.ElementAt(thisIndex).OtherSSID6mainInterfaceName);

                // This last call does the send. With clear_flag set, the Cancel button shows
                // Submitting while both buttons are disabled, and clear_flag is reset after the
                // router's reply.
                SendwirelessSSIDTextToSSH(StringCenter.InfoOnTypeOff,
                "Wifi8", StringCenter.InfoIsEncryption, "",
                StringCenter.InfoOnTypeOff, "1",
                ListOperation.machineList.ElementAt(thisIndex).OtherSSID7mainInterfaceName);
            }

        }
        /**************left for function about setting and getting sth in module*****************/
        /*send data to module and display them or get message from module and send them set messages*/
        private string GetOrSetwirelessSSIDText(UserControl userC,string property,string model,
            string setText)
        {

            // Only the direct children of the panel are scanned, in Controls order; controls
            // nested inside a container child are not reached by this loop.
            for (int j = 0; j < userC.Controls.Count; j++)
            {
                // The property switch sits inside the loop, so each child is tested against the
                // one name key for that property. Names are matched by substring, so any child
                // whose name contains the key counts; for example, a child named "label70" would
                // also match the key "label7".
                switch (property)
                {
                    case "label":
                        if (userC.Controls[j].Name.IndexOf("label7") > -1)
                        {
                            if (model == "get")
                            {
                                // A get returns the first matching child's text at once. A set
                                // does not return, so it writes to every matching child and the
                                // method then ends with null.
                                return userC.Controls[j].Text;
                            }
                            else
                            {
                                userC.Controls[j].Text = setText;
                            }
                        }
                        break;
                    case "Wifi On/Off":
                        if (userC.Controls[j].Name.IndexOf("comboBoxonoff") > -1)
                        {
                            if (model == "get")
                            {
                                return userC.Controls[j].Text;
                            }
                            else
                            {
                                // In this case and the others apart from Wifi-Password, any mode
                                // other than "get" writes setText, so "disable" would be handled
                                // as a set.
                                userC.Controls[j].Text = setText;
                            }
                        }
                        break;
                    case "Broadcast SSID":
                        if (userC.Controls[j].Name.IndexOf("comboBoxGBonoff") > -1)
                        {
                            if (model == "get")
                            {
                                return userC.Controls[j].Text;
                            }
                            else
                            {
                                userC.Controls[j].Text = setText;
                            }
                        }
                        break;
                    case "SSID":
                        if (userC.Controls[j].Name.IndexOf("textBoxssidname") > -1)
                        {
                            if (model == "get")
                            {
                                return userC.Controls[j].Text;
                            }
                            else
                            {
                                userC.Controls[j].Text = setText;
                            }
                        }
                        break;
                    case "Encryption":
                        if (userC.Controls[j].Name.IndexOf("comboBoxsafe") > -1)
                        {
                            if (model == "get")
                            {
                                return userC.Controls[j].Text;
                            }
                            else
                            {
                                userC.Controls[j].Text = setText;
                            }
                        }
                        break;
                    case "Wifi-Password":
                        if (userC.Controls[j].Name.IndexOf("textBoxwifipassword") > -1)
                        {
                            if (model == "get")
                            {
                                // The password box is the only property with three modes. "get"
                                // reads the text, "set" writes it, and "disable" turns the box
                                // off; any other mode leaves the box as it is.
                                return userC.Controls[j].Text;
                            }
                            else if (model == "set")
                            {
                                userC.Controls[j].Text = setText;
                            }
                            else if (model == "disable")
                            {
                                // The mode "disable" only disables the password box and leaves its
                                // text as it is. Only the Wifi-Password case handles it.
                                userC.Controls[j].Enabled = false;
                            }
                        }
                        break;
                    case "Max Connections":
                        if (userC.Controls[j].Name.IndexOf("textBoxmaxap") > -1)
                        {
                            if (model == "get")
                            {
                                return userC.Controls[j].Text;
                            }
                            else
                            {
                                userC.Controls[j].Text = setText;
                            }
                        }
                        break;
                }
            }
            // Reached by every set or disable call, by an unknown property, and by a get that
            // finds no matching child. buttonCommit_Click passes get results straight to
            // Regex.IsMatch and string compares, so a panel missing one of these controls shows up
            // there as a null value.
            return null;
        }

        /*send basic wireless config to route*/
        private void SendwirelessSSIDTextToSSH(string comboBoxOnofftmp, string textBoxSSIDtmp,
            string comboBoxEncryptiontmp, string textBoxWifiPasswdtmp, string comboBoxBrocastSSIDtmp,
            string textBoxAPNumtmp, string InterfaceNametmp)
        {
            // Eight or more ASCII letters or digits, anchored at both ends; (?n) only turns off
            // unnamed captures and has no effect here. Example: "abcd1234" passes, while "abc123"
            // (six characters) and "abcd 1234" (contains a space) fail.
            Regex reg = new Regex("(?n)^[A-Za-z0-9]{8,}$");


            // Slots 0 to 5 hold the main interface. Other SSID k uses cmdListTmp0 + 12(k−1) up to
            // + 12(k−1) + 11, in this order: add, rename, commit, hidden, ssid, encryption, key,
            // maxassoc, device, mode, network, wds. Slot 100 holds the radio disable, 101 to 107
            // the deletes, 108 the commit and 109 the reboot. With 110 slots, the blocks stay
            // clear of 0–5 and 100–109 only when cmdListTmp0 is between 6 and 16, and above 26 the
            // write at + 83 runs past the end of the array.
            cmdListWifiOn[StringCenter.cmdListTmp0] = "uci add wireless wifi-iface";
            // Every call writes these seven add/rename/commit triples again, so the triples that
            // get sent are the ones left by the last call before the send; an add slot emptied by
            // an earlier call is written here again. The rename targets position k among the
            // wifi-iface sections, matching the kth add.
            cmdListWifiOn[StringCenter.cmdListTmp0 + 1] = "uci rename wireless.@wifi-iface[1]=" + StringCenter.OtherSSID1;
            cmdListWifiOn[StringCenter.cmdListTmp0 + 2] = "uci commit wireless";


            cmdListWifiOn[StringCenter.cmdListTmp0 + 12] = "uci add wireless wifi-iface";
            cmdListWifiOn[StringCenter.cmdListTmp0 + 13] = "uci rename wireless.@wifi-iface[2]=" + StringCenter.OtherSSID2;
            cmdListWifiOn[StringCenter.cmdListTmp0 + 14] = "uci commit wireless";


            cmdListWifiOn[StringCenter.cmdListTmp0 + 24] = "uci add wireless wifi-iface";
            cmdListWifiOn[StringCenter.cmdListTmp0 + 25] = "uci rename wireless.@wifi-iface[3]=" + StringCenter.OtherSSID3;
            cmdListWifiOn[StringCenter.cmdListTmp0 + 26] = "uci commit wireless";


            cmdListWifiOn[StringCenter.cmdListTmp0 + 36] = "uci add wireless wifi-iface";
            cmdListWifiOn[StringCenter.cmdListTmp0 + 37] = "uci rename wireless.@wifi-iface[4]=" + StringCenter.OtherSSID4;
            cmdListWifiOn[StringCenter.cmdListTmp0 + 38] = "uci commit wireless";


            cmdListWifiOn[StringCenter.cmdListTmp0 + 48] = "uci add wireless wifi-iface";
            cmdListWifiOn[StringCenter.cmdListTmp0 + 49] = "uci rename wireless.@wifi-iface[5]=" + StringCenter.OtherSSID5;
            cmdListWifiOn[StringCenter.cmdListTmp0 + 50] = "uci commit wireless";

            cmdListWifiOn[StringCenter.cmdListTmp0 + 60] = "uci add wireless wifi-iface";
            cmdListWifiOn[StringCenter.cmdListTmp0 + 61] = "uci rename wireless.@wifi-iface[6]=" + StringCenter.OtherSSID6;
            cmdListWifiOn[StringCenter.cmdListTmp0 + 62] = "uci commit wireless";

            cmdListWifiOn[StringCenter.cmdListTmp0 + 72] = "uci add wireless wifi-iface";
            cmdListWifiOn[StringCenter.cmdListTmp0 + 73] = "uci rename wireless.@wifi-iface[7]=" + StringCenter.OtherSSID7;
            cmdListWifiOn[StringCenter.cmdListTmp0 + 74] = "uci commit wireless";



            // Only the exact StringCenter.InfoOnTypeOn text takes the On path. Anything else, null
            // included, goes to the switch at the end, which stages deletes or the radio disable.
            if (comboBoxOnofftmp == StringCenter.InfoOnTypeOn)
            {
                // A panel passes when its encryption is the InfoIsEncryption label, in which case
                // its password is not checked, or when its password fits the pattern. Example:
                // "WPA2-PSK2" with the password "abc1234" (seven characters) fails and is refused
                // in the else branch below.
                if (comboBoxEncryptiontmp == StringCenter.InfoIsEncryption ||
                    reg.IsMatch(textBoxWifiPasswdtmp))
                {
                    // The other-SSID cases are matched by exact interface name. A name that
                    // matches none of them falls through to the main interface block after this
                    // chain.
                    if (InterfaceNametmp == StringCenter.OtherSSID1)
                    {
                        /*if you have set or press cancel button when you set 'ssid2' config at first time(form is loaded)
                        you can add ssid2  again */
                        if (!ListOperation.machineList.ElementAt(thisIndex).OtherSSID1wirelessOn)
                        {
                            // This rewrites the same seven triples with the same text as at the
                            // top of the method, so on this branch the staged commands do not
                            // change.
                            cmdListWifiOn[StringCenter.cmdListTmp0] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 1] = "uci rename wireless.@wifi-iface[1]=" + StringCenter.OtherSSID1;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 2] = "uci commit wireless";


                            cmdListWifiOn[StringCenter.cmdListTmp0 + 12] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 13] = "uci rename wireless.@wifi-iface[2]=" + StringCenter.OtherSSID2;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 14] = "uci commit wireless";


                            cmdListWifiOn[StringCenter.cmdListTmp0 + 24] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 25] = "uci rename wireless.@wifi-iface[3]=" + StringCenter.OtherSSID3;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 26] = "uci commit wireless";


                            cmdListWifiOn[StringCenter.cmdListTmp0 + 36] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 37] = "uci rename wireless.@wifi-iface[4]=" + StringCenter.OtherSSID4;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 38] = "uci commit wireless";


                            cmdListWifiOn[StringCenter.cmdListTmp0 + 48] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 49] = "uci rename wireless.@wifi-iface[5]=" + StringCenter.OtherSSID5;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 50] = "uci commit wireless";

                            cmdListWifiOn[StringCenter.cmdListTmp0 + 60] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 61] = "uci rename wireless.@wifi-iface[6]=" + StringCenter.OtherSSID6;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 62] = "uci commit wireless";

                            cmdListWifiOn[StringCenter.cmdListTmp0 + 72] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 73] = "uci rename wireless.@wifi-iface[7]=" + StringCenter.OtherSSID7;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 74] = "uci commit wireless";

                        }
                        else
                        {
                            // When the flag is set, only the add slot of this block is emptied to
                            // ""; its rename and commit slots keep the text written at the top of
                            // the method.
                            cmdListWifiOn[StringCenter.cmdListTmp0] = "";
                        }
                            // A broadcast value of On gives hidden=0, and anything else gives
                            // hidden=1, so an empty or unknown broadcast value hides the SSID.
                            if (comboBoxBrocastSSIDtmp == StringCenter.InfoOnTypeOn)
                            {
                                cmdListWifiOn[StringCenter.cmdListTmp0 + 3] = "uci set wireless." + InterfaceNametmp + ".hidden=0";
                            }
                            else
                            {
                                cmdListWifiOn[StringCenter.cmdListTmp0 + 3] = "uci set wireless." + InterfaceNametmp + ".hidden=1";
                            }
                            // The SSID goes through QuoteForShell because it is free text typed
                            // into the panel. Example: the name it's is sent as 'it'\''s', which
                            // the shell on the router hands to uci as it's.
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 4] = "uci set wireless." + InterfaceNametmp + ".ssid=" + QuoteForShell(textBoxSSIDtmp);
                            // Panel labels map back to uci values: "WPA-PSK" becomes psk,
                            // "WPA2-PSK2" becomes psk2, and the InfoIsEncryption label becomes
                            // none plus a delete of the key, joined by && into one shell line so
                            // the delete runs only if the set succeeds. Any other label leaves
                            // this slot null.
                            if (comboBoxEncryptiontmp == "WPA-PSK")
                            {
                                cmdListWifiOn[StringCenter.cmdListTmp0 + 5] = "uci set wireless." + InterfaceNametmp + ".encryption=psk";
                            }
                            else if (comboBoxEncryptiontmp == "WPA2-PSK2")
                            {
                                cmdListWifiOn[StringCenter.cmdListTmp0 + 5] = "uci set wireless." + InterfaceNametmp + ".encryption=psk2";
                            }
                            else if (comboBoxEncryptiontmp == StringCenter.InfoIsEncryption)
                            {
                                cmdListWifiOn[StringCenter.cmdListTmp0 + 5] = "uci set wireless." + InterfaceNametmp +
                                    ".encryption=none && uci del wireless." + InterfaceNametmp + ".key";
                            }
                            // The key slot is written only for the two WPA labels. For the none
                            // label it stays null, and the key is removed by the command in the
                            // encryption slot instead.
                            if (comboBoxEncryptiontmp == "WPA-PSK" || comboBoxEncryptiontmp == "WPA2-PSK2")
                            {
                                cmdListWifiOn[StringCenter.cmdListTmp0 + 6] = "uci set wireless." + InterfaceNametmp +
                                    ".key=" + textBoxWifiPasswdtmp;
                            }
                            // maxassoc takes the panel text unchanged; buttonCommit_Click has
                            // already checked it with apmaxnum when the panel's On/Off box read
                            // "On".
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 7] = "uci set wireless." + InterfaceNametmp +
                                ".maxassoc=" + textBoxAPNumtmp;
                    
                            // The same four fixed values for device, mode, network and wds are
                            // staged for every other-SSID block; the main interface block does not
                            // stage them.
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 8] = "uci set wireless." + InterfaceNametmp + ".device=radio0 ";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 9] = "uci set wireless." + InterfaceNametmp + ".mode=ap";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 10] = "uci set wireless." + InterfaceNametmp + ".network=lan ";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 11] = "uci set wireless." + InterfaceNametmp + ".wds=1 ";
                            // Returning here leaves the send to the call for
                            // StringCenter.OtherSSID7, which sends everything staged by the calls
                            // before it.
                            return;

                    }
                    else if (InterfaceNametmp == StringCenter.OtherSSID2)
                    {
                        // OtherSSID2 uses the block from cmdListTmp0 + 12 to + 23: add at + 12,
                        // rename + 13, commit + 14, hidden + 15, ssid + 16, encryption + 17, key +
                        // 18, maxassoc + 19, then + 20 to + 23 for the four fixed values.
                        if (!ListOperation.machineList.ElementAt(thisIndex).OtherSSID1wirelessOn)
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 1] = "uci rename wireless.@wifi-iface[1]=" + StringCenter.OtherSSID1;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 2] = "uci commit wireless";


                            cmdListWifiOn[StringCenter.cmdListTmp0 + 12] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 13] = "uci rename wireless.@wifi-iface[2]=" + StringCenter.OtherSSID2;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 14] = "uci commit wireless";


                            cmdListWifiOn[StringCenter.cmdListTmp0 + 24] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 25] = "uci rename wireless.@wifi-iface[3]=" + StringCenter.OtherSSID3;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 26] = "uci commit wireless";


                            cmdListWifiOn[StringCenter.cmdListTmp0 + 36] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 37] = "uci rename wireless.@wifi-iface[4]=" + StringCenter.OtherSSID4;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 38] = "uci commit wireless";

                            cmdListWifiOn[StringCenter.cmdListTmp0 + 48] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 49] = "uci rename wireless.@wifi-iface[5]=" + StringCenter.OtherSSID5;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 50] = "uci commit wireless";

                            cmdListWifiOn[StringCenter.cmdListTmp0 + 60] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 61] = "uci rename wireless.@wifi-iface[6]=" + StringCenter.OtherSSID6;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 62] = "uci commit wireless";

                            cmdListWifiOn[StringCenter.cmdListTmp0 + 72] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 73] = "uci rename wireless.@wifi-iface[7]=" + StringCenter.OtherSSID7;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 74] = "uci commit wireless";
                        }
                        else
                        {
                            // When the flag is set, the add slot + 12 is emptied, while rename at
                            // + 13 and commit at + 14 keep their text.
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 12] = "";
                        }

                            if (comboBoxBrocastSSIDtmp == StringCenter.InfoOnTypeOn)
                            {
                                cmdListWifiOn[StringCenter.cmdListTmp0 + 15] = "uci set wireless." + InterfaceNametmp + ".hidden=0";
                            }
                            else
                            {
                                cmdListWifiOn[StringCenter.cmdListTmp0 + 15] = "uci set wireless." + InterfaceNametmp + ".hidden=1";
                            }
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 16] = "uci set wireless." + InterfaceNametmp + ".ssid=" + QuoteForShell(textBoxSSIDtmp);
                            if (comboBoxEncryptiontmp == "WPA-PSK")
                            {
                                cmdListWifiOn[StringCenter.cmdListTmp0 + 17] = "uci set wireless." + InterfaceNametmp + ".encryption=psk";
                            }
                            else if (comboBoxEncryptiontmp == "WPA2-PSK2")
                            {
                                cmdListWifiOn[StringCenter.cmdListTmp0 + 17] = "uci set wireless." + InterfaceNametmp + ".encryption=psk2";
                            }
                            else if (comboBoxEncryptiontmp == StringCenter.InfoIsEncryption)
                            {
                                cmdListWifiOn[StringCenter.cmdListTmp0 + 17] = "uci set wireless." + InterfaceNametmp +
                                    ".encryption=none && uci del wireless." + InterfaceNametmp + ".key";
                            }
                            if (comboBoxEncryptiontmp == "WPA-PSK" || comboBoxEncryptiontmp == "WPA2-PSK2")
                            {
                                cmdListWifiOn[StringCenter.cmdListTmp0 + 18] = "uci set wireless." + InterfaceNametmp +
                                    ".key=" + textBoxWifiPasswdtmp;
                            }
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 19] = "uci set wireless." + InterfaceNametmp +
                                ".maxassoc=" + textBoxAPNumtmp;
                       
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 20] = "uci set wireless." + InterfaceNametmp + ".device=radio0 ";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 21] = "uci set wireless." + InterfaceNametmp + ".mode=ap";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 22] = "uci set wireless." + InterfaceNametmp + ".network=lan ";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 23] = "uci set wireless." + InterfaceNametmp + ".wds=1 ";
                            return;

                    }

                    else if (InterfaceNametmp == StringCenter.OtherSSID3)
                    {
                        // OtherSSID3 uses the block from cmdListTmp0 + 24 to + 35: add + 24,
                        // rename + 25, commit + 26, hidden + 27, ssid + 28, encryption + 29, key +
                        // 30, maxassoc + 31, then + 32 to + 35 for the fixed values.
                        if (!ListOperation.machineList.ElementAt(thisIndex).OtherSSID1wirelessOn)
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 1] = "uci rename wireless.@wifi-iface[1]=" + StringCenter.OtherSSID1;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 2] = "uci commit wireless";


                            cmdListWifiOn[StringCenter.cmdListTmp0 + 12] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 13] = "uci rename wireless.@wifi-iface[2]=" + StringCenter.OtherSSID2;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 14] = "uci commit wireless";

                            cmdListWifiOn[StringCenter.cmdListTmp0 + 24] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 25] = "uci rename wireless.@wifi-iface[3]=" + StringCenter.OtherSSID3;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 26] = "uci commit wireless";


                            cmdListWifiOn[StringCenter.cmdListTmp0 + 36] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 37] = "uci rename wireless.@wifi-iface[4]=" + StringCenter.OtherSSID4;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 38] = "uci commit wireless";


                            cmdListWifiOn[StringCenter.cmdListTmp0 + 48] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 49] = "uci rename wireless.@wifi-iface[5]=" + StringCenter.OtherSSID5;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 50] = "uci commit wireless";

                            cmdListWifiOn[StringCenter.cmdListTmp0 + 60] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 61] = "uci rename wireless.@wifi-iface[6]=" + StringCenter.OtherSSID6;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 62] = "uci commit wireless";

                            cmdListWifiOn[StringCenter.cmdListTmp0 + 72] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 73] = "uci rename wireless.@wifi-iface[7]=" + StringCenter.OtherSSID7;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 74] = "uci commit wireless";
                        }
                        else
                        {
                            // When the flag is set, the add slot + 24 is emptied, and rename at +
                            // 25 and commit at + 26 remain.
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 24] = "";
                        }

                        if (comboBoxBrocastSSIDtmp == StringCenter.InfoOnTypeOn)
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 27] = "uci set wireless." + InterfaceNametmp + ".hidden=0";
                        }
                        else
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 27] = "uci set wireless." + InterfaceNametmp + ".hidden=1";
                        }
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 28] = "uci set wireless." + InterfaceNametmp + ".ssid=" + QuoteForShell(textBoxSSIDtmp);
                        if (comboBoxEncryptiontmp == "WPA-PSK")
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 29] = "uci set wireless." + InterfaceNametmp + ".encryption=psk";
                        }
                        else if (comboBoxEncryptiontmp == "WPA2-PSK2")
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 29] = "uci set wireless." + InterfaceNametmp + ".encryption=psk2";
                        }
                        else if (comboBoxEncryptiontmp == StringCenter.InfoIsEncryption)
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 29] = "uci set wireless." + InterfaceNametmp +
                                ".encryption=none && uci del wireless." + InterfaceNametmp + ".key";
                        }
                        if (comboBoxEncryptiontmp == "WPA-PSK" || comboBoxEncryptiontmp == "WPA2-PSK2")
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 30] = "uci set wireless." + InterfaceNametmp +
                                ".key=" + textBoxWifiPasswdtmp;
                        }
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 31] = "uci set wireless." + InterfaceNametmp +
                            ".maxassoc=" + textBoxAPNumtmp;
                   
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 32] = "uci set wireless." + InterfaceNametmp + ".device=radio0 ";
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 33] = "uci set wireless." + InterfaceNametmp + ".mode=ap";
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 34] = "uci set wireless." + InterfaceNametmp + ".network=lan ";
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 35] = "uci set wireless." + InterfaceNametmp + ".wds=1 ";
                        return;
                    }

                    else if (InterfaceNametmp == StringCenter.OtherSSID4)
                    {
                        // OtherSSID4 uses the block from cmdListTmp0 + 36 to + 47: add + 36,
                        // rename + 37, commit + 38, hidden + 39, ssid + 40, encryption + 41, key +
                        // 42, maxassoc + 43, then + 44 to + 47.
                        if (!ListOperation.machineList.ElementAt(thisIndex).OtherSSID1wirelessOn)
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 1] = "uci rename wireless.@wifi-iface[1]=" + StringCenter.OtherSSID1;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 2] = "uci commit wireless";

                            cmdListWifiOn[StringCenter.cmdListTmp0 + 12] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 13] = "uci rename wireless.@wifi-iface[2]=" + StringCenter.OtherSSID2;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 14] = "uci commit wireless";


                            cmdListWifiOn[StringCenter.cmdListTmp0 + 24] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 25] = "uci rename wireless.@wifi-iface[3]=" + StringCenter.OtherSSID3;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 26] = "uci commit wireless";


                            cmdListWifiOn[StringCenter.cmdListTmp0 + 36] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 37] = "uci rename wireless.@wifi-iface[4]=" + StringCenter.OtherSSID4;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 38] = "uci commit wireless";


                            cmdListWifiOn[StringCenter.cmdListTmp0 + 48] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 49] = "uci rename wireless.@wifi-iface[5]=" + StringCenter.OtherSSID5;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 50] = "uci commit wireless";

                            cmdListWifiOn[StringCenter.cmdListTmp0 + 60] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 61] = "uci rename wireless.@wifi-iface[6]=" + StringCenter.OtherSSID6;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 62] = "uci commit wireless";

                            cmdListWifiOn[StringCenter.cmdListTmp0 + 72] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 73] = "uci rename wireless.@wifi-iface[7]=" + StringCenter.OtherSSID7;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 74] = "uci commit wireless";
                        }
                        else
                        {
                            // When the flag is set, only the add slot + 36 is emptied.
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 36] = "";
                        }

                        if (comboBoxBrocastSSIDtmp == StringCenter.InfoOnTypeOn)
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 39] = "uci set wireless." + InterfaceNametmp + ".hidden=0";
                        }
                        else
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 39] = "uci set wireless." + InterfaceNametmp + ".hidden=1";
                        }
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 40] = "uci set wireless." + InterfaceNametmp + ".ssid=" + QuoteForShell(textBoxSSIDtmp);
                        if (comboBoxEncryptiontmp == "WPA-PSK")
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 41] = "uci set wireless." + InterfaceNametmp + ".encryption=psk";
                        }
                        else if (comboBoxEncryptiontmp == "WPA2-PSK2")
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 41] = "uci set wireless." + InterfaceNametmp + ".encryption=psk2";
                        }
                        else if (comboBoxEncryptiontmp == StringCenter.InfoIsEncryption)
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 41] = "uci set wireless." + InterfaceNametmp +
                                ".encryption=none && uci del wireless." + InterfaceNametmp + ".key";
                        }
                        if (comboBoxEncryptiontmp == "WPA-PSK" || comboBoxEncryptiontmp == "WPA2-PSK2")
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 42] = "uci set wireless." + InterfaceNametmp +
                                ".key=" + textBoxWifiPasswdtmp;
                        }
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 43] = "uci set wireless." + InterfaceNametmp +
                            ".maxassoc=" + textBoxAPNumtmp;
                  
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 44] = "uci set wireless." + InterfaceNametmp + ".device=radio0 ";
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 45] = "uci set wireless." + InterfaceNametmp + ".mode=ap";
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 46] = "uci set wireless." + InterfaceNametmp + ".network=lan ";
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 47] = "uci set wireless." + InterfaceNametmp + ".wds=1 ";
                        return;
                    }

                    else if (InterfaceNametmp == StringCenter.OtherSSID5)
                    {
                        // OtherSSID5 uses the block from cmdListTmp0 + 48 to + 59: add + 48,
                        // rename + 49, commit + 50, hidden + 51, ssid + 52, encryption + 53, key +
                        // 54, maxassoc + 55, then + 56 to + 59.
                        if (!ListOperation.machineList.ElementAt(thisIndex).OtherSSID1wirelessOn)
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 1] = "uci rename wireless.@wifi-iface[1]=" + StringCenter.OtherSSID1;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 2] = "uci commit wireless";


                            cmdListWifiOn[StringCenter.cmdListTmp0 + 12] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 13] = "uci rename wireless.@wifi-iface[2]=" + StringCenter.OtherSSID2;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 14] = "uci commit wireless";

                            cmdListWifiOn[StringCenter.cmdListTmp0 + 24] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 25] = "uci rename wireless.@wifi-iface[3]=" + StringCenter.OtherSSID3;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 26] = "uci commit wireless";


                            cmdListWifiOn[StringCenter.cmdListTmp0 + 36] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 37] = "uci rename wireless.@wifi-iface[4]=" + StringCenter.OtherSSID4;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 38] = "uci commit wireless";


                            cmdListWifiOn[StringCenter.cmdListTmp0 + 48] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 49] = "uci rename wireless.@wifi-iface[5]=" + StringCenter.OtherSSID5;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 50] = "uci commit wireless";

                            cmdListWifiOn[StringCenter.cmdListTmp0 + 60] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 61] = "uci rename wireless.@wifi-iface[6]=" + StringCenter.OtherSSID6;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 62] = "uci commit wireless";

                            cmdListWifiOn[StringCenter.cmdListTmp0 + 72] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 73] = "uci rename wireless.@wifi-iface[7]=" + StringCenter.OtherSSID7;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 74] = "uci commit wireless";
                        }
                        else
                        {
                            // When the flag is set, only the add slot + 48 is emptied.
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 48] = "";
                        }


                        if (comboBoxBrocastSSIDtmp == StringCenter.InfoOnTypeOn)
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 51] = "uci set wireless." + InterfaceNametmp + ".hidden=0";
                        }
                        else
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 51] = "uci set wireless." + InterfaceNametmp + ".hidden=1";
                        }
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 52] = "uci set wireless." + InterfaceNametmp + ".ssid=" + QuoteForShell(textBoxSSIDtmp);
                        if (comboBoxEncryptiontmp == "WPA-PSK")
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 53] = "uci set wireless." + InterfaceNametmp + ".encryption=psk";
                        }
                        else if (comboBoxEncryptiontmp == "WPA2-PSK2")
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 53] = "uci set wireless." + InterfaceNametmp + ".encryption=psk2";
                        }
                        else if (comboBoxEncryptiontmp == StringCenter.InfoIsEncryption)
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 53] = "uci set wireless." + InterfaceNametmp +
                                ".encryption=none && uci del wireless." + InterfaceNametmp + ".key";
                        }
                        if (comboBoxEncryptiontmp == "WPA-PSK" || comboBoxEncryptiontmp == "WPA2-PSK2")
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 54] = "uci set wireless." + InterfaceNametmp +
                                ".key=" + textBoxWifiPasswdtmp;
                        }
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 55] = "uci set wireless." + InterfaceNametmp +
                            ".maxassoc=" + textBoxAPNumtmp;
                    
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 56] = "uci set wireless." + InterfaceNametmp + ".device=radio0 ";
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 57] = "uci set wireless." + InterfaceNametmp + ".mode=ap";
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 58] = "uci set wireless." + InterfaceNametmp + ".network=lan ";
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 59] = "uci set wireless." + InterfaceNametmp + ".wds=1 ";
                        return;
                    }

                 else if (InterfaceNametmp == StringCenter.OtherSSID6)
                    {
                        // OtherSSID6 uses the block from cmdListTmp0 + 60 to + 71: add + 60,
                        // rename + 61, commit + 62, hidden + 63, ssid + 64, encryption + 65, key +
                        // 66, maxassoc + 67, then + 68 to + 71.
                        if (!ListOperation.machineList.ElementAt(thisIndex).OtherSSID1wirelessOn)
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 1] = "uci rename wireless.@wifi-iface[1]=" + StringCenter.OtherSSID1;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 2] = "uci commit wireless";

                            cmdListWifiOn[StringCenter.cmdListTmp0 + 12] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 13] = "uci rename wireless.@wifi-iface[2]=" + StringCenter.OtherSSID2;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 14] = "uci commit wireless";


                            cmdListWifiOn[StringCenter.cmdListTmp0 + 24] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 25] = "uci rename wireless.@wifi-iface[3]=" + StringCenter.OtherSSID3;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 26] = "uci commit wireless";


                            cmdListWifiOn[StringCenter.cmdListTmp0 + 36] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 37] = "uci rename wireless.@wifi-iface[4]=" + StringCenter.OtherSSID4;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 38] = "uci commit wireless";


                            cmdListWifiOn[StringCenter.cmdListTmp0 + 48] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 49] = "uci rename wireless.@wifi-iface[5]=" + StringCenter.OtherSSID5;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 50] = "uci commit wireless";

                            cmdListWifiOn[StringCenter.cmdListTmp0 + 60] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 61] = "uci rename wireless.@wifi-iface[6]=" + StringCenter.OtherSSID6;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 62] = "uci commit wireless";

                            cmdListWifiOn[StringCenter.cmdListTmp0 + 72] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 73] = "uci rename wireless.@wifi-iface[7]=" + StringCenter.OtherSSID7;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 74] = "uci commit wireless";
                        }
                        else
                        {
                            // When the flag is set, only the add slot + 60 is emptied.
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 60] = "";
                        }


                        if (comboBoxBrocastSSIDtmp == StringCenter.InfoOnTypeOn)
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 63] = "uci set wireless." + InterfaceNametmp + ".hidden=0";
                        }
                        else
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 63] = "uci set wireless." + InterfaceNametmp + ".hidden=1";
                        }
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 64] = "uci set wireless." + InterfaceNametmp + ".ssid=" + QuoteForShell(textBoxSSIDtmp);
                        if (comboBoxEncryptiontmp == "WPA-PSK")
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 65] = "uci set wireless." + InterfaceNametmp + ".encryption=psk";
                        }
                        else if (comboBoxEncryptiontmp == "WPA2-PSK2")
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 65] = "uci set wireless." + InterfaceNametmp + ".encryption=psk2";
                        }
                        else if (comboBoxEncryptiontmp == StringCenter.InfoIsEncryption)
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 65] = "uci set wireless." + InterfaceNametmp +
                                ".encryption=none && uci del wireless." + InterfaceNametmp + ".key";
                        }
                        if (comboBoxEncryptiontmp == "WPA-PSK" || comboBoxEncryptiontmp == "WPA2-PSK2")
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 66] = "uci set wireless." + InterfaceNametmp +
                                ".key=" + textBoxWifiPasswdtmp;
                        }
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 67] = "uci set wireless." + InterfaceNametmp +
                            ".maxassoc=" + textBoxAPNumtmp;
                   
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 68] = "uci set wireless." + InterfaceNametmp + ".device=radio0 ";
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 69] = "uci set wireless." + InterfaceNametmp + ".mode=ap";
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 70] = "uci set wireless." + InterfaceNametmp + ".network=lan ";
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 71] = "uci set wireless." + InterfaceNametmp + ".wds=1 ";
                        return;
                    }

                    else if (InterfaceNametmp == StringCenter.OtherSSID7)
                    {
                        // OtherSSID7 uses the last block, from cmdListTmp0 + 72 to + 83: add + 72,
                        // rename + 73, commit + 74, hidden + 75, ssid + 76, encryption + 77, key +
                        // 78, maxassoc + 79, then + 80 to + 83. Unlike the other cases, it goes on
                        // to send the whole array after staging.
                        if (!ListOperation.machineList.ElementAt(thisIndex).OtherSSID1wirelessOn)
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 1] = "uci rename wireless.@wifi-iface[1]=" + StringCenter.OtherSSID1;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 2] = "uci commit wireless";

                            cmdListWifiOn[StringCenter.cmdListTmp0 + 12] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 13] = "uci rename wireless.@wifi-iface[2]=" + StringCenter.OtherSSID2;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 14] = "uci commit wireless";


                            cmdListWifiOn[StringCenter.cmdListTmp0 + 24] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 25] = "uci rename wireless.@wifi-iface[3]=" + StringCenter.OtherSSID3;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 26] = "uci commit wireless";


                            cmdListWifiOn[StringCenter.cmdListTmp0 + 36] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 37] = "uci rename wireless.@wifi-iface[4]=" + StringCenter.OtherSSID4;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 38] = "uci commit wireless";


                            cmdListWifiOn[StringCenter.cmdListTmp0 + 48] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 49] = "uci rename wireless.@wifi-iface[5]=" + StringCenter.OtherSSID5;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 50] = "uci commit wireless";

                            cmdListWifiOn[StringCenter.cmdListTmp0 + 60] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 61] = "uci rename wireless.@wifi-iface[6]=" + StringCenter.OtherSSID6;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 62] = "uci commit wireless";

                            cmdListWifiOn[StringCenter.cmdListTmp0 + 72] = "uci add wireless wifi-iface";
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 73] = "uci rename wireless.@wifi-iface[7]=" + StringCenter.OtherSSID7;
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 74] = "uci commit wireless";
                        }
                        else
                        {
                            // When the flag is set, only the add slot + 72 is emptied.
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 72] = "";
                        }


                        if (comboBoxBrocastSSIDtmp == StringCenter.InfoOnTypeOn)
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 75] = "uci set wireless." + InterfaceNametmp + ".hidden=0";
                        }
                        else
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 75] = "uci set wireless." + InterfaceNametmp + ".hidden=1";
                        }
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 76] = "uci set wireless." + InterfaceNametmp + ".ssid=" + QuoteForShell(textBoxSSIDtmp);
                        if (comboBoxEncryptiontmp == "WPA-PSK")
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 77] = "uci set wireless." + InterfaceNametmp + ".encryption=psk";
                        }
                        else if (comboBoxEncryptiontmp == "WPA2-PSK2")
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 77] = "uci set wireless." + InterfaceNametmp + ".encryption=psk2";
                        }
                        else if (comboBoxEncryptiontmp == StringCenter.InfoIsEncryption)
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 77] = "uci set wireless." + InterfaceNametmp +
                                ".encryption=none && uci del wireless." + InterfaceNametmp + ".key";
                        }
                        if (comboBoxEncryptiontmp == "WPA-PSK" || comboBoxEncryptiontmp == "WPA2-PSK2")
                        {
                            cmdListWifiOn[StringCenter.cmdListTmp0 + 78] = "uci set wireless." + InterfaceNametmp +
                                ".key=" + textBoxWifiPasswdtmp;
                        }
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 79] = "uci set wireless." + InterfaceNametmp +
                            ".maxassoc=" + textBoxAPNumtmp;
                                
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 80] = "uci set wireless." + InterfaceNametmp + ".device=radio0 ";
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 81] = "uci set wireless." + InterfaceNametmp + ".mode=ap";
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 82] = "uci set wireless." + InterfaceNametmp + ".network=lan ";
                        cmdListWifiOn[StringCenter.cmdListTmp0 + 83] = "uci set wireless." + InterfaceNametmp + ".wds=1 ";
                        // Slots 108 and 109 are fixed, so commit and reboot are always the last
                        // two entries of the array, after every staged block and every delete in
                        // 100 to 107.
                        cmdListWifiOn[108] = "uci commit wireless";
                        cmdListWifiOn[109] = "reboot";

                        //send data to route
                        foreach (string st in cmdListWifiOn)
                        {
                            // Each slot is echoed to the console with any key value masked by
                            // HideWifiKey. A null slot prints as the bare prefix, since
                            // concatenating null adds nothing.
                            Console.WriteLine("cmdListWifiOn====" + HideWifiKey(st));
                        }

                        //the encryption value is not null ,we should set button
                        //disabled
                        buttonCommit.Text = "Submitting";
                        // Both buttons are disabled while the send runs on the UI thread, and the
                        // form does not handle input until RouteConfig returns. They are enabled
                        // again afterwards whether the send succeeds, fails or throws, because the
                        // catch does not return.
                        buttonCommit.Enabled = false;
                        buttonClear.Enabled = false;
                        //try to sent commmand message to route
                        try
                        {
                            // A new SSH session is opened for each submit with the credentials
                            // given to the constructor. RouteConfig receives the whole 110-slot
                            // array, null and empty slots included.
                            ShortSSHStream shortSSHStream = new ShortSSHStream(thisHost,
                            thisUser,
                            thisPassword);
                            // RouteConfig reports its result as a bool. A false result shows
                            // Faile:01, while an exception from the constructor, from RouteConfig
                            // or from ExitSSH shows the exception message from the catch.
                            bool issuccess = shortSSHStream.RouteConfig(cmdListWifiOn);
                            //command has been done
                            if (issuccess)
                            {
                                MessageBox.Show("Succeed,machine is rebooting");
                                lock (ListOperation.machineList.ElementAt(thisIndex))
                                {
                                    // The entry is marked not connected after a successful send,
                                    // because slot 109 reboots the router. The update is done
                                    // under the same machine lock used everywhere else in this
                                    // class.
                                    ListOperation.machineList.ElementAt(thisIndex).Connected = false;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Faile:01");
                            }
                            // ExitSSH runs only when RouteConfig returns normally; if RouteConfig
                            // throws, control goes to the catch and this call is skipped.
                            shortSSHStream.ExitSSH();

                        }
                        catch
                        {
                            MessageBox.Show("Exception，submit failed");
                        }
                        // The button text and state are restored here on every outcome of the
                        // send.
                        buttonCommit.Text = "Submit";
                        buttonCommit.Enabled = true;
                        buttonClear.Enabled = true;
                        return;
                    }

                    /*main interface*/
                    cmdListWifiOn[0] = "uci set wireless.radio0.disabled=0";
                    if (comboBoxBrocastSSIDtmp == StringCenter.InfoOnTypeOn)
                    {
                        cmdListWifiOn[1] = "uci set wireless." + InterfaceNametmp + ".hidden=0";
                    }
                    else
                    {
                        cmdListWifiOn[1] = "uci set wireless." + InterfaceNametmp + ".hidden=1";
                    }
                    // As in the other blocks, the SSID is quoted with QuoteForShell, and the
                    // hidden value above follows the same rule: broadcast On gives 0, anything
                    // else gives 1.
                    cmdListWifiOn[2] = "uci set wireless." + InterfaceNametmp + ".ssid=" + QuoteForShell(textBoxSSIDtmp);
                    if (comboBoxEncryptiontmp == "WPA-PSK")
                    {
                        cmdListWifiOn[3] = "uci set wireless." + InterfaceNametmp + ".encryption=psk";
                    }
                    else if (comboBoxEncryptiontmp == "WPA2-PSK2")
                    {
                        cmdListWifiOn[3] = "uci set wireless." + InterfaceNametmp + ".encryption=psk2";
                    }
                    else if (comboBoxEncryptiontmp == StringCenter.InfoIsEncryption)
                    {
                        cmdListWifiOn[3] = "uci set wireless." + InterfaceNametmp +
                            ".encryption=none && uci del wireless." + InterfaceNametmp + ".key";
                    }
                    // The key goes into slot 4 only for the two WPA labels. For the
                    // InfoIsEncryption label, slot 3 deletes the key instead, and slot 4 stays
                    // null.
                    if (comboBoxEncryptiontmp == "WPA-PSK" || comboBoxEncryptiontmp == "WPA2-PSK2")
                    {
                        cmdListWifiOn[4] = "uci set wireless." + InterfaceNametmp +
                            ".key=" + textBoxWifiPasswdtmp;
                    }
                    // The count goes in unchanged; it was checked by apmaxnum in
                    // buttonCommit_Click, or is the fixed "1" sent by buttonClear_Click.
                    cmdListWifiOn[5] = "uci set wireless." + InterfaceNametmp +
                        ".maxassoc=" + textBoxAPNumtmp;
                    // Nothing is sent here. Panel 1's commands wait in slots 0 to 5 until the call
                    // for StringCenter.OtherSSID7 sends the array.
                    return;
                }
                else
                {
                    //if encryption value is WPA-2 and password is not right throw a message
                    MessageBox.Show("wifi password is illegal(combination of numbers or letters,and the length should not be shorter than 8)");
                    // The flag takes effect only through the check before the eighth panel in
                    // buttonCommit_Click. This panel's slots are not written, and on the eighth
                    // panel nothing is sent, because this branch has no send.
                    password_illegal = true;
                    
                }
            }
            else//close wifi1
            {

                // The Off path stages deletes by fixed section name: OtherSSIDk deletes
                // wireless.ssid(k+1) in slot 100 + k. Example: OtherSSID3 writes "uci delete
                // wireless.ssid4" to slot 103. The case labels require StringCenter.OtherSSID1 to
                // OtherSSID7 to be constants.
                switch (InterfaceNametmp)
                {
                    case StringCenter.OtherSSID1:
                        // The delete names a fixed section, not InterfaceNametmp, so it removes
                        // the section that the rename at cmdListTmp0 + 1 creates only when
                        // StringCenter.OtherSSID1 holds that same section name.
                        cmdListWifiOn[101] = "uci delete wireless.ssid2";
                        break;
                    case StringCenter.OtherSSID2:
                        cmdListWifiOn[102] = "uci delete wireless.ssid3";
                        break;
                    case StringCenter.OtherSSID3:
                        cmdListWifiOn[103] = "uci delete wireless.ssid4";
                        break;
                    case StringCenter.OtherSSID4:
                        cmdListWifiOn[104] = "uci delete wireless.ssid5";
                        break;
                    case StringCenter.OtherSSID5:
                        cmdListWifiOn[105] = "uci delete wireless.ssid6";
                        break;
                    case StringCenter.OtherSSID6:
                        cmdListWifiOn[106] = "uci delete wireless.ssid7";
                        break;
                    case StringCenter.OtherSSID7:
                        // The last Off case also stages commit and reboot, then sends the whole
                        // array as the On path does, including any blocks that earlier panels
                        // staged while On.
                        cmdListWifiOn[107] = "uci delete wireless.ssid8";
                        cmdListWifiOn[108] = "uci commit wireless";
                        cmdListWifiOn[109] = "reboot";
                        foreach (string st in cmdListWifiOn)
                        {
                            Console.WriteLine("cmdListWifiOn====" + HideWifiKey(st));
                        }

                        // clear_flag decides which button shows Submitting; both buttons are
                        // disabled either way.
                        if (!clear_flag)
                        {
                            buttonCommit.Text = "Submitting";
                        }
                        else
                        {
                            buttonClear.Text = "Submitting";
                        }
                        buttonCommit.Enabled = false;
                        buttonClear.Enabled = false;

                        ShortSSHStream shortSSHStream = new ShortSSHStream(thisHost,
                        thisUser,
                        thisPassword);
                        // This send is not inside a try block, so an exception from ShortSSHStream
                        // or RouteConfig leaves this method and reaches the click handler that
                        // started the chain.
                        bool issuccess = shortSSHStream.RouteConfig(cmdListWifiOn);
                        //command has been done
                        if (issuccess)
                        {
                            MessageBox.Show("Succeed,machine is rebooting");
                            lock (ListOperation.machineList.ElementAt(thisIndex))
                            {
                                ListOperation.machineList.ElementAt(thisIndex).Connected = false;
                            }
                        }
                        else
                        {
                            // Faile:02 marks a false result from this Off path, in the same way
                            // that Faile:01 marks one from the On path.
                            MessageBox.Show("Faile:02");
                        }
                        shortSSHStream.ExitSSH();

                        buttonCommit.Text = "Submit";
                        buttonClear.Text = "Cencel";
                        buttonCommit.Enabled = true;
                        buttonClear.Enabled = true;
                        // clear_flag is reset only here. A Cancel whose last call does not reach
                        // this case, because OtherSSID7mainInterfaceName differs from
                        // StringCenter.OtherSSID7, leaves the flag set for the next send.
                        if (clear_flag)
                        {
                            clear_flag = false;
                            return;
                        }
                break;
                        default:
                        // This covers the main interface and any name that matches no case. Only
                        // names that contain "ap_" or "wifi-iface[0]" stage slot 100; other names
                        // stage nothing at all.
                        if (InterfaceNametmp.IndexOf("ap_") > -1 || InterfaceNametmp.IndexOf("wifi-iface[0]") > -1)
                        {
                            // Slot 100 is sent later by the OtherSSID7 call, after slots 0 to 5,
                            // so a radio0 enable staged earlier in slot 0 runs before this
                            // disable.
                            cmdListWifiOn[100] = "uci set wireless.radio0.disabled=1";
                        }
                        break;
            }
        }
        }
        /*add a ssid interface to route*/
        private void buttontestaddssid_Click(object sender, EventArgs e)
        {
            // The array has 70 slots: seven blocks of seven commands at 7k to 7k+6 for ssid1 to
            // ssid7, a hidden and maxassoc pair for each at 49 + 2k, commit at 68 and reboot at
            // 69. Slots 63 to 67 stay null. Example: ssid3 (k = 2) uses slots 14 to 20 and 53 to
            // 54.
            string[] tempCommand = new string[70];
            // The lock is held only while the array is built. The SSH send below runs without it;
            // only the Connected update takes the lock again.
            lock (ListOperation.machineList.ElementAt(thisIndex))
            {
                // Each block adds an anonymous section of type ssidN and then addresses it as
                // @ssidN[0], the first section of that type, so these commands assume no earlier
                // section of that type exists.
                tempCommand[0] = "uci add wireless ssid1";
                tempCommand[1] = "uci set wireless.@ssid1[0].device=radio0 ";
                tempCommand[2] = "uci set wireless.@ssid1[0].mode=ap";
                tempCommand[3] = "uci set wireless.@ssid1[0].network=lan ";
                tempCommand[4] = "uci set wireless.@ssid1[0].wds=1 ";
                tempCommand[5] = "uci set wireless.@ssid1[0].ssid=WiFi1 ";
                tempCommand[6] = "uci set wireless.@ssid1[0].encryption=none ";

                tempCommand[7] = "uci add wireless ssid2";
                tempCommand[8] = "uci set wireless.@ssid2[0].device=radio0 ";
                tempCommand[9] = "uci set wireless.@ssid2[0].mode=ap";
                tempCommand[10] = "uci set wireless.@ssid2[0].network=lan ";
                tempCommand[11] = "uci set wireless.@ssid2[0].wds=1 ";
                tempCommand[12] = "uci set wireless.@ssid2[0].ssid=WiFi2 ";
                tempCommand[13] = "uci set wireless.@ssid2[0].encryption=none ";

                tempCommand[14] = "uci add wireless ssid3";
                tempCommand[15] = "uci set wireless.@ssid3[0].device=radio0 ";
                tempCommand[16] = "uci set wireless.@ssid3[0].mode=ap";
                tempCommand[17] = "uci set wireless.@ssid3[0].network=lan ";
                tempCommand[18] = "uci set wireless.@ssid3[0].wds=1 ";
                tempCommand[19] = "uci set wireless.@ssid3[0].ssid=WiFi3 ";
                tempCommand[20] = "uci set wireless.@ssid3[0].encryption=none ";

                tempCommand[21] = "uci add wireless ssid4";
                tempCommand[22] = "uci set wireless.@ssid4[0].device=radio0 ";
                tempCommand[23] = "uci set wireless.@ssid4[0].mode=ap";
                tempCommand[24] = "uci set wireless.@ssid4[0].network=lan ";
                tempCommand[25] = "uci set wireless.@ssid4[0].wds=1 ";
                tempCommand[26] = "uci set wireless.@ssid4[0].ssid=WiFi4 ";
                tempCommand[27] = "uci set wireless.@ssid4[0].encryption=none ";

                tempCommand[28] = "uci add wireless ssid5";
                tempCommand[29] = "uci set wireless.@ssid5[0].device=radio0 ";
                tempCommand[30] = "uci set wireless.@ssid5[0].mode=ap";
                tempCommand[31] = "uci set wireless.@ssid5[0].network=lan ";
                tempCommand[32] = "uci set wireless.@ssid5[0].wds=1 ";
                tempCommand[33] = "uci set wireless.@ssid5[0].ssid=WiFi5 ";
                tempCommand[34] = "uci set wireless.@ssid5[0].encryption=none ";

                tempCommand[35] = "uci add wireless ssid6";
                tempCommand[36] = "uci set wireless.@ssid6[0].device=radio0 ";
                tempCommand[37] = "uci set wireless.@ssid6[0].mode=ap";
                tempCommand[38] = "uci set wireless.@ssid6[0].network=lan ";
                tempCommand[39] = "uci set wireless.@ssid6[0].wds=1 ";
                tempCommand[40] = "uci set wireless.@ssid6[0].ssid=WiFi6 ";
                tempCommand[41] = "uci set wireless.@ssid6[0].encryption=none ";

                tempCommand[42] = "uci add wireless ssid7";
                tempCommand[43] = "uci set wireless.@ssid7[0].device=radio0 ";
                tempCommand[44] = "uci set wireless.@ssid7[0].mode=ap";
                tempCommand[45] = "uci set wireless.@ssid7[0].network=lan ";
                tempCommand[46] = "uci set wireless.@ssid7[0].wds=1 ";
                tempCommand[47] = "uci set wireless.@ssid7[0].ssid=WiFi7 ";
                tempCommand[48] = "uci set wireless.@ssid7[0].encryption=none ";

                // Every added section is also hidden and limited to one client. These settings are
                // staged after all seven sections exist.
                tempCommand[49] = "uci set wireless.@ssid1[0].hidden=1 ";
                tempCommand[50] = "uci set wireless.@ssid1[0].maxassoc=1 ";

                tempCommand[51] = "uci set wireless.@ssid2[0].hidden=1 ";
                tempCommand[52] = "uci set wireless.@ssid2[0].maxassoc=1 ";

                tempCommand[53] = "uci set wireless.@ssid3[0].hidden=1 ";
                tempCommand[54] = "uci set wireless.@ssid3[0].maxassoc=1 ";

                tempCommand[55] = "uci set wireless.@ssid4[0].hidden=1 ";
                tempCommand[56] = "uci set wireless.@ssid4[0].maxassoc=1 ";

                tempCommand[57] = "uci set wireless.@ssid5[0].hidden=1 ";
                tempCommand[58] = "uci set wireless.@ssid5[0].maxassoc=1 ";

                tempCommand[59] = "uci set wireless.@ssid6[0].hidden=1 ";
                tempCommand[60] = "uci set wireless.@ssid6[0].maxassoc=1 ";

                tempCommand[61] = "uci set wireless.@ssid7[0].hidden=1 ";
                tempCommand[62] = "uci set wireless.@ssid7[0].maxassoc=1 ";


                // Commit and reboot sit in the two last slots, so they follow every staged set
                // command, as slots 108 and 109 do in cmdListWifiOn.
                tempCommand[68] = "uci commit wireless";
                tempCommand[69] = "reboot";
                foreach (string st in tempCommand)
                {
                    // Printed without masking; none of these commands carries a key.
                    Console.WriteLine("cmdListWifiOn====" + st);
                }

            }
            // Only this button is disabled during the send; the Submit and Cancel buttons stay
            // usable.
            buttontestaddssid.Text = "seting";
            buttontestaddssid.Enabled = false;
            try
            {
                ShortSSHStream shortSSHStream = new ShortSSHStream(thisHost,
                thisUser,
                thisPassword);
                // The same send pattern as the On path of SendwirelessSSIDTextToSSH: success marks
                // the entry not connected, a false result shows Faile:01, and any exception shows
                // the exception message without calling ExitSSH.
                bool issuccess = shortSSHStream.RouteConfig(tempCommand);
                //command has been done
                if (issuccess)
                {
                    MessageBox.Show("Succeed,machine is rebooting");
                    lock (ListOperation.machineList.ElementAt(thisIndex))
                    {
                        ListOperation.machineList.ElementAt(thisIndex).Connected = false;
                    }
                }
                else
                {
                    MessageBox.Show("Faile:01");
                }
                shortSSHStream.ExitSSH();

            }
            catch
            {
                MessageBox.Show("Exception，submit failed");
            }
            // The text and state are restored after any outcome, because the catch falls through
            // to here.
            buttontestaddssid.Text = "test_add";
            buttontestaddssid.Enabled = true;

        }
        /*add Hard or soft ssid interfaces to ui*/
        private void buttonAddssid_Click(object sender, EventArgs e)
        {

            
            // Each branch tests for pages 1 to k attached and pages k+1 to 10 detached, then
            // attaches page k+1. Example: with pages 1 to 3 showing, the third branch leaves pages
            // 1 to 4 showing.
            if ((tabPage1.Parent == this.tabControlSSID) && (tabPage2.Parent == null) &&
                (tabPage3.Parent == null)&&(tabPage4.Parent == null) &&
                (tabPage5.Parent == null) && (tabPage6.Parent == null) && (tabPage7.Parent == null) &&
                (tabPage8.Parent == null) && (tabPage9.Parent == null) && (tabPage10.Parent == null))
            {
                // Setting Parent to tabControlSSID on a page that is already there changes
                // nothing. A newly attached page is added after the pages already showing, so
                // stepping one page at a time keeps the SSID order.
                tabPage1.Parent = this.tabControlSSID; 
                tabPage2.Parent = this.tabControlSSID;
                tabPage3.Parent = null;
                tabPage4.Parent = null;
                tabPage5.Parent = null;
                tabPage6.Parent = null;
                tabPage7.Parent = null;
                tabPage8.Parent = null;
                tabPage9.Parent = null;
                tabPage10.Parent = null;
            }
            else if ((tabPage1.Parent == this.tabControlSSID) && (tabPage2.Parent == this.tabControlSSID)
                && (tabPage3.Parent == null) && (tabPage4.Parent == null) &&
                (tabPage5.Parent == null) && (tabPage6.Parent == null) && (tabPage7.Parent == null) &&
                (tabPage8.Parent == null) && (tabPage9.Parent == null) && (tabPage10.Parent == null))
            {
                tabPage1.Parent = this.tabControlSSID;
                tabPage2.Parent = this.tabControlSSID;
                tabPage3.Parent = this.tabControlSSID;
                tabPage4.Parent = null;
                tabPage5.Parent = null;
                tabPage6.Parent = null;
                tabPage7.Parent = null;
                tabPage8.Parent = null;
                tabPage9.Parent = null;
                tabPage10.Parent = null;
            }

            else if ((tabPage1.Parent == this.tabControlSSID) && (tabPage2.Parent == this.tabControlSSID)
                && (tabPage3.Parent == this.tabControlSSID) && (tabPage4.Parent == null) &&
                (tabPage5.Parent == null) && (tabPage6.Parent == null) && (tabPage7.Parent == null) &&
                (tabPage8.Parent == null) && (tabPage9.Parent == null) && (tabPage10.Parent == null))
            {
                tabPage1.Parent = this.tabControlSSID;
                tabPage2.Parent = this.tabControlSSID;
                tabPage3.Parent = this.tabControlSSID;
                tabPage4.Parent = this.tabControlSSID;
                tabPage5.Parent = null;
                tabPage6.Parent = null;
                tabPage7.Parent = null;
                tabPage8.Parent = null;
                tabPage9.Parent = null;
                tabPage10.Parent = null;
            }

            else if ((tabPage1.Parent == this.tabControlSSID) && (tabPage2.Parent == this.tabControlSSID)
                && (tabPage3.Parent == this.tabControlSSID) && (tabPage4.Parent == this.tabControlSSID) &&
                (tabPage5.Parent == null) && (tabPage6.Parent == null) && (tabPage7.Parent == null) &&
                (tabPage8.Parent == null) && (tabPage9.Parent == null) && (tabPage10.Parent == null))
            {
                tabPage1.Parent = this.tabControlSSID;
                tabPage2.Parent = this.tabControlSSID;
                tabPage3.Parent = this.tabControlSSID;
                tabPage4.Parent = this.tabControlSSID;
                tabPage5.Parent = this.tabControlSSID;
                tabPage6.Parent = null;
                tabPage7.Parent = null;
                tabPage8.Parent = null;
                tabPage9.Parent = null;
                tabPage10.Parent = null;
            }

            else if ((tabPage1.Parent == this.tabControlSSID) && (tabPage2.Parent == this.tabControlSSID)
                && (tabPage3.Parent == this.tabControlSSID) && (tabPage4.Parent == this.tabControlSSID) &&
                (tabPage5.Parent == this.tabControlSSID) && (tabPage6.Parent == null) && (tabPage7.Parent == null) &&
                (tabPage8.Parent == null) && (tabPage9.Parent == null) && (tabPage10.Parent == null))
            {
                tabPage1.Parent = this.tabControlSSID;
                tabPage2.Parent = this.tabControlSSID;
                tabPage3.Parent = this.tabControlSSID;
                tabPage4.Parent = this.tabControlSSID;
                tabPage5.Parent = this.tabControlSSID;
                tabPage6.Parent = this.tabControlSSID;
                tabPage7.Parent = null;
                tabPage8.Parent = null;
                tabPage9.Parent = null;
                tabPage10.Parent = null;
            }
            else if ((tabPage1.Parent == this.tabControlSSID) && (tabPage2.Parent == this.tabControlSSID)
                && (tabPage3.Parent == this.tabControlSSID) && (tabPage4.Parent == this.tabControlSSID) &&
                (tabPage5.Parent == this.tabControlSSID) && (tabPage6.Parent == this.tabControlSSID) && (tabPage7.Parent == null) &&
                (tabPage8.Parent == null) && (tabPage9.Parent == null) && (tabPage10.Parent == null))
            {
                tabPage1.Parent = this.tabControlSSID;
                tabPage2.Parent = this.tabControlSSID;
                tabPage3.Parent = this.tabControlSSID;
                tabPage4.Parent = this.tabControlSSID;
                tabPage5.Parent = this.tabControlSSID;
                tabPage6.Parent = this.tabControlSSID;
                tabPage7.Parent = this.tabControlSSID;
                tabPage8.Parent = null;
                tabPage9.Parent = null;
                tabPage10.Parent = null;
            }

            else if ((tabPage1.Parent == this.tabControlSSID) && (tabPage2.Parent == this.tabControlSSID)
                && (tabPage3.Parent == this.tabControlSSID) && (tabPage4.Parent == this.tabControlSSID) &&
                (tabPage5.Parent == this.tabControlSSID) && (tabPage6.Parent == this.tabControlSSID) && (tabPage7.Parent == this.tabControlSSID) &&
                (tabPage8.Parent == null)&& (tabPage9.Parent == null) && (tabPage10.Parent == null))
            {
                tabPage1.Parent = this.tabControlSSID;
                tabPage2.Parent = this.tabControlSSID;
                tabPage3.Parent = this.tabControlSSID;
                tabPage4.Parent = this.tabControlSSID;
                tabPage5.Parent = this.tabControlSSID;
                tabPage6.Parent = this.tabControlSSID;
                tabPage7.Parent = this.tabControlSSID;
                tabPage8.Parent = this.tabControlSSID;
                tabPage9.Parent = null;
                tabPage10.Parent = null;
            }
            else
            {
                // Any other layout, including pages 1 to 8 all showing as they are after
                // FormBasicConfig_Load, ends with pages 1 to 8 attached and pages 9 and 10
                // detached. Pressing the button straight after load therefore changes nothing;
                // pages 9 and 10 are never attached by this method.
                tabPage1.Parent = this.tabControlSSID;
                tabPage2.Parent = this.tabControlSSID;
                tabPage3.Parent = this.tabControlSSID;
                tabPage4.Parent = this.tabControlSSID;
                tabPage5.Parent = this.tabControlSSID;
                tabPage6.Parent = this.tabControlSSID;
                tabPage7.Parent = this.tabControlSSID;
                tabPage8.Parent = this.tabControlSSID;
                tabPage9.Parent = null;
                tabPage10.Parent = null;
            }
            

        }
        /*un-available!!!been abondoned*/
        private void buttonDeletessid_Click(object sender, EventArgs e)
        {
            // Mirrors buttonAddssid_Click: with pages 1 to k attached, page k is detached, but
            // page 1 always stays. Example: pages 1 to 8 showing becomes 1 to 7, and with only
            // page 1 showing, nothing changes.
            if ((tabPage1.Parent == this.tabControlSSID) && (tabPage2.Parent == null) &&
                (tabPage3.Parent == null) && (tabPage4.Parent == null) &&
                (tabPage5.Parent == null) && (tabPage6.Parent == null) && (tabPage7.Parent == null) &&
                (tabPage8.Parent == null) && (tabPage9.Parent == null) && (tabPage10.Parent == null))
            {
                // With only page 1 showing, it is set to stay, so the tab control never becomes
                // empty through this handler.
                tabPage1.Parent = this.tabControlSSID;
                tabPage2.Parent = null;
                tabPage3.Parent = null;
                tabPage4.Parent = null;
                tabPage5.Parent = null;
                tabPage6.Parent = null;
                tabPage7.Parent = null;
                tabPage8.Parent = null;
                tabPage9.Parent = null;
                tabPage10.Parent = null;
            }
            else if ((tabPage1.Parent == this.tabControlSSID) && (tabPage2.Parent == this.tabControlSSID)
                && (tabPage3.Parent == null) && (tabPage4.Parent == null) &&
                (tabPage5.Parent == null) && (tabPage6.Parent == null) && (tabPage7.Parent == null) &&
                (tabPage8.Parent == null) && (tabPage9.Parent == null) && (tabPage10.Parent == null))
            {
                tabPage1.Parent = this.tabControlSSID;
                tabPage2.Parent = null;
                tabPage3.Parent = null;
                tabPage4.Parent = null;
                tabPage5.Parent = null;
                tabPage6.Parent = null;
                tabPage7.Parent = null;
                tabPage8.Parent = null;
                tabPage9.Parent = null;
                tabPage10.Parent = null;
            }

            else if ((tabPage1.Parent == this.tabControlSSID) && (tabPage2.Parent == this.tabControlSSID)
                && (tabPage3.Parent == this.tabControlSSID) && (tabPage4.Parent == null) &&
                (tabPage5.Parent == null) && (tabPage6.Parent == null) && (tabPage7.Parent == null) &&
                (tabPage8.Parent == null) && (tabPage9.Parent == null) && (tabPage10.Parent == null))
            {
                tabPage1.Parent = this.tabControlSSID;
                tabPage2.Parent = this.tabControlSSID;
                tabPage3.Parent = null;
                tabPage4.Parent = null;
                tabPage5.Parent = null;
                tabPage6.Parent = null;
                tabPage7.Parent = null;
                tabPage8.Parent = null;
                tabPage9.Parent = null;
                tabPage10.Parent = null;
            }

            else if ((tabPage1.Parent == this.tabControlSSID) && (tabPage2.Parent == this.tabControlSSID)
                && (tabPage3.Parent == this.tabControlSSID) && (tabPage4.Parent == this.tabControlSSID) &&
                (tabPage5.Parent == null) && (tabPage6.Parent == null) && (tabPage7.Parent == null) &&
                (tabPage8.Parent == null) && (tabPage9.Parent == null) && (tabPage10.Parent == null))
            {
                tabPage1.Parent = this.tabControlSSID;
                tabPage2.Parent = this.tabControlSSID;
                tabPage3.Parent = this.tabControlSSID;
                tabPage4.Parent = null;
                tabPage5.Parent = null;
                tabPage6.Parent = null;
                tabPage7.Parent = null;
                tabPage8.Parent = null;
                tabPage9.Parent = null;
                tabPage10.Parent = null;
            }

            else if ((tabPage1.Parent == this.tabControlSSID) && (tabPage2.Parent == this.tabControlSSID)
                && (tabPage3.Parent == this.tabControlSSID) && (tabPage4.Parent == this.tabControlSSID) &&
                (tabPage5.Parent == this.tabControlSSID) && (tabPage6.Parent == null) && (tabPage7.Parent == null) &&
                (tabPage8.Parent == null) && (tabPage9.Parent == null) && (tabPage10.Parent == null))
            {
                tabPage1.Parent = this.tabControlSSID;
                tabPage2.Parent = this.tabControlSSID;
                tabPage3.Parent = this.tabControlSSID;
                tabPage4.Parent = this.tabControlSSID;
                tabPage5.Parent = null;
                tabPage6.Parent = null;
                tabPage7.Parent = null;
                tabPage8.Parent = null;
                tabPage9.Parent = null;
                tabPage10.Parent = null;
            }

            else if ((tabPage1.Parent == this.tabControlSSID) && (tabPage2.Parent == this.tabControlSSID)
                && (tabPage3.Parent == this.tabControlSSID) && (tabPage4.Parent == this.tabControlSSID) &&
                (tabPage5.Parent == this.tabControlSSID) && (tabPage6.Parent == this.tabControlSSID) && (tabPage7.Parent == null) &&
                (tabPage8.Parent == null) && (tabPage9.Parent == null) && (tabPage10.Parent == null))
            {
                tabPage1.Parent = this.tabControlSSID;
                tabPage2.Parent = this.tabControlSSID;
                tabPage3.Parent = this.tabControlSSID;
                tabPage4.Parent = this.tabControlSSID;
                tabPage5.Parent = this.tabControlSSID;
                tabPage6.Parent = null;
                tabPage7.Parent = null;
                tabPage8.Parent = null;
                tabPage9.Parent = null;
                tabPage10.Parent = null;
            }
            else if ((tabPage1.Parent == this.tabControlSSID) && (tabPage2.Parent == this.tabControlSSID)
                && (tabPage3.Parent == this.tabControlSSID) && (tabPage4.Parent == this.tabControlSSID) &&
                (tabPage5.Parent == this.tabControlSSID) && (tabPage6.Parent == this.tabControlSSID) && (tabPage7.Parent == this.tabControlSSID) &&
                (tabPage8.Parent == null) && (tabPage9.Parent == null) && (tabPage10.Parent == null))
            {
                tabPage1.Parent = this.tabControlSSID;
                tabPage2.Parent = this.tabControlSSID;
                tabPage3.Parent = this.tabControlSSID;
                tabPage4.Parent = this.tabControlSSID;
                tabPage5.Parent = this.tabControlSSID;
                tabPage6.Parent = this.tabControlSSID;
                tabPage7.Parent = null;
                tabPage8.Parent = null;
                tabPage9.Parent = null;
                tabPage10.Parent = null;
            }

            else if ((tabPage1.Parent == this.tabControlSSID) && (tabPage2.Parent == this.tabControlSSID)
                && (tabPage3.Parent == this.tabControlSSID) && (tabPage4.Parent == this.tabControlSSID) &&
                (tabPage5.Parent == this.tabControlSSID) && (tabPage6.Parent == this.tabControlSSID) && (tabPage7.Parent == this.tabControlSSID) &&
                (tabPage8.Parent == this.tabControlSSID) && (tabPage9.Parent == null) && (tabPage10.Parent == null))
            {
                tabPage1.Parent = this.tabControlSSID;
                tabPage2.Parent = this.tabControlSSID;
                tabPage3.Parent = this.tabControlSSID;
                tabPage4.Parent = this.tabControlSSID;
                tabPage5.Parent = this.tabControlSSID;
                tabPage6.Parent = this.tabControlSSID;
                tabPage7.Parent = this.tabControlSSID;
                tabPage8.Parent = null;
                tabPage9.Parent = null;
                tabPage10.Parent = null;
            }
            else
            {
                // Any other layout falls back to page 1 alone, which detaches every other page at
                // once.
                tabPage1.Parent = this.tabControlSSID;
                tabPage2.Parent = null;
                tabPage3.Parent = null;
                tabPage4.Parent = null;
                tabPage5.Parent = null;
                tabPage6.Parent = null;
                tabPage7.Parent = null;
                tabPage8.Parent = null;
                tabPage9.Parent = null;
                tabPage10.Parent = null;
            }

        }


/**************display message of routes*****************/

        /*load wireless messages from ListOperation.machineList[intIndex] to form when the form is loaded*/
        private void ChangewirelessSSID0Text(UserControl tempwirelessssid) 
        {
  
            // Each field is read through ElementAt on every access, and FormBasicConfig_Load holds
            // the machine lock around all eight fill calls, so the panel mirrors the entry as it
            // was during that lock.
            labelMainInterface.Text = ListOperation.machineList.ElementAt(thisIndex).MainInterfaceName;
            //display wifi is on or off 
            if (ListOperation.machineList.ElementAt(thisIndex).WirelessOn)
            {
                // The On/Off box gets the shared InfoOnTypeOn and InfoOnTypeOff labels, which
                // SendwirelessSSIDTextToSSH compares against when the panel is submitted.
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi On/Off", "set", StringCenter.InfoOnTypeOn);
            }
            else
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi On/Off", "set", StringCenter.InfoOnTypeOff);
            }
            //display broadcast SSID is on or off
            if (ListOperation.machineList.ElementAt(thisIndex).BrocastSSIDOn)
            {
                // Broadcast is shown with the same two labels, and when sent back it becomes
                // hidden=0 for On or hidden=1 for anything else.
                GetOrSetwirelessSSIDText(tempwirelessssid, "Broadcast SSID", "set", StringCenter.InfoOnTypeOn);
            }
            else
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Broadcast SSID", "set", StringCenter.InfoOnTypeOff);
            }
            // The stored SSID is shown unchanged. If it contains a space it will be refused on
            // submit until it is edited.
            GetOrSetwirelessSSIDText(tempwirelessssid, "SSID", "set", ListOperation.machineList.ElementAt(thisIndex).SSID);
            /*display encryption mode is WPA-PSK or WPA2-PSK2 or NONE
             if mode if WAP2-PSK2 or WPA-PSK,the password should be displayed*/
            if (ListOperation.machineList.ElementAt(thisIndex).EncryptionMode == "psk")
            {
                // uci encryption values are turned into panel labels here and back again in
                // SendwirelessSSIDTextToSSH: psk becomes WPA-PSK and psk2 becomes WPA2-PSK2. The
                // stored password is shown only for these two values.
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", "WPA-PSK");
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "set", ListOperation.machineList.ElementAt(thisIndex).WirelessPassword);
            }
            else if (ListOperation.machineList.ElementAt(thisIndex).EncryptionMode == "psk2")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", "WPA2-PSK2");
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "set", ListOperation.machineList.ElementAt(thisIndex).WirelessPassword);
            }
            else if (ListOperation.machineList.ElementAt(thisIndex).EncryptionMode == "none")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", StringCenter.InfoIsEncryption);
                // For none, for an empty mode and for any other stored value, the panel shows the
                // InfoIsEncryption label and the password box is disabled, with its text left as
                // it was. A null mode equals neither "none" nor "", so it also ends in the last
                // branch.
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "disable", null);
            }
            else if (ListOperation.machineList.ElementAt(thisIndex).EncryptionMode == "")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", StringCenter.InfoIsEncryption);
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "disable", null);
            }
            else
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", StringCenter.InfoIsEncryption);
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "disable", null);
            }
            // The stored count is shown unchanged; it is checked by apmaxnum only when the panel
            // is submitted while On.
            GetOrSetwirelessSSIDText(tempwirelessssid, "Max Connections", "set", ListOperation.machineList.ElementAt(thisIndex).MaxAPNum);
        }
        
        /*the same with above module*/
        private void ChangewirelessSSID1Text(UserControl tempwirelessssid)
        {
            // Follows the same steps as ChangewirelessSSID0Text, reading the machine's OtherSSID1
            // fields. The panel filled here is submitted with OtherSSID1mainInterfaceName, so a
            // round trip keeps each value paired with its own interface.
            labelMainInterface.Text = ListOperation.machineList.ElementAt(thisIndex).OtherSSID1mainInterfaceName;
            if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID1wirelessOn)
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi On/Off", "set", StringCenter.InfoOnTypeOn);
            }
            else
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi On/Off", "set", StringCenter.InfoOnTypeOff);
            }
            if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID1brocastSSIDOn)
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Broadcast SSID", "set", StringCenter.InfoOnTypeOn);
            }
            else
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Broadcast SSID", "set", StringCenter.InfoOnTypeOff);
            }
            GetOrSetwirelessSSIDText(tempwirelessssid, "SSID", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID1);
            if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID1encryptionMode == "psk")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", "WPA-PSK");
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID1wirelessPassword);
            }
            else if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID1encryptionMode == "psk2")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", "WPA2-PSK2");
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID1wirelessPassword);
            }
            else if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID1encryptionMode == "none")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", StringCenter.InfoIsEncryption);
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "disable", null);
            }
            else if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID1encryptionMode == "")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", StringCenter.InfoIsEncryption);
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "disable", null);
            }
            else
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", StringCenter.InfoIsEncryption);
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "disable", null);
            }
            GetOrSetwirelessSSIDText(tempwirelessssid, "Max Connections", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID1maxAPNum);
        }

        /*the same with above module*/
        private void ChangewirelessSSID2Text(UserControl tempwirelessssid)
        {
            // Follows the same steps as ChangewirelessSSID0Text for the OtherSSID2 fields. This
            // panel is sent back with OtherSSID2mainInterfaceName and staged from cmdListTmp0 +
            // 12.
            labelMainInterface.Text = ListOperation.machineList.ElementAt(thisIndex).OtherSSID2mainInterfaceName;
            if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID2wirelessOn)
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi On/Off", "set", StringCenter.InfoOnTypeOn);
            }
            else
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi On/Off", "set", StringCenter.InfoOnTypeOff);
            }
            if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID2brocastSSIDOn)
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Broadcast SSID", "set", StringCenter.InfoOnTypeOn);
            }
            else
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Broadcast SSID", "set", StringCenter.InfoOnTypeOff);
            }
            GetOrSetwirelessSSIDText(tempwirelessssid, "SSID", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID2);
            if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID2encryptionMode == "psk")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", "WPA-PSK");
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID2wirelessPassword);
            }
            else if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID2encryptionMode == "psk2")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", "WPA2-PSK2");
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID2wirelessPassword);
            }
            else if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID2encryptionMode == "none")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", StringCenter.InfoIsEncryption);
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "disable", null);
            }
            else if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID2encryptionMode == "")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", StringCenter.InfoIsEncryption);
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "disable", null);
            }
            else
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", StringCenter.InfoIsEncryption);
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "disable", null);
            }
            GetOrSetwirelessSSIDText(tempwirelessssid, "Max Connections", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID2maxAPNum);
        }


        /// <summary>
        /// Follows the same steps as ChangewirelessSSID0Text for the OtherSSID3 fields, whose panel
        /// is sent with OtherSSID3mainInterfaceName and staged from cmdListTmp0 + 24.
        /// </summary>
        private void ChangewirelessSSID3Text(UserControl tempwirelessssid)
        {
           

            labelMainInterface.Text = ListOperation.machineList.ElementAt(thisIndex).OtherSSID3mainInterfaceName;
            if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID3wirelessOn)
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi On/Off", "set", StringCenter.InfoOnTypeOn);
            }
            else
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi On/Off", "set", StringCenter.InfoOnTypeOff);
            }
            if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID3brocastSSIDOn)
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Broadcast SSID", "set", StringCenter.InfoOnTypeOn);
            }
            else
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Broadcast SSID", "set", StringCenter.InfoOnTypeOff);
            }
            GetOrSetwirelessSSIDText(tempwirelessssid, "SSID", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID3);
            if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID3encryptionMode == "psk")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", "WPA-PSK");
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID3wirelessPassword);
            }
            else if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID3encryptionMode == "psk2")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", "WPA2-PSK2");
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID3wirelessPassword);
            }
            else if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID3encryptionMode == "none")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", StringCenter.InfoIsEncryption);
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "disable", null);
            }
            else if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID3encryptionMode == "")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", StringCenter.InfoIsEncryption);
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "disable", null);
            }
            else
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", StringCenter.InfoIsEncryption);
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "disable", null);
            }
            GetOrSetwirelessSSIDText(tempwirelessssid, "Max Connections", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID3maxAPNum);
        }


        /// <summary>
        /// Follows the same steps as ChangewirelessSSID0Text for the OtherSSID4 fields, whose panel
        /// is sent with OtherSSID4mainInterfaceName and staged from cmdListTmp0 + 36.
        /// </summary>
        private void ChangewirelessSSID4Text(UserControl tempwirelessssid)
        {
           

            labelMainInterface.Text = ListOperation.machineList.ElementAt(thisIndex).OtherSSID4mainInterfaceName;
            if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID4wirelessOn)
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi On/Off", "set", StringCenter.InfoOnTypeOn);
            }
            else
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi On/Off", "set", StringCenter.InfoOnTypeOff);
            }
            if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID4brocastSSIDOn)
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Broadcast SSID", "set", StringCenter.InfoOnTypeOn);
            }
            else
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Broadcast SSID", "set", StringCenter.InfoOnTypeOff);
            }
            GetOrSetwirelessSSIDText(tempwirelessssid, "SSID", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID4);
            if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID4encryptionMode == "psk")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", "WPA-PSK");
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID4wirelessPassword);
            }
            else if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID4encryptionMode == "psk2")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", "WPA2-PSK2");
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID4wirelessPassword);
            }
            else if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID4encryptionMode == "none")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", StringCenter.InfoIsEncryption);
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "disable", null);
            }
            else if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID4encryptionMode == "")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", StringCenter.InfoIsEncryption);
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "disable", null);
            }
            else
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", StringCenter.InfoIsEncryption);
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "disable", null);
            }

            GetOrSetwirelessSSIDText(tempwirelessssid, "Max Connections", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID4maxAPNum);
        }

        /// <summary>
        /// Follows the same steps as ChangewirelessSSID0Text for the OtherSSID5 fields, whose panel
        /// is sent with OtherSSID5mainInterfaceName and staged from cmdListTmp0 + 48.
        /// </summary>
        private void ChangewirelessSSID5Text(UserControl tempwirelessssid)
        {
            labelMainInterface.Text = ListOperation.machineList.ElementAt(thisIndex).OtherSSID5mainInterfaceName;
            if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID5wirelessOn)
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi On/Off", "set", StringCenter.InfoOnTypeOn);
            }
            else
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi On/Off", "set", StringCenter.InfoOnTypeOff);
            }
            if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID5brocastSSIDOn)
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Broadcast SSID", "set", StringCenter.InfoOnTypeOn);
            }
            else
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Broadcast SSID", "set", StringCenter.InfoOnTypeOff);
            }
            GetOrSetwirelessSSIDText(tempwirelessssid, "SSID", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID5);
            if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID5encryptionMode == "psk")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", "WPA-PSK");
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID5wirelessPassword);
            }
            else if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID5encryptionMode == "psk2")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", "WPA2-PSK2");
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID5wirelessPassword);
            }
            else if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID5encryptionMode == "none")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", StringCenter.InfoIsEncryption);
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "disable", null);
            }
            else if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID5encryptionMode == "")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", StringCenter.InfoIsEncryption);
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "disable", null);
            }
            else
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", StringCenter.InfoIsEncryption);
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "disable", null);
            }

            GetOrSetwirelessSSIDText(tempwirelessssid, "Max Connections", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID5maxAPNum);
        }

        /// <summary>
        /// Follows the same steps as ChangewirelessSSID0Text for the OtherSSID6 fields, whose panel
        /// is sent with OtherSSID6mainInterfaceName and staged from cmdListTmp0 + 60.
        /// </summary>
        private void ChangewirelessSSID6Text(UserControl tempwirelessssid)
        {
            labelMainInterface.Text = ListOperation.machineList.ElementAt(thisIndex).OtherSSID6mainInterfaceName;
            if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID6wirelessOn)
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi On/Off", "set", StringCenter.InfoOnTypeOn);
            }
            else
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi On/Off", "set", StringCenter.InfoOnTypeOff);
            }
            if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID6brocastSSIDOn)
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Broadcast SSID", "set", StringCenter.InfoOnTypeOn);
            }
            else
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Broadcast SSID", "set", StringCenter.InfoOnTypeOff);
            }
            GetOrSetwirelessSSIDText(tempwirelessssid, "SSID", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID6);
            if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID6encryptionMode == "psk")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", "WPA-PSK");
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID6wirelessPassword);
            }
            else if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID6encryptionMode == "psk2")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", "WPA2-PSK2");
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID6wirelessPassword);
            }
            else if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID6encryptionMode == "none")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", StringCenter.InfoIsEncryption);
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "disable", null);
            }
            else if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID6encryptionMode == "")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", StringCenter.InfoIsEncryption);
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "disable", null);
            }
            else
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", StringCenter.InfoIsEncryption);
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "disable", null);
            }

            GetOrSetwirelessSSIDText(tempwirelessssid, "Max Connections", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID6maxAPNum);
        }


        /// <summary>
        /// Follows the same steps as ChangewirelessSSID0Text for the OtherSSID7 fields. It runs
        /// last at load, so its interface name is the one left in labelMainInterface, and its panel
        /// is the one whose submit triggers the send.
        /// </summary>
        private void ChangewirelessSSID7Text(UserControl tempwirelessssid)
        {
            labelMainInterface.Text = ListOperation.machineList.ElementAt(thisIndex).OtherSSID7mainInterfaceName;
            if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID7wirelessOn)
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi On/Off", "set", StringCenter.InfoOnTypeOn);
            }
            else
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi On/Off", "set", StringCenter.InfoOnTypeOff);
            }
            if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID7brocastSSIDOn)
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Broadcast SSID", "set", StringCenter.InfoOnTypeOn);
            }
            else
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Broadcast SSID", "set", StringCenter.InfoOnTypeOff);
            }
            GetOrSetwirelessSSIDText(tempwirelessssid, "SSID", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID7);
            if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID7encryptionMode == "psk")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", "WPA-PSK");
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID7wirelessPassword);
            }
            else if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID7encryptionMode == "psk2")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", "WPA2-PSK2");
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID7wirelessPassword);
            }
            else if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID7encryptionMode == "none")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", StringCenter.InfoIsEncryption);
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "disable", null);
            }
            else if (ListOperation.machineList.ElementAt(thisIndex).OtherSSID7encryptionMode == "")
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", StringCenter.InfoIsEncryption);
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "disable", null);
            }
            else
            {
                GetOrSetwirelessSSIDText(tempwirelessssid, "Encryption", "set", StringCenter.InfoIsEncryption);
                GetOrSetwirelessSSIDText(tempwirelessssid, "Wifi-Password", "disable", null);
            }
     
            GetOrSetwirelessSSIDText(tempwirelessssid, "Max Connections", "set", ListOperation.machineList.ElementAt(thisIndex).OtherSSID7maxAPNum);
        }

 /// <summary>
 /// Accepts only whole numbers from 1 to 254 and shows a message box for anything else. Examples:
 /// "12" passes; "255", "0" and "1000" parse but fail the range; "abc" fails the pattern. A null
 /// argument makes IsMatch throw ArgumentNullException.
 /// </summary>
 private bool apmaxnum(string ap_tmp)
        {
            // The pattern is anchored only at the end, so it matches any text whose last one to
            // three characters form a number from 0 to 255; int.TryParse and the range test do the
            // real filtering. Example: "-5" matches on its last digit and parses as −5, then fails
            // the range.
            Regex apnum = new Regex("([1-9]?[0-9]|1[0-9]{2}|2([0-4][0-9]|5[0-5]))$");
            int apNumber;
            // TryParse runs only after the pattern matches, so text with no digit at its end gets
            // the "only number" message even if it would parse.
            if (apnum.IsMatch(ap_tmp) && int.TryParse(ap_tmp, out apNumber))
            {
                // Both bounds are strict, so the largest value accepted is 254 and the smallest is
                // 1; 0 gets the "less than 255" message as well.
                if ((apNumber < 255) && apNumber > 0)
                {
                    return true;
                }
                else
                {
                    MessageBox.Show("Error:AP num should be less than 255");
                    return false;
                }
            }
            else
            {
                MessageBox.Show("Error:only number is allowed");
                return false;
            }

        }

        /*quote a value so the shell on the route passes it to uci unchanged*/
        private static string QuoteForShell(string value)
        {
            // Wraps the value in single quotes, inside which a POSIX shell takes every character
            // literally, and turns each embedded quote into '\'' (close the quote, add an escaped
            // quote, reopen). Example: it's becomes 'it'\''s'; null becomes ''.
            return "'" + (value ?? "").Replace("'", "'\\''") + "'";
        }

        /*hide the wifi password when a command is written to the console*/
        private static string HideWifiKey(string command)
        {
            // Keeps the text through the first ".key=" and replaces the rest with six asterisks.
            // Example: "uci set wireless.x.key=secret12" prints as "uci set
            // wireless.x.key=******". The key-delete command has no "=" after key and prints
            // unchanged; null is returned as null.
            if (command != null && command.IndexOf(".key=") > -1)
            {
                // Adding 5 to the index skips the five characters of ".key=", so the mask starts
                // right after the equals sign whatever the key's length.
                return command.Substring(0, command.IndexOf(".key=") + 5) + "******";
            }
            return command;
        }

}
}
