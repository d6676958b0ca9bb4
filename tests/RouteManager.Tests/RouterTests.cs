/*
 * Exercises the SSH polling, ping and configuration paths against the two router processes the
 * fixture starts. Background threads fill the fields of each MachineDataStruct in machineList, so
 * tests read entries by position under a lock on the entry object and poll with Ui.WaitFor instead
 * of asserting at once. A test knows the first SSH round is done when the entry reports Connected
 * with the MAC that ends in the address's last digit. Configuration tests push settings, wait for
 * the reboot to end the polling session, restart it and check what the next round reads.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RouteManager.Tests
{
    /// <summary>
    /// Jobs that talk to the router stand-ins at 127.0.0.2 and 127.0.0.3.
    /// </summary>
    [Collection("App")]
    public class RouterTests
    {
        public RouterTests(AppFixture app)
        {
            app.Reset();
        }

        static MachineDataStruct Entry(int index)
        {
            // ElementAt takes the position in list order and throws ArgumentOutOfRangeException
            // past the end.
            return ListOperation.machineList.ElementAt(index);
        }

        static void WaitConnected(int index, string mac)
        {
            // Connected alone is not enough; the matching MAC tells a round on the expected router
            // from one on another address.
            Ui.WaitFor(() => { lock (Entry(index)) { return Entry(index).Connected && Entry(index).MacAddr == mac; } }, 40, "first SSH round from " + mac);
        }

        /// <summary>Adds a router the way FormAddMachine does and waits for its first SSH round.</summary>
        static void AddConnected(string address)
        {
            ListOperation.AddMachineAndStore(new MachineDataStruct { MachineName = "R", Location = "L", IpAddr = address, Password = AppFixture.RouterPassword, Group = "NULL" });
            WaitConnected(ListOperation.machineList.Count - 1, "00:11:22:00:00:0" + address.Last());
        }

        /// <summary>Waits until a reboot ends the polling session, then reconnects as FormSystem's check does.</summary>
        static void WaitRebootAndReconnect(int index)
        {
            // SshConnected turning false marks the session as ended by the reboot; threadRestart
            // then opens a new one.
            Ui.WaitFor(() => !ListOperation.sshList[index].SshConnected, 30, "reboot to end polling");
            ListOperation.sshList[index].threadRestart();
        }

        [Fact]
        public void AddedRouterIsSavedPolledAndPinged()
        {
            FormAddMachine form = Ui.Get(() => { FormAddMachine f = new FormAddMachine(); f.Show(); return f; });
            Ui.Run(() =>
            {
                Ui.Control<TextBox>(form, "textBoxMachineName").Text = "Gate";
                Ui.Control<TextBox>(form, "textBoxLocation").Text = "Hall";
                // 256 lies outside 0 to 255, so the address is refused and nothing is added.
                Ui.Control<TextBox>(form, "textBoxIpAddr").Text = "127.0.0.256";
                Ui.Control<TextBox>(form, "textBoxPassword").Text = AppFixture.RouterPassword;
            });
            Ui.Click(form, "buttonAdd_Click");
            Assert.Equal(new[] { "Error:IP address is illegal" }, Ui.TakeMessages());
            Assert.Empty(ListOperation.machineList);

            Ui.Run(() => Ui.Control<TextBox>(form, "textBoxIpAddr").Text = "127.0.0.2");
            Ui.Click(form, "buttonAdd_Click");
            Assert.Equal(new[] { "Succeed" }, Ui.TakeMessages());
            Assert.Equal("GatespaceHallspace127.0.0.2space" + AppFixture.RouterPassword + "spaceNULLspace", File.ReadAllText("userlist.txt").Trim());
            // A second router with a wrong password, checked at the end to stay unconnected.
            ListOperation.AddMachineAndStore(new MachineDataStruct { MachineName = "R", Location = "L", IpAddr = "127.0.0.3", Password = "wrong", Group = "NULL" });

            // The first SSH round and the first ping are awaited separately.
            WaitConnected(0, "00:11:22:00:00:02");
            Ui.WaitFor(() => Entry(0).PingConnected, 20, "ping");
            lock (Entry(0))
            {
                Assert.Equal("Router2", Entry(0).MachineType);
                Assert.Equal("1.10.0", Entry(0).SoftwareVersion);
                Assert.Equal("255.255.255.0", Entry(0).NetMask);
                // Traffic is a number with one decimal place followed by KiB, for example 12.3
                // KiB.
                Assert.Matches(@"^\d+\.\d KiB$", Entry(0).RxStream);
                Assert.Matches(@"^\d+\.\d KiB$", Entry(0).TxStream);
                Assert.Equal(new[] { "Gargoyle", "Gargoyle", "ap_g", "psk2", "32" }, new[] { Entry(0).SSID, Entry(0).MainSSID, Entry(0).MainInterfaceName, Entry(0).EncryptionMode, Entry(0).MaxAPNum });
                Assert.StartsWith("0 day 0 hour ", Entry(0).RunTime);
                Assert.Equal("250", Entry(0).DhcpEnd);
                // Clients are kept as quoted entries joined by $$$, with the token space in place
                // of blanks.
                Assert.Equal("\"aa:bb:cc:dd:ee:01spacespacespacesignal avg:\t-42 [-42] dBm\"$$$\"aa:bb:cc:dd:ee:02spacespacespacesignal avg:\t-57 [-57] dBm\"", Entry(0).UserList);
                // Splitting on $$$ gives one quoted entry per channel, 13 in all, the last being
                // channel 13.
                string[] channels = Entry(0).AllWirelessChannel.Split(new[] { "$$$" }, System.StringSplitOptions.None);
                Assert.Equal(13, channels.Length);
                Assert.Equal("\"Channel 13 : 2.472 GHz\"", channels[12]);
            }
            // By now entry 0 has finished a round and a ping, yet the entry with the wrong
            // password is still not connected.
            Assert.False(Entry(1).Connected);
        }

        [Fact]
        public void PushedConfigIsReadByTheNextPollAfterTheReboot()
        {
            AddConnected("127.0.0.2");
            // RouteConfig sends the three commands in order over its own session: set the SSID,
            // commit it, reboot.
            bool done = new ShortSSHStream("127.0.0.2", "root", AppFixture.RouterPassword).RouteConfig(new[] { "uci set wireless.ap_g.ssid=Pushed", "uci commit wireless", "reboot" });
            Assert.True(done);
            WaitRebootAndReconnect(0);
            // The new SSID can only show up in a round that starts after the reconnect.
            Ui.WaitFor(() => { lock (Entry(0)) { return Entry(0).SSID == "Pushed"; } }, 40, "poll after the reboot");
        }

        [Fact]
        public void ChangedAddressIsSavedAndMonitoringMovesToIt()
        {
            AddConnected("127.0.0.2");
            // The form edits entry 0 and must start with its current address.
            FormChangeMachine form = Ui.Get(() => { FormChangeMachine f = new FormChangeMachine(0); f.Show(); return f; });
            Assert.Equal("127.0.0.2", Ui.Get(() => Ui.Control<TextBox>(form, "textBoxIpAddr").Text));
            Ui.Run(() => Ui.Control<TextBox>(form, "textBoxIpAddr").Text = "127.0.0.3");
            Ui.Click(form, "buttonSave_Click");
            Assert.Contains("space127.0.0.3space", File.ReadAllText("userlist.txt"));
            // The entry stays at index 0, but its next round must answer with the MAC of
            // 127.0.0.3.
            WaitConnected(0, "00:11:22:00:00:03");
        }

        [Fact]
        public void PingFollowsTheAddressAndCountsErrorsAsDown()
        {
            // A bare entry with only an address, watched by a pingTest on index 0.
            ListOperation.machineList.Add(new MachineDataStruct { IpAddr = "127.0.0.1" });
            pingTest ping = new pingTest(0);
            ListOperation.pingList.Add(ping);
            // Both the pinger's own flag and the entry's field must turn true.
            Ui.WaitFor(() => ping.PingStatus && Entry(0).PingConnected, 10, "ping reply");
            lock (Entry(0))
            {
                // A null address makes the ping fail with an error, which must be counted as down
                // within 15 s.
                Entry(0).IpAddr = null;
            }
            Ui.WaitFor(() => !ping.PingStatus && !Entry(0).PingConnected, 15, "ping failure");
        }

        [Fact]
        public void RemovedRouterLeavesTheListAndTheFile()
        {
            File.WriteAllText("userlist.txt", "AspaceLspace127.0.0.2spacexspaceNULLspace\nBspaceLspace127.0.0.3spacexspaceNULLspace\n");
            FormSystem system = Ui.Get(() => { FormSystem f = new FormSystem(); f.Show(); return f; });
            // The removal asks a Yes/No question, so boxes are answered Yes.
            Ui.Answer = DialogResult.Yes;
            // Row 0 is router A.
            Ui.Run(() => system.dataGridView1.CurrentCell = system.dataGridView1.Rows[0].Cells[1]);
            Ui.Click(system, "buttonRemoveMachine_Click");
            Assert.Equal(new[] { "Delete this device from the list？" }, Ui.TakeMessages());
            Assert.Equal("B", ListOperation.machineList.Single().MachineName);
            // B's SSH entry now carries index 0, its new position in machineList.
            Assert.Equal(0, ListOperation.sshList.Single().Index);
            Assert.StartsWith("Bspace", File.ReadAllText("userlist.txt"));
            Ui.Run(() => system.Close());
        }

        [Fact]
        public void BasicConfigSwitchesOnTheSecondSsid()
        {
            AddConnected("127.0.0.2");
            FormBasicConfig form = Ui.Get(() => { FormBasicConfig f = new FormBasicConfig("127.0.0.2", "root", AppFixture.RouterPassword, 0); f.Show(); return f; });
            UserControl panel = Ui.Control<UserControl>(form, "wirelessSSID1");
            Assert.Equal("On", Ui.Get(() => Ui.Control<ComboBox>(panel, "comboBoxonoff").Text));
            // A name with a blank must be refused.
            Ui.Run(() => Ui.Control<TextBox>(panel, "textBoxssidname").Text = "bad name");
            Ui.Click(form, "buttonCommit_Click");
            Assert.Equal(new[] { "SSID is illegal" }, Ui.TakeMessages());

            UserControl second = Ui.Control<UserControl>(form, "wirelessSSID2");
            Assert.Equal("Off", Ui.Get(() => Ui.Control<ComboBox>(second, "comboBoxonoff").Text));
            Ui.Run(() =>
            {
                Ui.Control<TextBox>(panel, "textBoxssidname").Text = "Basic7";
                Ui.Control<ComboBox>(second, "comboBoxonoff").Text = "On";
                Ui.Control<ComboBox>(second, "comboBoxGBonoff").Text = "Off";
                Ui.Control<TextBox>(second, "textBoxssidname").Text = "Guest7";
                Ui.Control<ComboBox>(second, "comboBoxsafe").Text = "WPA2-PSK2";
                // guest is five characters, under the eight the expected message asks for.
                Ui.Control<TextBox>(second, "textBoxwifipassword").Text = "guest";
                Ui.Control<TextBox>(second, "textBoxmaxap").Text = "10";
            });
            Ui.Click(form, "buttonCommit_Click");
            // A refused password on a panel before the last sends nothing.
            Assert.Equal(new[] { "wifi password is illegal(combination of numbers or letters,and the length should not be shorter than 8)" }, Ui.TakeMessages());
            // guest123 is eight letters and digits, so every panel passes and the router reboots.
            Ui.Run(() => Ui.Control<TextBox>(second, "textBoxwifipassword").Text = "guest123");
            Ui.Click(form, "buttonCommit_Click");
            Assert.Equal(new[] { "Succeed,machine is rebooting" }, Ui.TakeMessages());
            Ui.Run(() => form.Close());
            WaitRebootAndReconnect(0);
            // The wait ends only when a round after the reconnect reads the second SSID back as
            // Guest7 and switched on.
            Ui.WaitFor(() => { lock (Entry(0)) { return Entry(0).OtherSSID1 == "Guest7" && Entry(0).OtherSSID1wirelessOn; } }, 40, "poll after the reboot");
            lock (Entry(0))
            {
                // The WPA2-PSK2 choice is read back as psk2.
                Assert.Equal(new[] { "Basic7", "psk2", "guest123", "10" }, new[] { Entry(0).SSID, Entry(0).OtherSSID1encryptionMode, Entry(0).OtherSSID1wirelessPassword, Entry(0).OtherSSID1maxAPNum });
                Assert.False(Entry(0).OtherSSID2wirelessOn);
                // Only the second SSID is hidden; the main one still broadcasts.
                Assert.Equal(new[] { true, false }, new[] { Entry(0).BrocastSSIDOn, Entry(0).OtherSSID1brocastSSIDOn });
            }
        }

        [Fact]
        public void BatchChangeSetsTheSsidOnEveryCheckedRouter()
        {
            AddConnected("127.0.0.2");
            AddConnected("127.0.0.3");
            FormChangeTogether form = Ui.Get(() => { FormChangeTogether f = new FormChangeTogether(); f.Show(); return f; });
            TreeView tree = Ui.Control<TreeView>(form, "treeView1");
            Ui.Run(() => Ui.Control<TextBox>(form, "textBoxSSID").Text = "Batch3");
            Ui.Click(form, "buttonSSID_Click");
            // With no box ticked the batch must not start.
            Assert.Equal(new[] { "Error:No machine is checked" }, Ui.TakeMessages());

            // Both routers were added in group NULL, so ticking that group node covers them.
            Ui.Run(() => tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "NULL").Checked = true);
            Ui.Click(form, "buttonSSID_Click");
            // An edit made while the batch runs does not reach the routers still to come.
            Ui.Run(() => Ui.Control<TextBox>(form, "textBoxSSID").Text = "Edited");
            TextBox display = Ui.Control<TextBox>(form, "textBoxDisplay");
            Ui.WaitFor(() => Ui.Get(() => display.Text).Contains("127.0.0.3    OK"), 30, "batch result");
            Assert.Contains("127.0.0.2    OK", Ui.Get(() => display.Text));
            Ui.Run(() => form.Close());
            foreach (string address in new[] { "127.0.0.2", "127.0.0.3" })
            {
                // Each router is asked directly; element 7 of its status holds the wireless
                // settings as CRLF-ended lines, which must contain Batch3 and not Edited.
                string[] status = new ShortSSHStream(address, "root", AppFixture.RouterPassword).GetMachineStatus();
                Assert.Contains("wireless.ap_g.ssid=Batch3\r\n", status[7]);
            }
        }

        [Fact]
        public void UserListShowsEachClientWithItsSignal()
        {
            AddConnected("127.0.0.3");
            // The grid is expected to be filled as soon as the form has been created and shown.
            FormUserList form = Ui.Get(() => { FormUserList f = new FormUserList("127.0.0.3", "root", AppFixture.RouterPassword, 0); f.Show(); return f; });
            DataGridView grid = Ui.Control<DataGridView>(form, "dataGridView1");
            Assert.Equal(new object[] { "aa:bb:cc:dd:ee:01", "aa:bb:cc:dd:ee:02" }, Ui.Get(() => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).ToArray()));
            // The first client's Process cell must hold the decimal 0.64.
            Assert.Equal(0.64m, Ui.Get(() => grid.Rows[0].Cells["Process"].Value));
            Ui.Run(() => form.Close());
        }

        /// <summary>Starts the main window on a saved list and waits until its grid shows the row connected.</summary>
        static FormSystem SystemWithConnectedRouter(string address)
        {
            // FormSystem reads this one-line list when it is created.
            File.WriteAllText("userlist.txt", "RspaceLspace" + address + "space" + AppFixture.RouterPassword + "spaceNULLspace\n");
            FormSystem system = Ui.Get(() => { FormSystem f = new FormSystem(); f.Show(); return f; });
            WaitConnected(0, "00:11:22:00:00:0" + address.Last());
            // Passing an empty type list picks the parameterless updateDataGridView1; calling it
            // refreshes the grid at once.
            Ui.Run(() => typeof(FormSystem).GetMethod("updateDataGridView1", BindingFlags.Instance | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null).Invoke(system, null));
            return system;
        }

        [Fact]
        public void SettingsButtonOpensTheRouterWindowWithPolledValues()
        {
            FormSystem system = SystemWithConnectedRouter("127.0.0.2");
            // The Settings button must open exactly one FormMain for the selected row.
            Ui.Click(system, "buttonMachineConfig_Click");
            FormMain main = Ui.Get(() => Application.OpenForms.OfType<FormMain>().Single());
            Assert.Equal("00:11:22:00:00:02", Ui.Get(() => Ui.Control<TextBox>(main, "textBoxMac").Text));
            Assert.Equal("On", Ui.Get(() => Ui.Control<TextBox>(main, "textBoxDhcp").Text));
            Assert.Equal("20 dBm", Ui.Get(() => Ui.Control<TextBox>(main, "textBoxPower").Text));
            ListBox channels = Ui.Control<ListBox>(main, "listBoxChannels");
            Assert.Equal(13, Ui.Get(() => channels.Items.Count));
            // Unlike the entries in AllWirelessChannel, the list items carry no quotes.
            Assert.Equal("Channel 01 : 2.412 GHz", Ui.Get(() => channels.Items[0]));
            Ui.Run(() => { main.Close(); system.Close(); });
        }

        [Fact]
        public void StatusWindowShowsTheValuesOrClosesOnAFailedLogin()
        {
            FormSystem system = SystemWithConnectedRouter("127.0.0.3");
            Ui.Click(system, "buttonMachineStatus_Click");
            FormMachineStatus status = Ui.Get(() => Application.OpenForms.OfType<FormMachineStatus>().Single());
            Assert.Equal("00:11:22:00:00:03", Ui.Get(() => Ui.Control<TextBox>(status, "textBoxMac").Text));
            Assert.Equal("127.0.0.3", Ui.Get(() => Ui.Control<TextBox>(status, "textBoxIp").Text));
            Assert.Equal("1.10.0", Ui.Get(() => Ui.Control<TextBox>(status, "textBoxVersion").Text));
            // The channel box shows the whole setting line as read.
            Assert.Equal("wireless.radio0.channel=6", Ui.Get(() => Ui.Control<TextBox>(status, "textBoxChannel").Text));
            Ui.Run(() => { status.Close(); system.Close(); });

            // With a wrong password the form must show one box and end up disposed.
            FormMachineStatus failed = Ui.Get(() => { FormMachineStatus f = new FormMachineStatus("127.0.0.3", "root", "wrong", 0); f.Show(); return f; });
            Assert.Single(Ui.TakeMessages());
            Assert.True(Ui.Get(() => failed.IsDisposed));
        }
    }
}
